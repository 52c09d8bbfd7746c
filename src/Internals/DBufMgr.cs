/*
 * Describes, for .NET callers, a COM image-buffer control. It has one dispatch-only interface of
 * properties and methods for appearance, scrolling, zoom, acquisition, tool handling and overlay
 * drawing. A second dispatch-only interface lists the events the control raises, and there is one
 * delegate per event. Calls run from managed code into the COM object through IDispatch by DispId,
 * while events run the other way, from the object into the event members; the delegates give
 * handlers those same parameter lists. Nothing here has a managed body, so every result, side
 * effect and piece of state lives in the COM object.
 */
namespace Dortevan.Internals {
    /// <summary>
    /// ComImport with this Guid makes _DBufMgr a view of an existing COM dispinterface. Because of
    /// InterfaceIsIDispatch, each call is looked up by its DispId and sent through IDispatch
    /// Invoke, so the order of the members below does not matter, but changing a DispId would call
    /// a different member. The TypeLibType flags only describe the type library entry and do not
    /// change how calls are made.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4970DBCB-E248-11D0-B608-D7B1A10F9D26")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface _DBufMgr {
        /// <summary>
        /// Negative DispIds fall in the range COM reserves for standard members, which is how a
        /// container can recognise Appearance, BorderStyle, BackColor and AboutBox without knowing
        /// this control. The getter and setter of one property share its DispId and differ only in
        /// the get or put flag passed to Invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-520)]
        short Appearance {
            // InternalCall marks the accessor as implemented by the runtime, which forwards it to
            // the COM object; members declared without it are forwarded the same way because the
            // interface is ComImport.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(-504)]
        short BorderStyle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(-501)]
        uint BackColor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        bool OffscreenDCCopy {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ScrollPositionY and ScrollPositionX are read/write ints; ScrollTo takes the same two
        /// values in one call, x first, and unlike a property setter it returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        int ScrollPositionY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        int ScrollPositionX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The zoom is a double here, whereas ZoomTo takes it as a pair of shorts and the
        /// ZoomChanged event reports it as a double named scale. ZoomIn and ZoomOut take no
        /// argument, so their step size is decided by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        double ZoomFactor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        bool AutoZoom {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        bool AllowMouseToolInsertion {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        bool AutoRetrain {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        bool AutoRegenerate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BufferDm is an int, the same type Edit takes as hBufferDm, so a value read here can be
        /// passed to Edit without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        int BufferDm {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// SelectedTool is an int, as is every hStep the tool events deliver; Select, by contrast,
        /// takes its step as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        int SelectedTool {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        bool AcquireStatus {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BufferHeight and BufferWidth are 16-bit, so neither can carry a size above 32767;
        /// CropImageToSetSize, by contrast, takes its sizes as ints.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        short BufferHeight {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        short BufferWidth {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        bool ShowOverlay {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        bool ShowSplitScrolls {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        int StepTipDelay {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        bool ShowStatusbar {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        bool EnableEditGraphics {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        bool EnableRunGraphics {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        bool EnableToolMovement {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        bool EnableContextMenu {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Edit is the only method that also carries InternalCall. It takes an int of the same type
        /// as BufferDm plus a 16-bit userMode, and returns the control's int result to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.InteropServices.PreserveSig()]
        int Edit(int hBufferDm, short userMode);
        
        /// <summary>
        /// FHidden only hides Test in type library browsers; it remains callable through this
        /// interface like any other member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int Test();
        
        /// <summary>
        /// hStep is marshaled as a VARIANT, so the object's runtime type decides the variant type
        /// sent; a boxed int, such as an hStep taken from a tool event, goes as a 32-bit integer
        /// variant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.InteropServices.PreserveSig()]
        int Select([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object hStep);

        /// <summary>
        /// TrainSelectedTool and TryoutSelectedTool take no arguments, so whatever they act on must
        /// already be held as state inside the control object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.InteropServices.PreserveSig()]
        int TrainSelectedTool();
        
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.InteropServices.PreserveSig()]
        int TryoutSelectedTool();
        
        /// <summary>
        /// The flag is a 16-bit short, not a bool, so callers pass a number; flags such as
        /// LiveVideo's bStart are declared bool and travel as the COM boolean type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.InteropServices.PreserveSig()]
        int DimActiveMenuItems(short bDim);
        
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.InteropServices.PreserveSig()]
        int LiveVideo(bool bStart);
        
