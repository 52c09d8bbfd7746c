/*
 * Describes a dual COM client for named I/O systems: it connects and disconnects messenger links
 * by system name, reads and writes single points or ranges of points of a given I/O type, sets up
 * and drives light axes, and starts and stops timers. Every member is implemented by the runtime's
 * COM interop layer. Ranges are given as a start and an end point, and whole blocks cross the
 * boundary as VARIANTs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Communications.Core
{
    /// <summary>
    /// Dual and dispatchable, so members are reachable both through the vtable and by the DispIds
    /// below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("519357AB-D1F4-47D4-8487-C5E9E4F85161")]
    [ComImport]
    public interface IAvpIOClient
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void MessengerConnect([MarshalAs(UnmanagedType.BStr), In] string bszSystem);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MessengerDisconnect([In, MarshalAs(UnmanagedType.BStr)] string bszSystem);

        /// <summary>
        /// Looks up a connection name by an integer index and returns it as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConnectionName([In] int nIndex);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int IsConnected([MarshalAs(UnmanagedType.BStr), In] string bszSystem);

        /// <summary>
        /// A point is addressed by the system name, its I/O type and its integer index; the value
        /// read comes back as an int.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int PointRead([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPoint);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PointWrite([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPoint, [In] int newValue);

        /// <summary>
        /// Returns the values from ioPointStart through ioPointEnd packed in one VARIANT;
        /// BlockWrite below takes the same kind of VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BlockRead([MarshalAs(UnmanagedType.BStr), In] string bszName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPointStart, [In] int ioPointEnd);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void BlockWrite([MarshalAs(UnmanagedType.BStr), In] string bszName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPointStart, [In] int ioPointEnd, [MarshalAs(UnmanagedType.Struct), In] object val);

        /// <summary>
        /// Every argument after the name is Optional with a default, so a C# caller passing only
        /// bszName sends -1, AVPIOTYPE_ALL, -1 and -1.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EnableTransitions([In, MarshalAs(UnmanagedType.BStr)] string bszName, [In, Optional, DefaultParameterValue(-1)] int bEnable, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType"), Optional, DefaultParameterValue(AvpIOType.AVPIOTYPE_ALL)] AvpIOType ioType, [Optional, DefaultParameterValue(-1), In] int ioPointStart, [In, Optional, DefaultParameterValue(-1)] int ioPointEnd);

        /// <summary>
        /// Unlike BlockWrite, passes one int value for the whole range instead of a VARIANT of
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        void BlockSet([MarshalAs(UnmanagedType.BStr), In] string strName, [In, ComAliasName("Dortevan.Communications.Core.AvpIOType")] AvpIOType ioType, [In] int ioPointStart, [In] int ioPointEnd, [In] int newValue);

        /// <summary>
        /// Takes an axis number, two points each given as an I/O type and an index (ClkpointType
        /// with ClkpointIndex, UDpointType with UDpointIndex), plus maxLevel and startLevel.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void NERLightInitAxis([MarshalAs(UnmanagedType.BStr), In] string strName, [In] int axis, [ComAliasName("Dortevan.Communications.Core.AvpIOType"), In] AvpIOType ClkpointType, [In] int ClkpointIndex, [ComAliasName("Dortevan.Communications.Core.AvpIOType"), In] AvpIOType UDpointType, [In] int UDpointIndex, [In] int maxLevel, [In] int startLevel);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void NERLightSetAxis([MarshalAs(UnmanagedType.BStr), In] string strName, [In] int axis, [In] int level);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
        int NERLightGetAxis([MarshalAs(UnmanagedType.BStr), In] string strName, [In] int axis);

        /// <summary>
        /// Returns an int; widthMS and bPulseHigh may be omitted, in which case a C# caller sends
        /// 20 and 1.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int StartVIOTimer([MarshalAs(UnmanagedType.BStr), In] string strName, [In] int nPoint, [In] int intervalMS, [Optional, DefaultParameterValue(20), In] int widthMS, [In, Optional, DefaultParameterValue(1)] int bPulseHigh);

        /// <summary>
        /// nTimerId is optional and defaults to 1 when a C# caller leaves it out.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StopVIOTimer([In, Optional, DefaultParameterValue(1)] int nTimerId);
    }
}
