/*
 * Declares the enums that the COM components use, plus three imported COM classes. Every member of
 * those classes is extern, and the runtime forwards each call to the underlying COM object.
 * MiViewportClass covers viewport size, rendering to a device-context handle, zooming to a
 * rectangle, hit testing, selection and dragging, with pointer positions given as integer device
 * coordinates. ProgmgrClass loads and saves by file name and target index and answers indexed
 * queries about targets and systems. ResizerClientClass passes a height by reference and returns
 * an int. The classes keep no managed state, and IDispatch callers reach each member by its
 * DispId.
 */
namespace Dortevan.Internals {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Holds two categories, 0 and 1; the Guid gives the enum a fixed type-library identity.
    /// </summary>
    [GuidAttribute("3D0E4934-B832-4C41-BB16-26FFD7A7AED0")]
    public enum NAMEBLOCK_VLINK_CAT {
        
        NB_VLINK_REPORT_STAT = 0,
        
        NB_VLINK_REPORT = 1,
    }
    
    /// <summary>
    /// The seven NB_STAT_ members take 0 to 6 and the four NB_INSP_ members take 7 to 10, so the
    /// values run without gaps across both groups.
    /// </summary>
    [GuidAttribute("710358E3-42D3-419B-8E54-FAE2F46CA609")]
    public enum NAMEBLOCK_VLINK_FIELD_INDEX {
        
        NB_STAT_CYCLE_TIME = 0,
        
        NB_STAT_CYCLE_TIME_MAX = 1,
        
        NB_STAT_IDLE_TIME = 2,
        
        NB_STAT_PROCESS_TIME = 3,
        
        NB_STAT_PROCESS_TIME_MAX = 4,
        
        NB_STAT_DRAW_TIME = 5,
        
        NB_STAT_DMA_TIME = 6,
        
        NB_INSP_CYCLE_COUNT = 7,
        
        NB_INSP_FAILED_COUNT = 8,
        
        NB_INSP_PASSED_COUNT = 9,
        
        NB_INSP_ALARM_COUNT = 10,
    }
    
    [GuidAttribute("C36A6DB2-24EB-4A3B-8B2B-8B8F78ECC406")]
    public enum RUNVIEW_LAYOUT_STYLES {
        
        REPORTS_BOTTOM = 0,
        
        REPORTS_RIGHT = 1,
    }
    
    /// <summary>
    /// FHidden keeps these enums out of type-library browsers; their values still marshal as plain
    /// ints.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum PictureAlignment {
        
        /// <summary>
        /// Values 0 to 8 follow 3 × column + row, with columns LeftJustify 0, RightJustify 1 and
        /// Center 2, and rows Top 0, Middle 1 and Bottom 2. For example, CenterBottom is 3 × 2 + 2
        /// = 8. Stretch and Tile follow at 9 and 10.
        /// </summary>
        LeftJustifyTop = 0,
        
        LeftJustifyMiddle = 1,
        
        LeftJustifyBottom = 2,
        
        RightJustifyTop = 3,
        
        RightJustifyMiddle = 4,
        
        RightJustifyBottom = 5,
        
        CenterTop = 6,
        
        CenterMiddle = 7,
        
        CenterBottom = 8,
        
        Stretch = 9,
        
