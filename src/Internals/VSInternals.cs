using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using System.Collections;

namespace Dortevan.Internals
{
    /// <summary>
    /// ComImport with a Guid means `new` activates the native class registered under that CLSID.
    /// ClassInterface.None means no class interface is generated, so calls go through the
    /// interfaces listed on the class.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4771803B-5A29-48BE-9738-194F4DD8CA7C")]
    [ComImport]
    public class MiHitTestResultCollectionClass : IMiHitTestResultCollection, MiHitTestResultCollection, IEnumerable
    {
        [DispId(1005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Remove identifies the element by object reference, while RemoveByIndex identifies it by
        /// position, so use RemoveByIndex when only the position is known.
        /// </summary>
        [DispId(1003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In][MarshalAs(UnmanagedType.Interface)] MiHitTestResult pDisp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] MiHitTestResult pDisp);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the native
        /// IEnumVARIANT as a managed IEnumerator, so foreach over this class pulls items from the
        /// native collection. FRestricted hides the member from type-library browsers and scripting
        /// clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        public virtual extern void RemoveByIndex([In] int Index);
    }

    /// <summary>
    /// Works as a collection of MiGraphic objects and also as an event source. ComSourceInterfaces
    /// names the event interface as a null-terminated list, which lets managed handlers attach
    /// through _IMiGraphicStateEvents_Event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("081BA00A-B14D-44DE-8DC0-D4C4DBA7D399")]
    [ComSourceInterfaces("Dortevan.Internals._IMiGraphicStateEvents\0")]
    [ComImport]
    public class MiGraphicStateClass : IMiGraphicState, MiGraphicState, _IMiGraphicStateEvents_Event, IEnumerable
    {
        /// <summary>
        /// Center has a getter only, so managed code can read the centre handle but cannot replace
        /// it.
        /// </summary>
        [DispId(20)]
        public virtual extern MiHandle Center
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1005)]
        public virtual extern void Clear();

        [DispId(1003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In][MarshalAs(UnmanagedType.Interface)] MiGraphic pDisp);
        
        /// <summary>
        /// The name goes across as a BSTR and the colour as an OLE_COLOR held in a uint, with red
        /// in the low byte, so 0x0000FF is pure red. The return value is the handle interface for
        /// the new corner.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MiHandle AddCorner([MarshalAs(UnmanagedType.BStr)][In] string Name, [In] double x, [In] double y, [In][ComAliasName("stdole.OLE_COLOR")] uint color);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] MiGraphic pDisp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// The two side endpoints are passed as name strings rather than MiHandle references, so
        /// the names passed here must be spelled exactly as the handle names they refer to.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MiHandle AddSide([MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.BStr)][In] string sSideFrom, [MarshalAs(UnmanagedType.BStr)][In] string sSideTo);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshData();
        
        /// <summary>
        /// ApplyMove and ApplyChanges are separate native calls. This wrapper enforces no order
        /// between them or with RefreshData.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyMove();
        
        /// <summary>
        /// Looks a handle up by its name string. What comes back for a name that was never added is
        /// decided by the native object.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MiHandle GetHandle([MarshalAs(UnmanagedType.BStr)][In] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        public virtual extern void RemoveByIndex([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void ApplyChanges();
        
        /// <summary>
        /// Both coordinates come back through out parameters, so C# callers must supply two out
        /// double variables.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CalcCenter(out double xCenter, out double yCenter);
        
        /// <summary>
        /// dx and dy are offsets from the handle's current position, not absolute coordinates.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveHandleRelative([In][MarshalAs(UnmanagedType.Interface)] MiHandle objHandle, [In] double dx, [In] double dy);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _DrawHandleCustom([In][MarshalAs(UnmanagedType.Interface)] MiHandle Handle, [In][MarshalAs(UnmanagedType.Interface)] MiRenderContext context);
        
