/*
 * Declares the buffer manager control for COM interop as an interface type and a class whose
 * members have no managed bodies. Calling new on the BufMgr interface creates BufMgrClass through
 * its CoClass attribute. Each property accessor and method of that class is an extern InternalCall
 * member that the runtime routes to the COM object. Every method is marked PreserveSig, so the
 * methods with an int result hand that value back as the control returns it rather than as an
 * exception. The class holds no managed state of its own.
 */
namespace Dortevan.Internals {
    // The buffer manager control's class (BufMgrCtrl hosts it) and its coclass interface; the class
    // identifier follows _DBufMgr and _DBufMgrEvents, as BufMgrCtrl names it.
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4970DBCB-E248-11D0-B608-D7B1A10F9D26")]
    [System.Runtime.InteropServices.CoClass(typeof(BufMgrClass))]
    public interface BufMgr : _DBufMgr, _DBufMgrEvents_Event {
    }

    /// <summary>
    /// The Guid is the class identifier that new BufMgr() uses to create the object.
    /// ClassInterfaceType.None generates no class interface, so the control is seen only through
    /// the interfaces listed here, and FControl marks the type as a control. ComSourceInterfaces
    /// names _DBufMgrEvents by its full name as the event source, and the trailing \0 ends that
    /// name list, which is how the string form separates and closes names.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4970DBCD-E248-11D0-B608-D7B1A10F9D26")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Dortevan.Internals._DBufMgrEvents\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class BufMgrClass : _DBufMgr, BufMgr, _DBufMgrEvents_Event {
        /// <summary>
        /// Dispatch identifiers are unique across the class: properties take 1 through 21 plus
        /// three negative stock ones, and methods take 22 through 62 plus -552, so a member added
        /// here needs a number the control defines and none of these. ZoomFactor is the only double
        /// property, and with no backing field every read or write is a call to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern double ZoomFactor {
            // Each accessor is its own extern method, which is why InternalCall sits on the getter
            // and the setter separately rather than once on the property.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Properties are declared in descending name order, so their dispatch identifiers do not
        /// rise with position; StepTipDelay takes 6 while the one above it takes 18.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern int StepTipDelay {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// ShowBufStatusbar in SetupManagerLayoutOptions has value 64 and is part of DefaultLayout,
        /// but nothing in this class reads that enum, so setting the bit does not by itself set
        /// this property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern bool ShowStatusbar {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Thirteen of the 24 properties are bool, five int, four short, and one each double and
        /// uint; the declared type fixes what C# callers may assign, so an int must be cast to
        /// reach a short property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern bool ShowSplitScrolls {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern bool ShowOverlay {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// An int, while Select takes its step as a VARIANT object; the two are separate members
        /// with no conversion between them in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern int SelectedTool {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Scroll positions and ScrollTo use int coordinates, whereas PixelCtrlToBuf and
        /// PixelBufToCtrl use short, so a position above 32767 fits here but not there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern int ScrollPositionY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern int ScrollPositionX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern bool OffscreenDCCopy {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The seven bool settings EnableContextMenu, AllowMouseToolInsertion, EnableToolMovement,
        /// AutoRegenerate, AutoRetrain, EnableEditGraphics and EnableRunGraphics match the seven
        /// SetupManagerOptions flags, but nothing here links them, and a setting reaches the
        /// control only through its setter. With DefaultOptions, 1 | 4 | 8 | 32 | 64 = 109, the
        /// bits for AllowMouseToolInsertion (2) and AutoRetrain (16) are clear.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern bool EnableToolMovement {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern bool EnableRunGraphics {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern bool EnableEditGraphics {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern bool EnableContextMenu {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// A short, so widths up to 32767 fit; a width of 40000 cannot be written without a cast,
        /// and an unchecked cast wraps it to -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern short BufferWidth {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Same short range as BufferWidth; the two are separate calls, so setting both means two
        /// round trips to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern short BufferHeight {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// An int, the same type as Edit's hBufferDm parameter; the BufferDm type that Setup
        /// returns from ActiveBuffer and FirstBuffer is a different type from this property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern int BufferDm {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// -504, like -501 on BackColor and -520 on Appearance, is one of the stock identifiers OLE
        /// reserves for standard control properties, which is why these three fall outside the 1 to
        /// 21 run.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-504)]
        public virtual extern short BorderStyle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// A uint without the OLE_COLOR alias that RectangleFilled and EllipseFilled put on their
        /// colours; it is the same 32-bit unsigned type either way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-501)]
        public virtual extern uint BackColor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern bool AutoZoom {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern bool AutoRetrain {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern bool AutoRegenerate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(-520)]
        public virtual extern short Appearance {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern bool AllowMouseToolInsertion {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern bool AcquireStatus {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// PreserveSig keeps the int the control returns as the result, so a failure comes back as
        /// a value to check and not as an exception; the order of attributes on a member has no
        /// effect, so the differing orders in this class mean nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern int Edit(int hBufferDm, short userMode);
        /// <summary>
        /// FHidden hides the method from type library browsers, but C# code can still call it like
        /// any other member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Test();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so hStep may be
        /// any value a VARIANT can hold, including a number or a COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Select([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object hStep);
        /// <summary>
        /// Takes no arguments; the int result is the only report back, so a caller that ignores it
        /// learns nothing of a failure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TrainSelectedTool();
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TryoutSelectedTool();
        /// <summary>
        /// The flag is a short rather than a bool, so it crosses as a 16-bit number; compare
        /// LiveVideo, which takes a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DimActiveMenuItems(short bDim);
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int LiveVideo(bool bStart);
        /// <summary>
        /// Takes both arguments on every call, so syncTimeout is passed even when bSync is false;
        /// its int result is returned as the control gives it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Acquire(bool bSync, int syncTimeout);
        /// <summary>
        /// The mode is a short like SetBkMode's; the values the control accepts are not named by
        /// any enum in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SetUIMode(short mode);
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ZoomIn();
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ZoomOut();
        /// <summary>
        /// The scale is given as a ratio of two shorts, scaleNumerator over scaleDenominator, so 3
        /// and 2 ask for 3/2; each term is limited to the short range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ZoomTo(short scaleNumerator, short scaleDenominator);
        /// <summary>
        /// The file name crosses as a BSTR, the COM string type, as for OpenImage, OffscreenDCSave
        /// and TextOut's text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SaveCurrentImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OpenImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Regenerate(bool bAcquire);
        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ScrollTo(int x, int y);
        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AcquireStop();
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshView();
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OffscreenDCGet();
        /// <summary>
        /// drawNow is optional with default true through Optional and DefaultParameterValue, so a
        /// C# call OffscreenDCRelease() passes true and only an explicit false changes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OffscreenDCRelease([System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool drawNow);
        /// <summary>
        /// Both coordinates are passed by ref, so the caller hands in variables the control can
        /// write back into, and each must fit a short.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PixelCtrlToBuf(ref short xPixel, ref short yPixel);
        /// <summary>
        /// Same ref short pair as PixelCtrlToBuf; after a call, the caller's variables hold
        /// whatever the control wrote, not necessarily the values passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PixelBufToCtrl(ref short xPixel, ref short yPixel);
        /// <summary>
        /// The sizes are int while BufferWidth and BufferHeight are short, so a size above 32767
        /// can be passed here but not set through those properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CropImageToSetSize(bool bCrop, int sizex, int sizey);
        [System.Runtime.InteropServices.DispId(45)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateWindow();
        /// <summary>
        /// Drawing positions are doubles, unlike the int and short pixel positions elsewhere in the
        /// class; LineTo takes the same pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo(double x, double y);
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LineTo(double x, double y);
        /// <summary>
        /// The colour comes as three separate shorts, one per component, as for SetTextColor and
        /// SetBkColor, while RectangleFilled and EllipseFilled take one packed OLE_COLOR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPenColor(short red, short green, short blue);
        /// <summary>
        /// The centre is in doubles but the size is a short.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CrossAt(double x, double y, short size);
        /// <summary>
        /// Two corners, x1,y1 and x2,y2, all doubles; Ellipse takes the same four double
        /// parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rectangle(double x1, double y1, double x2, double y2);
        [System.Runtime.InteropServices.DispId(51)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Ellipse(double x1, double y1, double x2, double y2);
        [System.Runtime.InteropServices.DispId(52)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTextColor(short red, short green, short blue);
        [System.Runtime.InteropServices.DispId(53)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBkColor(short red, short green, short blue);
        [System.Runtime.InteropServices.DispId(54)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBkMode(short mode);
        [System.Runtime.InteropServices.DispId(55)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearOverlay();
        /// <summary>
        /// The text crosses as a BSTR, positioned by two doubles like the shape calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TextOut(double x, double y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        /// <summary>
        /// Takes two thresholds, then red, green and blue shorts for low, mid and high, then three
        /// optional flags that default to true; being positional, setting midClear alone needs
        /// lowClear too, or a named argument such as midClear: false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ThresholdColormap(short lowthresh, short highthresh, short lowR, short lowG, short lowB, short midR, short midG, short midB, short highR, short highG, short highB, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool lowClear, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool midClear, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] bool highClear);
        [System.Runtime.InteropServices.DispId(58)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DefaultColormap();
        [System.Runtime.InteropServices.DispId(59)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OffscreenDCSave([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bmpFileName);
        [System.Runtime.InteropServices.DispId(60)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PureColormap();
        /// <summary>
        /// crFill is an OLE_COLOR in a uint; an RGB value packs red in the low byte, then green,
        /// then blue, so red 255, green 128, blue 0 is 0x000080FF.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RectangleFilled(double x1, double y1, double x2, double y2, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint crFill);
        /// <summary>
        /// Same corner doubles and packed OLE_COLOR fill as RectangleFilled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EllipseFilled(double x1, double y1, double x2, double y2, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint crFill);
        /// <summary>
        /// -552 is OLE's stock identifier for an about box, so the identifier here follows that
        /// standard and not the class's 22 to 62 run.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
}
