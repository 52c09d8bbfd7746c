/*
 * Wraps a COM coclass for managed code: `new VsCoordinatorClass()` asks COM to create the object
 * registered under the class Guid, and every extern member is forwarded by the runtime to that
 * object, so no logic runs in C#. Strings cross the boundary as BSTRs, interface-typed arguments
 * and results as COM interface pointers, and each member carries a DispId for late-bound callers.
 * Events raised by the COM object come in through the source interface named in the attributes and
 * are surfaced as .NET events through the implemented _IVsCoordinatorEvents_Event interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.CompilerServices;
using VBA;

namespace Dortevan.Devices
{
    /// <summary>
    /// FCanCreate marks the class as creatable, and ClassInterfaceType.None means no class
    /// interface is generated, so callers reach members through the implemented interfaces. The
    /// ComSourceInterfaces string is a list of event interface names ended by a null character.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("05E7251A-44E3-4165-A892-F65F37C1C199")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Dortevan.Devices._IVsCoordinatorEvents\0")]
    [DefaultMember("Devices")]
    public class VsCoordinatorClass : IVsCoordinator, VsCoordinator, _IVsCoordinatorEvents_Event
    {
        /// <summary>
        /// DispId 0 is the COM default-value id, so it agrees with DefaultMember("Devices"): a
        /// late-bound reference to the object with no member name resolves to this property. The
        /// DispIds are not contiguous and must match the type library exactly, or late-bound calls
        /// reach the wrong member.
        /// </summary>
        [DispId(0)]
        public virtual extern VsDeviceCollection Devices
        {
            // Only a getter is declared, so Devices is read-only through this wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Default parameter values are stored in metadata, so a C# call that omits bShow passes
        /// true.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowLogWindow([In] bool bShow = true);

        /// <summary>
        /// A call that omits bError passes true.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LogMessage([In] [MarshalAs(UnmanagedType.BStr)] string strMsg, [In] bool bError = true);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// VsDevice.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsDevice FindDeviceByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LookupIPAddress([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUI();

        /// <summary>
        /// A call with only sender and message sends an empty BSTR as bstrParam.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BroadcastMessage([In] [MarshalAs(UnmanagedType.BStr)] string bstrSender, [In] [MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] [MarshalAs(UnmanagedType.BStr)] string bstrParam = "");

        /// <summary>
        /// obj is marshalled as IDispatch, so a managed object passed here is exposed to the COM
        /// side through a COM callable wrapper.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BroadcastObj([In] [MarshalAs(UnmanagedType.BStr)] string bstrSender, [In] [MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] [MarshalAs(UnmanagedType.IDispatch)] object obj);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGlobalString([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] [MarshalAs(UnmanagedType.BStr)] string bstrString);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LookupGlobalString([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey);

        /// <summary>
        /// Omitting bstrDefault passes an empty string.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRegistryString([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] [MarshalAs(UnmanagedType.BStr)] string bstrDefault = "");

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRegistryString([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] [MarshalAs(UnmanagedType.BStr)] string bstrValue);

        /// <summary>
        /// lValue is marshalled as a 32-bit integer, matching the COM long type.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRegistryLong([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] int lValue);

        /// <summary>
        /// Omitting lDefault passes 0.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetRegistryLong([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] int lDefault = 0);

        /// <summary>
        /// The tagFNEVENTS value is passed as its underlying integer, and objFn as a VsFunction
        /// interface pointer.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _FireFunctionEvent([In] tagFNEVENTS ev, [In] [MarshalAs(UnmanagedType.Interface)] VsFunction objFn);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsFunction GetFunction([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// objHandler is passed as a COM interface pointer, so a managed implementation of
        /// VsFunctionHandler is reached from the COM side through a COM callable wrapper.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsFunction AddFunction([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Interface)] VsFunctionHandler objHandler);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFunction([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvokeFunction([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrParam = "");

        /// <summary>
        /// Omitting nGroupID passes -1. The same default appears on every group parameter in this
        /// class.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFocusSet([In] [MarshalAs(UnmanagedType.Interface)] VsDevice pDevice, [In] int nGroupID = -1);

        /// <summary>
        /// With no argument, the call passes -1 as nGroupID.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsDevice DeviceFocusGet([In] int nGroupID = -1);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFunctionDirect([In] [MarshalAs(UnmanagedType.Interface)] VsFunction pFunction);

        /// <summary>
        /// The Ex members take a trailing group id that the members without the suffix lack. A call
        /// that omits it passes -1.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsFunction GetFunctionEx([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] int GroupID = -1);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsFunction AddFunctionEx([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Interface)] VsFunctionHandler objHandler, [In] int GroupID = -1);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFunctionEx([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] int GroupID = -1);

        /// <summary>
        /// Both optional arguments can be dropped, giving an empty parameter string and -1. A group
        /// id cannot be given without bstrParam, since C# optional arguments are positional unless
        /// named.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvokeFunctionEx([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrParam = "", [In] int GroupID = -1);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsDevice FindDeviceByIP([In] [MarshalAs(UnmanagedType.BStr)] string strIP);

        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFocusSetOnDiscovery([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int GroupID = -1);

        /// <summary>
        /// FHidden only hides the member from type browsers; it stays callable through the wrapper.
        /// </summary>
        [DispId(36)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DBGTRACE([In] [MarshalAs(UnmanagedType.BStr)] string bstr);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExclusiveVscapeApp([In] [MarshalAs(UnmanagedType.BStr)] string NameOfThisApp);

        [DispId(39)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceRediscovered([In] [MarshalAs(UnmanagedType.Interface)] VsDevice dev);

        [DispId(40)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceLost([In] [MarshalAs(UnmanagedType.Interface)] VsDevice dev);

        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshNetworkAdaptors();

        [DispId(43)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireFunctionUpdateEvent();

        [DispId(44)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _CheckBoards();

        /// <summary>
        /// bDrop is declared as a plain int rather than bool, so callers pass an integer value
        /// directly.
        /// </summary>
        [DispId(45)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _TweakInspectionPriorities(int bDrop);

        /// <summary>
        /// The command string goes out as a BSTR, and the BSTR that comes back is converted to a
        /// managed string.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DoGDSCommand([In] [MarshalAs(UnmanagedType.BStr)] string command);
    }
}