        /// <summary>
        /// dy comes before dx, in the same order as Math.Atan2(y, x). Both are double, so swapped
        /// arguments still compile and fail silently.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double CalcAngle([In] double dy, [In] double dx);
    }

    /// <summary>
    /// Has the same members and DispIds as the hit-test collection, but holds MiHandle elements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12944E37-3892-4844-8842-8A1FD34A9CFB")]
    [ComImport]
    public class MiHandleCollectionClass : IMiHandleCollection, MiHandleCollection, IEnumerable
    {
        [DispId(1005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [DispId(1003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In][MarshalAs(UnmanagedType.Interface)] MiHandle pDisp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] MiHandle pDisp);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        
        [DispId(1004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveByIndex([In] int Index);
    }

    /// <summary>
    /// Implements no IEnumerable and declares no events, so it is used only through direct calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8C94678C-E1B5-4399-B572-A718FE79230E")]
    [ComImport]
    public class MiRenderContextClass : IMiRenderContext, MiRenderContext
    {
        /// <summary>
        /// The device-context handle is exposed as a 32-bit int.
        /// </summary>
        [DispId(105)]
        public virtual extern int hDC
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(104)]
        public virtual extern MiViewport Viewport
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// MoveTo sets the start point and LineTo draws from it, so a line needs MoveTo first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void MoveTo([In] double x, [In] double y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void LineTo([In] double x, [In] double y);
        
        /// <summary>
        /// The style is the EPENSTYLE enum, and the colour uses the same OLE_COLOR uint layout as
        /// the other colour parameters.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPen([In][ComAliasName("Dortevan.Internals.EPENSTYLE")] EPENSTYLE style, [In] int width, [In][ComAliasName("stdole.OLE_COLOR")] uint color);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetBkMode([In] int bkMode);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBkColor([In][ComAliasName("stdole.OLE_COLOR")] uint color);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetTextColor([In][ComAliasName("stdole.OLE_COLOR")] uint color);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void Rectangle([In] double left, [In] double top, [In] double right, [In] double bottom);
        
        /// <summary>
        /// C# optional defaults such as flags = 0 are compiled into each call site, so changing a
        /// default here only takes effect once callers are recompiled.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawHandle([In] double x, [In] double y, [In][ComAliasName("stdole.OLE_COLOR")] uint color, [In] int flags = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void SetSolidBrush([In][ComAliasName("stdole.OLE_COLOR")] uint color);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNullBrush();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void TextOut([In] double x, [In] double y, [In][MarshalAs(UnmanagedType.BStr)] string bstrText);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void SetFont([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] IFontDisp pFont);
        
        /// <summary>
        /// ToDC turns local double coordinates into integer device coordinates, and FromDC goes the
        /// other way. A double-to-int-to-double round trip cannot keep every fractional value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void ToDC([In] double xLocal, [In] double yLocal, out int xdc, out int ydc);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromDC([In] int xdc, [In] int ydc, out double xLocal, out double yLocal);
        
        /// <summary>
        /// Compose takes any IUnknown, so the compiler accepts any COM object here. Render requires
        /// a MiGraphic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void Compose([In][MarshalAs(UnmanagedType.IUnknown)] object pGraphic);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void Render([MarshalAs(UnmanagedType.Interface)][In] MiGraphic pGraphic);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPixel([In] double x, [In] double y, [In][ComAliasName("stdole.OLE_COLOR")] uint color);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNullPen();
        
        /// <summary>
        /// HitTest takes device coordinates and returns void, so its result can only come back
        /// through the pHitTestResult object that the caller supplies.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HitTest([In] int xdc, [In] int ydc, [MarshalAs(UnmanagedType.Interface)][In] MiGraphic pGraphic, [MarshalAs(UnmanagedType.Interface)][In] MiHitTestResult pHitTestResult);
        
        /// <summary>
        /// Unlike FromDC, this conversion yields the parent's coordinate space rather than the
        /// local one.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ParentFromDC([In] int xdc, [In] int ydc, out double xParent, out double yParent);
        
        /// <summary>
        /// transPerCent defaults to 100 when omitted. Like every optional default here, it is fixed
        /// at the call site when the caller is compiled.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderImage([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] IPictureDisp pPicture, [In] double xdest, [In] double ydest, [In] double width, [In] double Height, [In] int transPerCent = 100);
        
        /// <summary>
        /// ToParent and FromParent convert between local and parent spaces in opposite directions,
        /// so a caller picks one by which space the input point is in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void ToParent([In] double x, [In] double y, out double xParent, out double yParent);
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromParent([In] double xParent, [In] double yParent, out double x, out double y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void DrawText([In] double x, [In] double y, [In] double w, [In] double h, [In][MarshalAs(UnmanagedType.BStr)] string bstrText, [In][ComAliasName("Dortevan.Internals.EDRAWTEXT")] EDRAWTEXT format);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void SetOpaque([In] bool bOpaque);
        
        /// <summary>
        /// Width and height come back through out parameters for the given text.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CalcTextExtent([In][MarshalAs(UnmanagedType.BStr)] string bstrText, out double width, out double Height);
        
        /// <summary>
        /// CreateStage, RenderStage, StageAsPicture and DestroyStage are separate native calls.
        /// This wrapper does not check that a stage exists before the others are used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void CreateStage([In] int width, [In] int Height);
        
        /// <summary>
        /// Opacity defaults to 100 when omitted.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderStage([In] double x, [In] double y, [In] int Opacity = 100);
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern IPictureDisp StageAsPicture();

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyStage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void RenderImageChroma([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] IPictureDisp pPicture, [In] double xdest, [In] double ydest, [In][ComAliasName("stdole.OLE_COLOR")] uint crChroma);
        
        /// <summary>
        /// bStretch defaults to true, so callers must pass false explicitly to turn stretching off.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Wallpaper([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] IPictureDisp pPicture, [In] bool bStretch = true);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern IPictureDisp CreateImagePicture([In] int pData, [In] int width, [In] int Height, [In] int stride);
        
        /// <summary>
        /// The hatch pattern is chosen by an integer index, paired with an OLE_COLOR colour.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHatchBrush([In] int Index, [In][ComAliasName("stdole.OLE_COLOR")] uint color);
    }
}
