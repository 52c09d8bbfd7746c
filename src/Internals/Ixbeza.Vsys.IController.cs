/*
 * Declares a COM interface through which .NET code drives a native run-view object. The interface
 * covers snap views, attaching and detaching devices, value-block setup, progress display, layout
 * and colour settings, result precision, logging and saved settings. All state lives in the COM
 * object behind the interface, so this file adds no behaviour of its own. Managed calls go through
 * the object's vtable in declaration order, so members must not be reordered, added or removed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MSXML2;
using Dortevan.Communications.Core;
using Dortevan.Devices;

namespace Dortevan.Internals
{
  /// <summary>
  /// ComImport with this Guid makes the runtime QueryInterface the COM object for that IID when it
  /// is cast to this interface. With no InterfaceType attribute, the interface is treated as dual:
  /// managed calls bind by vtable position, while the DispIds serve late-bound callers.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FHidden)]
  [global::System.Runtime.InteropServices.Guid("05B975BA-8D8B-4387-A038-71CF9DF06F6D")]
  public interface VsRunView___v0
  {
    /// <summary>
    /// Vtable gap placeholder that reserves slots the managed code never calls, so the members
    /// after it reach the correct vtable offsets. Removing it or changing its name shifts every
    /// later call onto the wrong native method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    void _VtblGap7_482();

    /// <summary>
    /// XML DOM node from MSXML2, passed in both directions as a raw COM interface pointer rather
    /// than a copied object.
    /// </summary>
    [DispId(1073938715)]
    IXMLDOMNode m_xVB
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1073938715)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1073938715)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }
    /// <summary>
    /// Second gap placeholder that skips the native slots between this property and
    /// PrepareForFirstUse. It must stay exactly where it is.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    void _VtblGap490();

    /// <summary>
    /// PreserveSig is not set on these methods, so a failing HRESULT from the native side is raised
    /// as a COMException instead of being returned.
    /// </summary>
    [DispId(1610809636)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PrepareForFirstUse();
    [DispId(1610809638)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CloseAll();
    [DispId(1610809639)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OpenAllSnaps();
    [DispId(1610809640)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CloseAllSnaps();
    /// <summary>
    /// Both arguments are marshalled in and out, so the native side may replace the caller's nnSnap
    /// reference. hIndex falls back to 1 when the caller omits it.
    /// </summary>
    [DispId(1610809641)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OpenSnapView([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VsNameNode nnSnap, [In] short hIndex = 1);
    [DispId(1610809642)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CloseSnapView([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VsNameNode nnSnap);
    [DispId(1610809652)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool SaveSettings();
    /// <summary>
    /// bSaveSettings is an optional ref defaulting to true. Because this is a ComImport interface,
    /// C# callers may omit the argument or pass it without the ref keyword.
    /// </summary>
    [DispId(1610809653)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DetachDevice([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VsDevice dev, [In] [Out] [Optional] [DefaultParameterValue(true)] ref bool bSaveSettings);
    [DispId(1610809654)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AttachDevice([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VsDevice dev);
    /// <summary>
    /// Value is marshalled as a VARIANT, so any boxed COM-compatible value can be passed. Index and
    /// state default to 0 when omitted.
    /// </summary>
    [DispId(1610809666)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetSkinItem([In] [MarshalAs(UnmanagedType.BStr)] string key, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Value, [In] int Index = 0, [In] int state = 0);
    [DispId(1610809667)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ValueBlockStartConfig([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VsDevice dev);
    /// <summary>
    /// Colours are OLE_COLOR values carried as 32-bit unsigned integers. The colour and format
    /// arguments are optional, so only nnInsp and Path must be supplied.
    /// </summary>
    [DispId(1610809668)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ValueBlockDefine([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VsNameNode nnInsp, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Path, [In] [Out] [Optional] [ComAliasName("stdole.OLE_COLOR")] ref uint clrBack, [In] [Out] [Optional] [ComAliasName("stdole.OLE_COLOR")] ref uint clrText, [In] [Out] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string strFormat);
    /// <summary>
    /// Same shape as ValueBlockDefine, except the value is chosen by an enum field index rather
    /// than by a path string.
    /// </summary>
    [DispId(1610809669)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ValueBlockDefineStat([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VsNameNode nnInsp, [In] [Out] ref NAMEBLOCK_VLINK_FIELD_INDEX idStat, [In] [Out] [Optional] [ComAliasName("stdole.OLE_COLOR")] ref uint clrBack, [In] [Out] [Optional] [ComAliasName("stdole.OLE_COLOR")] ref uint clrText, [In] [Out] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string strFormat);
    [DispId(1610809670)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ValueBlockEndConfig();
    /// <summary>
    /// No range check on stepsCompleted against maxSteps happens on the managed side; the two ints
    /// and the BSTR message go straight to the native object.
    /// </summary>
    [DispId(1610809672)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ShowProgress([In] int stepsCompleted, [In] int maxSteps, [In] [MarshalAs(UnmanagedType.BStr)] string Msg);
    [DispId(1610809673)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ShowProgressMsg([In] [MarshalAs(UnmanagedType.BStr)] string Msg);
    [DispId(1610809674)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void HideProgress();

    /// <summary>
    /// Each Show* property is a bool flag that crosses the boundary with the default COM
    /// marshalling for bool, which is VARIANT_BOOL. The setters only take the value in.
    /// </summary>
    [DispId(1745027356)]
    bool ShowDeviceButtons
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027356)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027356)]
      [param: In]
      set;
    }

    [DispId(1745027355)]
    bool ShowSnapButtons
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027355)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027355)]
      [param: In]
      set;
    }

    [DispId(1745027354)]
    bool ShowSnapViews
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027354)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027354)]
      [param: In]
      set;
    }

    [DispId(1745027353)]
    bool ShowConnectionInfo
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027353)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027353)]
      [param: In]
      set;
    }

    [DispId(1745027352)]
    bool ShowValueBlocks
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027352)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027352)]
      [param: In]
      set;
    }

    [DispId(1745027351)]
    bool ShowDeviceViews
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027351)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027351)]
      [param: In]
      set;
    }

    /// <summary>
    /// Takes no arguments and returns nothing, so any failure shows up only as an exception from
    /// the HRESULT.
    /// </summary>
    [DispId(1610809679)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void InitDeviceButtons();

    /// <summary>
    /// OLE_COLOR as uint. Reading it returns the raw 32-bit value, which is not converted to a
    /// System.Drawing.Color.
    /// </summary>
    [ComAliasName("stdole.OLE_COLOR")]
    [DispId(1745027350)]
    uint BackColor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027350)]
      [return: ComAliasName("stdole.OLE_COLOR")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027350)]
      [param: In]
      [param: ComAliasName("stdole.OLE_COLOR")]
      set;
    }

    [DispId(1745027349)]
    [ComAliasName("stdole.OLE_COLOR")]
    uint BackColorViews
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027349)]
      [return: ComAliasName("stdole.OLE_COLOR")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027349)]
      [param: In]
      [param: ComAliasName("stdole.OLE_COLOR")]
      set;
    }

    /// <summary>
    /// padx and pady are plain ints. No bounds are enforced in this declaration, so negative values
    /// reach the native object unchanged.
    /// </summary>
    [DispId(1745027348)]
    int padx
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027348)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027348)]
      [param: In]
      set;
    }

    [DispId(1745027347)]
    int pady
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027347)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027347)]
      [param: In]
      set;
    }

    [DispId(1745027346)]
    SNAPVIEW_LAYOUT_STYLES SnapViewLayout
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027346)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027346)]
      [param: In]
      set;
    }

    [DispId(1745027345)]
    RUNVIEW_LAYOUT_STYLES RunViewLayout
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027345)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027345)]
      [param: In]
      set;
    }

    /// <summary>
    /// A percentage held in an int. Nothing here limits it to 0–100, so any range rule belongs to
    /// the native implementation.
    /// </summary>
    [DispId(1745027344)]
    int ReportViewSizePerCent
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027344)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027344)]
      [param: In]
      set;
    }

    /// <summary>
    /// Plain int limit passed through as is. A zero or negative value is not rejected by this
    /// declaration.
    /// </summary>
    [DispId(1745027343)]
    int MaxSnapViews
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027343)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027343)]
      [param: In]
      set;
    }

    [DispId(1745027342)]
    SNAPVIEW_ZOOM_MODES ZoomMode
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027342)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027342)]
      [param: In]
      set;
    }

    /// <summary>
    /// The decimal-place count is a short passed by reference, so the caller's variable may come
    /// back altered by the native side.
    /// </summary>
    [DispId(1610809682)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ResultPrecisionSet([In] [Out] ref short nNumDecimalPlaces);

    /// <summary>
    /// Declared as an explicit get/set method pair rather than a C# property, because the setter
    /// takes its bool by reference. Callers use get_ResultUseWorld and set_ResultUseWorld(ref
    /// value) directly.
    /// </summary>
    [DispId(1745027341)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialName]
    bool get_ResultUseWorld();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialName]
    [DispId(1745027341)]
    void set_ResultUseWorld([In] [Out] ref bool p0);

    /// <summary>
    /// Every argument is in/out, so the path, device name, symbol name and options object may all
    /// be rewritten by the call. The bool result uses VARIANT_BOOL marshalling.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809683)]
    bool LogStart([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strPath, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strDevname, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strInspSymName, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref AvpLogOptions LogOpts);
    /// <summary>
    /// Takes only a base path and options, not a device or symbol name, and reports its outcome as
    /// a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809684)]
    bool LogStartAll([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strBasePath, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref AvpLogOptions LogOpts);
    /// <summary>
    /// Identifies what to stop by device name and symbol name, both passed by reference as BSTRs.
    /// </summary>
    [DispId(1610809685)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LogStop([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strDevname, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strInspSymName);
    [DispId(1610809686)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LogStopAll();
    [DispId(1610809687)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool LoggingOn();

    /// <summary>
    /// Bool flag with the same marshalling as the Show* properties. The setter only takes the value
    /// in.
    /// </summary>
    [DispId(1745027340)]
    bool ReportEventEnabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027340)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027340)]
      [param: In]
      set;
    }

    [DispId(1745027339)]
    bool IOButtonsEnabled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027339)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027339)]
      [param: In]
      set;
    }

    /// <summary>
    /// bUseXml is an optional ref defaulting to true. strAppName is required and passed by
    /// reference as a BSTR.
    /// </summary>
    [DispId(1610809688)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EnableSaveSettings([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strAppName, [In] [Out] [Optional] [DefaultParameterValue(true)] ref bool bUseXml);
    /// <summary>
    /// Returns a COM collection interface rather than a managed list, so the caller holds a
    /// reference to a native object and each access crosses the COM boundary.
    /// </summary>
    [DispId(1610809689)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    VsNameNodeCollection GetOpenSnaps();

    [DispId(1745027338)]
    bool ShowDevNameInSnapViews
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027338)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027338)]
      [param: In]
      set;
    }

    /// <summary>
    /// Returns a bool for the given device. dev is passed by reference, so the native side may
    /// replace the caller's reference.
    /// </summary>
    [DispId(1610809707)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Attached([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VsDevice dev);
    /// <summary>
    /// Counterpart to ResultPrecisionSet with the same by-reference short argument, which may be
    /// changed on return.
    /// </summary>
    [DispId(1610809743)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ResultWorldPrecisionSet([In] [Out] ref short nNumDecimalPlaces);
  }
}
