/*
 * Declares runtime-callable wrappers for COM coclasses, so managed code can create and call
 * objects that a registered COM server implements. Each class is marked ComImport with a Guid and
 * has only extern InternalCall members with no bodies, so the runtime forwards every call to the
 * native object. Using new on one of these classes creates the COM object registered under that
 * Guid. ClassInterfaceType.None means no class interface is generated, so calls go through the
 * interfaces that each class lists. Any ordering or state is kept inside the COM server and is not
 * enforced in this code.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The DispId values on the members must match the server's dispatch IDs, because late-bound
    /// IDispatch callers invoke members by these numbers rather than by name.
    /// </summary>
    [Guid("2A109BC5-B41B-4850-AC6E-2B94FDC19BC7"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class VsPerfCountersClass : IVsPerfCounters, VsPerfCounters
    {
    	/// <summary>
    	/// The returned collection is marshaled as a COM interface pointer and wrapped in a managed
    	/// object that keeps the native collection alive until it is released.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.Interface)]
    	public virtual extern VsPerfCounterCollection GetCounters();
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
    	public virtual extern void StartTiming([In] int id);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
    	public virtual extern void StopTiming([In] int id);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
    	public virtual extern int GetIdFromName([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, Optional, DefaultParameterValue(0)] int idInst);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
    	public virtual extern int CreatePerfCounter([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, Optional, DefaultParameterValue(0)] int idInst);
    	[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern int IncCounter([In] int id);
    	[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern int DecCounter([In] int id);
    	[DispId(8), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
    	public virtual extern VsPerfCounter GetPerfCounter([In] int id);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
    	public virtual extern void DeletePerfCounter([In] int id);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
    	public virtual extern void ClearCounter([In] int id);
    }

    /// <summary>
    /// Exposes one member, which hands an int to the native object. Any meaning of that value is
    /// defined by the server.
    /// </summary>
    [Guid("35EE77A1-A6A5-4F3F-95AF-0329A896AF9A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class VsProcessRecordClass : IVsProcessRecord, VsProcessRecord
    {
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    	public virtual extern void _SetData([In] int pData);
    }

    /// <summary>
    /// Implementing IEnumerable lets foreach run over the native collection through the
    /// GetEnumerator member below.
    /// </summary>
    [Guid("4858C24E-95DA-4613-A384-800B448EEF9B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class VsProcessRecordCollectionClass : IVsProcessRecordCollection, VsProcessRecordCollection, IEnumerable
    {
    	/// <summary>
    	/// DispId -4 is the standard COM dispatch ID for a new enumerator. The custom marshaler
    	/// turns the server's IEnumVARIANT into an IEnumerator, so each item arrives already
    	/// converted from a VARIANT.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	public virtual extern IEnumerator GetEnumerator();
    	/// <summary>
    	/// The item is passed as an IDispatch pointer, so the argument must be a COM-visible object
    	/// that supports IDispatch.
    	/// </summary>
    	[DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    	/// <summary>
    	/// The index is marshaled as a VARIANT, so the server receives whatever boxed type the
    	/// caller passes, such as an int or a string. How each type is matched is decided natively.
    	/// </summary>
    	[DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)]
    	public virtual extern void Clear();
    }

    /// <summary>
    /// The single member has no return value. Its arguments arrive as two VARIANTs, a bool and a
    /// double.
    /// </summary>
    [Guid("9A2F3D6F-D740-4D08-A3C6-4CA6AE2F1CC2"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class VsReportCallbackClass : IVsReportCallback, VsReportCallback
    {
    	/// <summary>
    	/// nameCache and data are typed as object and marshaled as VARIANTs, so callers can pass
    	/// any value that COM can represent as a VARIANT.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    	public virtual extern void OnNewReport([In, MarshalAs(UnmanagedType.Struct)] object nameCache, [In, MarshalAs(UnmanagedType.Struct)] object data, [In] bool bGoingToFreeze, [In] double dTimeStamp);
    }

    /// <summary>
    /// Like the process record class, this exposes only a setter that takes two int values. Their
    /// meaning lies with the server.
    /// </summary>
    [Guid("0EEA0B56-DFA5-4250-B7CB-B9B35F42441F"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class VsResourceClass : IVsResource, VsResource
    {
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    	public virtual extern void _SetData([In] int id, [In] int pData);
    }

    /// <summary>
    /// This class has the same shape as the process record collection: an enumerator at DispId -4,
    /// plus Add, Remove and Clear at dispatch IDs 0x3ea to 0x3ec.
    /// </summary>
    [Guid("6672411E-D658-4570-A346-E8DC1B304378"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class VsResourceCollectionClass : IVsResourceCollection, VsResourceCollection, IEnumerable
    {
    	/// <summary>
    	/// The enumerator is produced in the same way as in the process record collection, so
    	/// foreach yields items converted from VARIANTs.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	public virtual extern IEnumerator GetEnumerator();
    	[DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    	[DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
    	[DispId(0x3ec), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void Clear();
    }

    /// <summary>
    /// FControl marks the coclass as a control. ComSourceInterfaces names __VsRunView as its event
    /// source, and the list ends with a null character. Implementing __VsRunView_Event lets managed
    /// code attach handlers to those events.
    /// </summary>
    [ComSourceInterfaces("Dortevan.Internals.__VsRunView\0"), ClassInterface(ClassInterfaceType.None), Guid("73B8E77C-CB75-49F2-9122-0ABB38C793B6"), TypeLibType(TypeLibTypeFlags.FControl)]
    [ComImport]
    public class VsRunViewClass : _VsRunView, VsRunView, __VsRunView_Event
    {
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030124)]
    	public virtual extern void PrepareForFirstUse();
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030126)]
    	public virtual extern void CloseAll();
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030127)]
    	public virtual extern void OpenAllSnaps();
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030128)]
    	public virtual extern void CloseAllSnaps();
    	/// <summary>
    	/// nnSnap is passed by ref in both directions, so the server may replace the caller's
    	/// variable. If hIndex is omitted, the server receives 1.
    	/// </summary>
    	[DispId(0x60030129), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void OpenSnapView([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Devices.VsNameNode nnSnap, [In] short hIndex = 1);
    	[DispId(0x6003012a), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void CloseSnapView([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Devices.VsNameNode nnSnap);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030134)]
    	public virtual extern bool SaveSettings();
    	/// <summary>
    	/// Both parameters are passed by ref. A caller must therefore pass variables, not literals,
    	/// and may see them changed after the call. Omitting bSaveSettings sends true.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030135)]
    	public virtual extern void DetachDevice([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Devices.VsDevice dev, [In, Out, Optional, DefaultParameterValue(true)] ref bool bSaveSettings);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030136)]
    	public virtual extern void AttachDevice([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Devices.VsDevice dev);
    	/// <summary>
    	/// Value is passed by ref as a VARIANT, so the server can write back a different value or
    	/// type. Index and state default to 0 when left out.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030142)]
    	public virtual extern void SetSkinItem([In, MarshalAs(UnmanagedType.BStr)] string key, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value, [In] int Index = 0, [In] int state = 0);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030143)]
    	public virtual extern void ValueBlockStartConfig([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Devices.VsDevice dev);
    	/// <summary>
    	/// clrBack and clrText carry OLE_COLOR values as uint. They are optional, so if they are
    	/// omitted the runtime sends default values that the native code interprets. strFormat
    	/// defaults to an empty string.
    	/// </summary>
    	[DispId(0x60030144), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void ValueBlockDefine([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Devices.VsNameNode nnInsp, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Path, [In, Out, Optional, ComAliasName("stdole.OLE_COLOR")] ref uint clrBack, [In, Out, Optional, ComAliasName("stdole.OLE_COLOR")] ref uint clrText, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string strFormat);
    	/// <summary>
    	/// This mirrors ValueBlockDefine but takes an NAMEBLOCK_VLINK_FIELD_INDEX enum value by ref
    	/// in place of a path string.
    	/// </summary>
    	[DispId(0x60030145), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void ValueBlockDefineStat([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Devices.VsNameNode nnInsp, [In, Out] ref NAMEBLOCK_VLINK_FIELD_INDEX idStat, [In, Out, Optional, ComAliasName("stdole.OLE_COLOR")] ref uint clrBack, [In, Out, Optional, ComAliasName("stdole.OLE_COLOR")] ref uint clrText, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string strFormat);
    	[DispId(0x60030146), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void ValueBlockEndConfig();
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030148)]
    	public virtual extern void ShowProgress([In] int stepsCompleted, [In] int maxSteps, [In, MarshalAs(UnmanagedType.BStr)] string Msg);
    	[DispId(0x60030149), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void ShowProgressMsg([In, MarshalAs(UnmanagedType.BStr)] string Msg);
    	[DispId(0x6003014a), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void HideProgress();
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003014f)]
    	public virtual extern void InitDeviceButtons();
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030152)]
    	public virtual extern void ResultPrecisionSet([In, Out] ref short nNumDecimalPlaces);
    	/// <summary>
    	/// The getter and setter share one DispId and are marked SpecialName, so together they form
    	/// the ResultUseWorld property from the COM side.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803010d), SpecialName]
    	public virtual extern bool get_ResultUseWorld();
    	/// <summary>
    	/// The setter takes its value by ref, so it is called as a method with a variable rather
    	/// than through property assignment syntax.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6803010d)]
    	public virtual extern void set_ResultUseWorld([In, Out] ref bool p0);
    	/// <summary>
    	/// All four arguments are passed by ref. The strings cross as BSTRs, and the native code
    	/// may rewrite any of them before the call returns. The bool result comes from the server.
    	/// </summary>
    	[DispId(0x60030153), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern bool LogStart([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strPath, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDevname, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strInspSymName, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Communications.Core.AvpLogOptions LogOpts);
    	[DispId(0x60030154), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern bool LogStartAll([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strBasePath, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Communications.Core.AvpLogOptions LogOpts);
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030155)]
    	public virtual extern void LogStop([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strDevname, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strInspSymName);
    	[DispId(0x60030156), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void LogStopAll();
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030157)]
    	public virtual extern bool LoggingOn();
    	/// <summary>
    	/// bUseXml is optional and defaults to true. As with the other ref parameters, the caller's
    	/// variable reflects whatever the server writes back.
    	/// </summary>
    	[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030158)]
    	public virtual extern void EnableSaveSettings([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strAppName, [In, Out, Optional, DefaultParameterValue(true)] ref bool bUseXml);
    	/// <summary>
    	/// The snaps are returned as a single collection interface, not an array. Iterating it
    	/// therefore goes through that collection's own members.
    	/// </summary>
    	[DispId(0x60030159), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
    	public virtual extern Dortevan.Devices.VsNameNodeCollection GetOpenSnaps();
    	/// <summary>
    	/// dev is passed by ref, so even this query may change the caller's device variable.
    	/// </summary>
    	[DispId(0x6003016b), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern bool Attached([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Devices.VsDevice dev);
    	[DispId(0x6003018f), MethodImpl(MethodImplOptions.InternalCall)]
    	public virtual extern void ResultWorldPrecisionSet([In, Out] ref short nNumDecimalPlaces);
    }
}