        Tile = 10,
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum MultiSelect {
        
        msNone = 0,
        
        msSimple = 1,
        
        msExtended = 2,
        
        msExtendedNoNeg = 3,
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum MousePointer {
        
        Default = 0,
        
        Arrow = 1,
        
        Cross = 2,
        
        IBeam = 3,
        
        Icon = 4,
        
        xSize = 5,
        
        SizeNESW = 6,
        
        SizeNS = 7,
        
        SizeNWSE = 8,
        
        SizeEW = 9,
        
        UpArrow = 10,
        
        Hourglass = 11,
        
        NoDrop = 12,
        
        ArrowAndHourglass = 13,
        
        ArrowAndQuestion = 14,
        
        SizeAll = 15,
        
        /// <summary>
        /// Values 0 to 15 are contiguous, then Custom jumps to 99, so the numbers 16 to 98 name no
        /// member.
        /// </summary>
        Custom = 99,
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum NodeDragDrop {
        
        gtNDDNone = 0,
        
        gtNDDAutomatic = 1,
        
        gtNDDManual = 2,
    }
    
    /// <summary>
    /// The values are 1, 2 and 3 with no Flags attribute, and 1 | 2 equals 3, so they serve as
    /// three separate choices rather than combinable bits. default(ResultsDatumFlags) is 0, which
    /// names no member.
    /// </summary>
    public enum ResultsDatumFlags {
        
        resBySymName = 1,
        
        resByDatumTypeAndIndex = 2,
        
        resByOverallIndex = 3,
    }
    
    public enum RunOptions {
        
        optClearAll = 0,
        
        optCalibrated = 1,
    }
    
    /// <summary>
    /// FCanCreate marks the class as creatable, and ClassInterfaceType.None means no class
    /// interface is generated, so callers reach it through IMiViewport, MiViewport or the event
    /// interface. ComSourceInterfaces takes a null-separated list of event interface names, which
    /// is why the string ends in \0.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("7B61BB14-2425-4257-BFBE-A2AC0486EE55")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfacesAttribute("Dortevan.Internals._IMiViewportEvents\0")]
    public class MiViewportClass : IMiViewport, MiViewport, _IMiViewportEvents_Event {
        /// <summary>
        /// DispIds 101, 102 and 103 belong to width, Height and World; IDispatch callers match
        /// members by these IDs, not by declaration order.
        /// </summary>
        [DispIdAttribute(101)]
        public virtual extern int width {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispIdAttribute(103)]
        public virtual extern IMiGraphic World {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispIdAttribute(102)]
        public virtual extern int Height {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// hDC is a device-context handle carried as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void Render([InAttribute()] int hDC);
        
        /// <summary>
        /// The rectangle edges are doubles, unlike the integer device coordinates taken by HitTest,
        /// Hover and the drag calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void ZoomToRect([InAttribute()] double left, [InAttribute()] double top, [InAttribute()] double right, [InAttribute()] double bottom);
        
        /// <summary>
        /// Returns a new result object for one device point, whereas the render context's HitTest
        /// takes the result object as an argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MiHitTestResult HitTest([InAttribute()] int xdc, [InAttribute()] int ydc);
        
        /// <summary>
        /// bAddToSelection is an int that defaults to 0, so Select(obj) takes the zero case; obj
        /// may be any COM object, passed as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void Select([InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object obj, [InAttribute()] int bAddToSelection = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void Deselect([InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object obj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void DeselectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void Hover([InAttribute()] int xdc, [InAttribute()] int ydc);
        
        /// <summary>
        /// DragBegin takes an object as well as a point, while DragTo and DragEnd take only a
        /// point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void DragBegin([InAttribute()] int xdc, [InAttribute()] int ydc, [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object obj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern void DragTo([InAttribute()] int xdc, [InAttribute()] int ydc);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern void DragEnd([InAttribute()] int xdc, [InAttribute()] int ydc);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern bool IsObjectSelected([InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object obj);
        
        /// <summary>
        /// Unlike IsObjectSelected, which accepts any IUnknown, this method requires the MiGraphic
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern bool IsDragging([InAttribute()] [MarshalAs(UnmanagedType.Interface)] MiGraphic objIn);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void RefreshDataAll();
    }
    
    /// <summary>
    /// PreserveSig on every member tells the runtime to use each signature exactly as declared,
    /// with no translation of HRESULTs into exceptions.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("4D91D3C6-D1B6-11D0-AA2E-0020AF63DBFE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfacesAttribute("Dortevan.Internals._DProgmgrEvents\0")]
    public class ProgmgrClass : _DProgmgr, Progmgr, _DProgmgrEvents_Event {
        
        /// <summary>
        /// -552 is the standard OLE dispatch ID for an About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void New(bool bCreateTargets);
        
        /// <summary>
        /// bAssignHW defaults to true here and in LoadInto and LoadAs, while bAsync must be passed
        /// in all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void Load([MarshalAs(UnmanagedType.BStr)] string strTargetFile, bool bCheckForSuite, bool bAsync, bool bAssignHW = true);
        
        /// <summary>
        /// targIndex is a short here, as in LoadAs and the review methods, but get_LocalTargetName
        /// and the other getters take int indexes, so callers must cast between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr)] string strTargetFile, short targIndex, bool bAddTargToName);
        
        /// <summary>
        /// Hidden from type-library browsers, though still callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void CreateTemplateJob([MarshalAs(UnmanagedType.BStr)] string cszTemplateFolder);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void Delete();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void LoadInto([MarshalAs(UnmanagedType.BStr)] string strTargetFile, bool bAsync, bool bAssignHW = true);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void LoadAs([MarshalAs(UnmanagedType.BStr)] string strFileName, short index, bool bAsync, bool bAssignHW = true);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetupForFileReview(short targetIndex, [MarshalAs(UnmanagedType.Struct)] object fileNames);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void EndReviewMode(short targetIndex);
        
        /// <summary>
        /// The step file is passed as a VARIANT rather than a BSTR, unlike Load and Save; the int
        /// result has the same type that SaveStep takes as hStep.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern int LoadStep([MarshalAs(UnmanagedType.Struct)] object strStepFile, int hIntoStep, int hReplaceThis);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void SaveStep([MarshalAs(UnmanagedType.Struct)] object strStepFile, int hStep);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern bool LoadIsComplete();
        
        /// <summary>
        /// Indexed COM properties appear as get_ methods because C# cannot declare named properties
        /// that take parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LocalTargetName(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LocalTargetIP(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object LoadProgress();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AVPGetInfo([MarshalAs(UnmanagedType.BStr)] string strFile);
        
        /// <summary>
        /// vBank0 and vBank1 are VARIANTs passed by reference, so the COM object can write values
        /// back in addition to the int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        public virtual extern int get_TargetMemSize(int index, [MarshalAs(UnmanagedType.Struct)] ref object vBank0, [MarshalAs(UnmanagedType.Struct)] ref object vBank1);
        
        /// <summary>
        /// Returns an interface from the Dortevan.Steps namespace, while get_VisionSystemStep
        /// returns a plain int for the same kind of index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dortevan.Steps.VisionSystemStep get_IVisionSystem(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SystemName(int index);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        public virtual extern int get_VisionSystemStep(int index);
    }
    
    /// <summary>
    /// Unlike the two classes above, this one has neither FCanCreate nor an event source.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("06490A47-7255-4018-8336-4C0D9ACA6216")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class ResizerClientClass : _ResizerClient, ResizerClient {
        
        /// <summary>
        /// newHeight is passed by reference as In and Out, so the caller's variable may hold a
        /// different value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809346)]
        public virtual extern void ChangeHeightTo([InAttribute(), OutAttribute()] ref int newHeight);
        
        /// <summary>
        /// Declared as a method rather than a property, returning a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809347)]
        public virtual extern int hWnd();
    }
}