        /// <summary>
        /// Both arguments are required, so a caller must supply a timeout even when bSync is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.InteropServices.PreserveSig()]
        int Acquire(bool bSync, int syncTimeout);
        
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.InteropServices.PreserveSig()]
        int SetUIMode(short mode);
        
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.InteropServices.PreserveSig()]
        int ZoomIn();
        
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.InteropServices.PreserveSig()]
        int ZoomOut();
        
        /// <summary>
        /// The scale is passed as two shorts rather than one double, so a factor such as 1.5 is
        /// given as 3 and 2, and each term must fit in the range -32768 to 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.InteropServices.PreserveSig()]
        int ZoomTo(short scaleNumerator, short scaleDenominator);
        
        /// <summary>
        /// The file name is marshaled as a BSTR, so the .NET string is copied into a COM string for
        /// the call, and a null reference goes as a null BSTR; OpenImage and OffscreenDCSave pass
        /// their names the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        [System.Runtime.InteropServices.PreserveSig()]
        int SaveCurrentImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.InteropServices.PreserveSig()]
        int OpenImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Declared void, so unlike Acquire it hands the caller no int result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.InteropServices.PreserveSig()]
        void Regenerate(bool bAcquire);

        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.InteropServices.PreserveSig()]
        int ScrollTo(int x, int y);
        
        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.InteropServices.PreserveSig()]
        void AcquireStop();
        
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.InteropServices.PreserveSig()]
        void RefreshView();
        
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.InteropServices.PreserveSig()]
        int OffscreenDCGet();
        
        /// <summary>
        /// OffscreenDCGet returns an int. drawNow here is optional with a default of true, so a C#
        /// or late-bound call that omits it sends true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OffscreenDCRelease([System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool drawNow);
        
        /// <summary>
        /// Both coordinates go by reference and come back converted in the same variables, so copy
        /// them first if the originals are still needed. PixelBufToCtrl has the same shape in the
        /// other direction, and both limit a coordinate to the 16-bit range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.InteropServices.PreserveSig()]
        void PixelCtrlToBuf(ref short xPixel, ref short yPixel);
        
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.InteropServices.PreserveSig()]
        void PixelBufToCtrl(ref short xPixel, ref short yPixel);
        
        /// <summary>
        /// All three arguments are required, so sizes must be given even when bCrop is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.InteropServices.PreserveSig()]
        void CropImageToSetSize(bool bCrop, int sizex, int sizey);
        
        [System.Runtime.InteropServices.DispId(45)]
        [System.Runtime.InteropServices.PreserveSig()]
        void UpdateWindow();
        
        /// <summary>
        /// Drawing coordinates are doubles, unlike the short pixel positions of PixelCtrlToBuf and
        /// the int positions the mouse events report.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MoveTo(double x, double y);
        
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.InteropServices.PreserveSig()]
        void LineTo(double x, double y);
        
        /// <summary>
        /// Colors for pen, text and background are each passed as three separate shorts, red then
        /// green then blue, instead of the packed OLE_COLOR that RectangleFilled and EllipseFilled
        /// take.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        [System.Runtime.InteropServices.PreserveSig()]
        void SetPenColor(short red, short green, short blue);
        
        /// <summary>
        /// The cross size is a 16-bit short, while its centre is given in doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        [System.Runtime.InteropServices.PreserveSig()]
        void CrossAt(double x, double y, short size);
        
        /// <summary>
        /// Both corners are given as four doubles, first corner then opposite corner. Ellipse uses
        /// the same four, and the Filled variants add a fill color as a fifth argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.InteropServices.PreserveSig()]
        void Rectangle(double x1, double y1, double x2, double y2);
        
        [System.Runtime.InteropServices.DispId(51)]
        [System.Runtime.InteropServices.PreserveSig()]
        void Ellipse(double x1, double y1, double x2, double y2);
        
        [System.Runtime.InteropServices.DispId(52)]
        [System.Runtime.InteropServices.PreserveSig()]
        void SetTextColor(short red, short green, short blue);
        
        [System.Runtime.InteropServices.DispId(53)]
        [System.Runtime.InteropServices.PreserveSig()]
        void SetBkColor(short red, short green, short blue);
        
        [System.Runtime.InteropServices.DispId(54)]
        [System.Runtime.InteropServices.PreserveSig()]
        void SetBkMode(short mode);
        
        [System.Runtime.InteropServices.DispId(55)]
        [System.Runtime.InteropServices.PreserveSig()]
        void ClearOverlay();
        
        /// <summary>
        /// The text travels as a BSTR and is placed at a double x and y, like the other overlay
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        [System.Runtime.InteropServices.PreserveSig()]
        void TextOut(double x, double y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Takes two thresholds and then three red-green-blue triples in low, mid, high order,
        /// eleven shorts in all. The three Clear flags are optional and each defaults to true, so
        /// ThresholdColormap(50, 200, 0, 0, 255, 0, 255, 0, 255, 0, 0) sends true for lowClear,
        /// midClear and highClear.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        [System.Runtime.InteropServices.PreserveSig()]
        void ThresholdColormap(short lowthresh, short highthresh, short lowR, short lowG, short lowB, short midR, short midG, short midB, short highR, short highG, short highB, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool lowClear, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool midClear, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool highClear);
        
        /// <summary>
        /// DefaultColormap and PureColormap take no arguments, so the colormap each chooses is
        /// decided inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        [System.Runtime.InteropServices.PreserveSig()]
        void DefaultColormap();
        
        [System.Runtime.InteropServices.DispId(59)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OffscreenDCSave([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bmpFileName);
        
        [System.Runtime.InteropServices.DispId(60)]
        [System.Runtime.InteropServices.PreserveSig()]
        void PureColormap();
        
        /// <summary>
        /// crFill is an OLE_COLOR in a uint: for a plain RGB color the low byte is red, the next
        /// green and the next blue, so red 255, green 128, blue 0 packs as 0x000080FF.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        [System.Runtime.InteropServices.PreserveSig()]
        void RectangleFilled(double x1, double y1, double x2, double y2, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint crFill);
        
        [System.Runtime.InteropServices.DispId(62)]
        [System.Runtime.InteropServices.PreserveSig()]
        void EllipseFilled(double x1, double y1, double x2, double y2, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint crFill);
        
        /// <summary>
        /// AboutBox uses one of the reserved negative DispIds, so containers can offer it as the
        /// standard about command.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.InteropServices.PreserveSig()]
        void AboutBox();
    }
    
    /// <summary>
    /// The event interface is also dispatch-only, so the control calls a sink's members by these
    /// DispIds. A sink must answer to the same numbers, while member order and names play no part
    /// in the match.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4970DBCC-E248-11D0-B608-D7B1A10F9D26")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DBufMgrEvents {
        
        /// <summary>
        /// ToolTrained, ToolSelected, ToolMoved, ToolToBeDeleted, ToolInserted and ToolRegenerated
        /// each pass a single int hStep, so all six share one parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.InteropServices.PreserveSig()]
        void ToolTrained(int hStep);
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.InteropServices.PreserveSig()]
        void ToolSelected(int hStep);
        
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.InteropServices.PreserveSig()]
        void LiveModeChanged(bool bOn);
        
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.InteropServices.PreserveSig()]
        void ToolMoved(int hStep);
        
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.InteropServices.PreserveSig()]
        void AcquireDone();
        
        /// <summary>
        /// KeyCode is passed by reference, so a handler's change to it is written back to the
        /// control after the call, while Shift arrives by value; KeyPress does the same with
        /// KeyAscii.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-602)]
        [System.Runtime.InteropServices.PreserveSig()]
        void KeyDown(ref short KeyCode, short Shift);
        
        [System.Runtime.InteropServices.DispId(-603)]
        [System.Runtime.InteropServices.PreserveSig()]
        void KeyPress(ref short KeyAscii);
        
        [System.Runtime.InteropServices.DispId(-604)]
        [System.Runtime.InteropServices.PreserveSig()]
        void KeyUp(ref short KeyCode, short Shift);
        
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.InteropServices.PreserveSig()]
        void ToolToBeDeleted(int hStep);
        
        /// <summary>
        /// x and y are ints tagged as pixel positions through the OLE_XPOS_PIXELS and
        /// OLE_YPOS_PIXELS aliases, and Button and Shift are shorts. MouseDown, MouseMove and
        /// MouseUp use reserved negative DispIds that are matched by number, so their order here is
        /// irrelevant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-605)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [System.Runtime.InteropServices.DispId(-607)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [System.Runtime.InteropServices.DispId(-606)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.InteropServices.PreserveSig()]
        void ToolInserted(int hStep);
        
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.InteropServices.PreserveSig()]
        void ToolRegenerated(int hStep);
        
        /// <summary>
        /// scale is a double, the same type as the ZoomFactor property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.InteropServices.PreserveSig()]
        void ZoomChanged(double scale);
    }

    /// <summary>
    /// Each delegate copies the parameter list of one _DBufMgrEvents member, ref parameters and
    /// ComAliasName tags included; ComVisible(false) keeps them out of what the assembly exposes to
    /// COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_AcquireDoneEventHandler();

    /// <summary>
    /// KeyCode keeps its ref so a handler of this type can change it, just as in the KeyDown event
    /// member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_KeyPressEventHandler(ref short KeyAscii);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_LiveModeChangedEventHandler(bool bOn);

    /// <summary>
    /// The mouse delegates keep x and y as ints with the pixel aliases, matching MouseDown,
    /// MouseMove and MouseUp.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// The six tool delegates differ only in name; each takes a single int hStep.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_ToolInsertedEventHandler(int hStep);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_ToolMovedEventHandler(int hStep);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_ToolRegeneratedEventHandler(int hStep);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_ToolSelectedEventHandler(int hStep);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_ToolToBeDeletedEventHandler(int hStep);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_ToolTrainedEventHandler(int hStep);

    /// <summary>
    /// The last delegate carries the zoom scale as a double, matching ZoomChanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBufMgrEvents_ZoomChangedEventHandler(double scale);
}
