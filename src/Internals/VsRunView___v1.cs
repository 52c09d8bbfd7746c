/*
 * Declares a hidden COM interface for driving a run view from managed code. It opens and closes
 * snap views, attaches and detaches devices, defines value blocks, reports progress, and starts
 * and stops logging. It also reads and writes layout, color, visibility and precision settings.
 * Every member is marked InternalCall and carries a DispId, so no managed body exists: the
 * runtime's COM interop forwards each call to the underlying object. Parameters marked both In and
 * Out are marshaled in both directions, so the callee can replace the value held in the caller's
 * variable.
 */
namespace Dortevan.Internals
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;
    
    
    /// <summary>
    /// The Guid is the interface identifier that interop uses to request this interface from the
    /// COM object. FHidden marks the interface as hidden in the type library.
    /// </summary>
    [ComImport()]
    [Guid("866A9287-0D88-4B9A-825B-BC76BA7B34A3")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface VsRunView___v1 {
        
        /// <summary>
        /// An MSXML DOM node exposed as a read/write property. Both accessors marshal it as a COM
        /// interface pointer, not as a copied value.
        /// </summary>
        [DispId(1073938715)]
        #pragma warning disable 649
        IXMLDOMNode m_xVB {
            // The getter and setter repeat the property's DispId, which is how dispatch pairs them
            // as one property with get and put forms.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938715)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938715)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is visible only through the
        /// object's later state.
        /// </summary>
        [DispId(1610809636)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareForFirstUse();
        #pragma warning restore 649
        
        [DispId(1610809638)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseAll();
        #pragma warning restore 649
        
        [DispId(1610809639)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenAllSnaps();
        #pragma warning restore 649
        
        [DispId(1610809640)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseAllSnaps();
        #pragma warning restore 649
        
        /// <summary>
        /// nnSnap is passed by reference in both directions, so the callee may hand back a
        /// different node in the caller's variable. hIndex is a 16-bit short, and a caller that
        /// omits it sends the declared default of 1.
        /// </summary>
        [DispId(1610809641)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenSnapView([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Devices.VsNameNode nnSnap, [Optional()] [DefaultParameterValue((short)1)] [In()] short hIndex);
        #pragma warning restore 649
        
        /// <summary>
        /// Takes the snap node by reference in both directions, the same way OpenSnapView does.
        /// </summary>
        [DispId(1610809642)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseSnapView([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Devices.VsNameNode nnSnap);
        #pragma warning restore 649
        
        /// <summary>
        /// Returns the callee's success flag as a bool and takes no input.
        /// </summary>
        [DispId(1610809652)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveSettings();
        #pragma warning restore 649
        
        /// <summary>
        /// The device and the bSaveSettings flag are both by-reference in/out arguments. The flag's
        /// declared default is true.
        /// </summary>
        [DispId(1610809653)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetachDevice([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Devices.VsDevice dev, [Optional()] [DefaultParameterValue(true)] [In()] [Out()] ref bool bSaveSettings);
        #pragma warning restore 649
        
        /// <summary>
        /// Takes the device by reference in both directions, the same way DetachDevice does.
        /// </summary>
        [DispId(1610809654)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDevice([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Devices.VsDevice dev);
        #pragma warning restore 649
        
        /// <summary>
        /// Value is marshaled as a VARIANT (UnmanagedType.Struct on object), so it can carry any
        /// automation type, and the callee's changes are copied back. key is an input-only BSTR.
        /// Index and state both default to 0 when omitted.
        /// </summary>
        [DispId(1610809666)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSkinItem([MarshalAs(UnmanagedType.BStr)] [In()] string key, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object Value, [In()] int Index = 0, [In()] int state = 0);
        #pragma warning restore 649
        
        /// <summary>
        /// Passes the device by reference in both directions.
        /// </summary>
        [DispId(1610809667)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValueBlockStartConfig([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Devices.VsDevice dev);
        #pragma warning restore 649
        
        /// <summary>
        /// Names the displayed value by a BSTR Path. The two colors travel as OLE_COLOR, typed here
        /// as a 32-bit unsigned integer, and are optional. Every argument, including strFormat, is
        /// by-reference in/out, so callers must pass variables rather than constants.
        /// </summary>
        [DispId(1610809668)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValueBlockDefine([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Devices.VsNameNode nnInsp, [MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string Path, [ComAliasName("stdole.OLE_COLOR")] [Optional()] [In()] [Out()] ref uint clrBack, [ComAliasName("stdole.OLE_COLOR")] [Optional()] [In()] [Out()] ref uint clrText, [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("")] [In()] [Out()] ref string strFormat);
        #pragma warning restore 649
        
        /// <summary>
        /// Has the same shape as ValueBlockDefine, except that the value is chosen by an
        /// NAMEBLOCK_VLINK_FIELD_INDEX enum passed by reference instead of a path string.
        /// </summary>
        [DispId(1610809669)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValueBlockDefineStat([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Devices.VsNameNode nnInsp, [In()] [Out()] ref NAMEBLOCK_VLINK_FIELD_INDEX idStat, [ComAliasName("stdole.OLE_COLOR")] [Optional()] [In()] [Out()] ref uint clrBack, [ComAliasName("stdole.OLE_COLOR")] [Optional()] [In()] [Out()] ref uint clrText, [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("")] [In()] [Out()] ref string strFormat);
        #pragma warning restore 649
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DispId(1610809670)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValueBlockEndConfig();
        #pragma warning restore 649
        
        /// <summary>
        /// All three arguments are input-only, so nothing is copied back. Msg is marshaled as a
        /// BSTR.
        /// </summary>
        [DispId(1610809672)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowProgress([In()] int stepsCompleted, [In()] int maxSteps, [MarshalAs(UnmanagedType.BStr)] [In()] string Msg);
        #pragma warning restore 649
        
        /// <summary>
        /// Takes only a message string, input-only as a BSTR, with no step counts.
        /// </summary>
        [DispId(1610809673)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowProgressMsg([MarshalAs(UnmanagedType.BStr)] [In()] string Msg);
        #pragma warning restore 649
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DispId(1610809674)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideProgress();
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write flag. The getter and setter share DispId 1745027356, and the setter's value
        /// is input-only.
        /// </summary>
        [DispId(1745027356)]
        #pragma warning disable 649
        bool ShowDeviceButtons {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027356)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027356)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write flag with the same accessor pattern, under its own DispId.
        /// </summary>
        [DispId(1745027355)]
        #pragma warning disable 649
        bool ShowSnapButtons {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027355)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027355)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write flag. The accessors share one DispId like the other Show properties.
        /// </summary>
        [DispId(1745027354)]
        #pragma warning disable 649
        bool ShowSnapViews {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027354)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027354)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write flag declared the same way as the flags before it.
        /// </summary>
        [DispId(1745027353)]
        #pragma warning disable 649
        bool ShowConnectionInfo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027353)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027353)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write flag with paired getter and setter on one DispId.
        /// </summary>
        [DispId(1745027352)]
        #pragma warning disable 649
        bool ShowValueBlocks {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027352)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027352)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write flag, the last of the consecutive Show flag properties.
        /// </summary>
        [DispId(1745027351)]
        #pragma warning disable 649
        bool ShowDeviceViews {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027351)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027351)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispId(1610809679)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitDeviceButtons();
        #pragma warning restore 649
        
        /// <summary>
        /// The color is exposed as OLE_COLOR. ComAliasName keeps that type-library name, while the
        /// managed type is a 32-bit unsigned integer.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(1745027350)]
        #pragma warning disable 649
        uint BackColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027350)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027350)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// A second OLE_COLOR property with the same uint marshaling as BackColor, under its own
        /// DispId.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(1745027349)]
        #pragma warning disable 649
        uint BackColorViews {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027349)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027349)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// A plain 32-bit integer property. Nothing here restricts its range.
        /// </summary>
        [DispId(1745027348)]
        #pragma warning disable 649
        int padx {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027348)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027348)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Integer property declared the same way as padx.
        /// </summary>
        [DispId(1745027347)]
        #pragma warning disable 649
        int pady {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027347)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027347)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write property typed by the SNAPVIEW_LAYOUT_STYLES enum, so its values are limited
        /// only by how that enum marshals.
        /// </summary>
        [DispId(1745027346)]
        #pragma warning disable 649
        SNAPVIEW_LAYOUT_STYLES SnapViewLayout {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027346)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027346)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write property typed by the RUNVIEW_LAYOUT_STYLES enum.
        /// </summary>
        [DispId(1745027345)]
        #pragma warning disable 649
        RUNVIEW_LAYOUT_STYLES RunViewLayout {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027345)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027345)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// A 32-bit integer. No bounds are declared in the interface, so any range checking is up
        /// to the implementing object.
        /// </summary>
        [DispId(1745027344)]
        #pragma warning disable 649
        int ReportViewSizePerCent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027344)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027344)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Integer property with no declared limits.
        /// </summary>
        [DispId(1745027343)]
        #pragma warning disable 649
        int MaxSnapViews {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027343)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027343)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write property typed by the SNAPVIEW_ZOOM_MODES enum.
        /// </summary>
        [DispId(1745027342)]
        #pragma warning disable 649
        SNAPVIEW_ZOOM_MODES ZoomMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027342)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027342)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// The decimal-place count is a 16-bit short passed by reference in both directions, so the
        /// callee may write a different value back to the caller.
        /// </summary>
        [DispId(1610809682)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResultPrecisionSet([In()] [Out()] ref short nNumDecimalPlaces);
        #pragma warning restore 649
        
        /// <summary>
        /// ResultUseWorld is split into get_ and set_ methods that share DispId 1745027341 instead
        /// of being one property. The setter takes its value by reference, and a C# property setter
        /// cannot take a ref parameter.
        /// </summary>
        [DispId(1745027341)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ResultUseWorld();
        #pragma warning restore 649
        
        /// <summary>
        /// Setter half of ResultUseWorld. The value is by-reference in/out, so callers must pass a
        /// bool variable.
        /// </summary>
        [DispId(1745027341)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ResultUseWorld([In()] [Out()] ref bool value);
        #pragma warning restore 649
        
        /// <summary>
        /// All four arguments are by-reference in/out, so callers pass variables, and any string
        /// the callee rewrites comes back in them. The result is returned as a bool.
        /// </summary>
        [DispId(1610809683)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool LogStart([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string strPath, [MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string strDevname, [MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string strInspSymName, [MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Communications.Core.AvpLogOptions LogOpts);
        #pragma warning restore 649
        
        /// <summary>
        /// Takes a base path string and the log options, both by reference. It returns a bool like
        /// LogStart.
        /// </summary>
        [DispId(1610809684)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool LogStartAll([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string strBasePath, [MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Communications.Core.AvpLogOptions LogOpts);
        #pragma warning restore 649
        
        /// <summary>
        /// Takes the device name and symbol name strings by reference, the same pair of strings
        /// LogStart takes.
        /// </summary>
        [DispId(1610809685)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LogStop([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string strDevname, [MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string strInspSymName);
        #pragma warning restore 649
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DispId(1610809686)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LogStopAll();
        #pragma warning restore 649
        
        /// <summary>
        /// Returns a bool and takes no arguments.
        /// </summary>
        [DispId(1610809687)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool LoggingOn();
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write flag with paired accessors on one DispId.
        /// </summary>
        [DispId(1745027340)]
        #pragma warning disable 649
        bool ReportEventEnabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027340)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027340)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write flag declared the same way as ReportEventEnabled.
        /// </summary>
        [DispId(1745027339)]
        #pragma warning disable 649
        bool IOButtonsEnabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027339)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027339)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// strAppName and bUseXml are both by-reference in/out. bUseXml defaults to true when
        /// omitted.
        /// </summary>
        [DispId(1610809688)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableSaveSettings([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string strAppName, [Optional()] [DefaultParameterValue(true)] [In()] [Out()] ref bool bUseXml);
        #pragma warning restore 649
        
        /// <summary>
        /// The returned collection is marshaled as a COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809689)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        Dortevan.Devices.VsNameNodeCollection GetOpenSnaps();
        #pragma warning restore 649
        
        /// <summary>
        /// Read/write flag with a shared getter and setter DispId.
        /// </summary>
        [DispId(1745027338)]
        #pragma warning disable 649
        bool ShowDevNameInSnapViews {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027338)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027338)]
            [param: In()]
            set;
        }
        #pragma warning restore 649
        
        /// <summary>
        /// Takes the device by reference in both directions and returns a bool.
        /// </summary>
        [DispId(1610809707)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Attached([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref Dortevan.Devices.VsDevice dev);
        #pragma warning restore 649
        
        /// <summary>
        /// Same signature as ResultPrecisionSet: a short passed by reference in both directions.
        /// </summary>
        [DispId(1610809743)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResultWorldPrecisionSet([In()] [Out()] ref short nNumDecimalPlaces);
        #pragma warning restore 649
    }
}
