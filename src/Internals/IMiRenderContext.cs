/*
 * Declares a dual COM drawing interface that exposes its device-context handle and its MiViewport
 * and offers calls to set pens, brushes, colors and fonts and to draw lines, rectangles, pixels,
 * text, images and handle markers. Drawing positions are doubles in local coordinates. ToDC,
 * FromDC and ParentFromDC convert between those and integer device-context coordinates, the kind
 * that HitTest and the viewport's pointer methods take. ToParent and FromParent convert between
 * local and parent coordinates. Every color travels as an OLE_COLOR in a uint, and several image
 * and stage calls use stdole.IPictureDisp.
 */
namespace Dortevan.Internals {









/// <summary>
/// IMiRenderContext
/// uuid(DD8ADA80-0758-4624-98E3-0FC9D591C10E)
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
[System.Runtime.InteropServices.Guid("DD8ADA80-0758-4624-98E3-0FC9D591C10E")]
public interface IMiRenderContext
{
    /// <summary>
    /// A device-context handle as a 32-bit int, the same type that MiViewportClass.Render takes as
    /// hDC.
    /// </summary>
    [System.Runtime.InteropServices.DispId(105)]
    int hDC
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// Links the context to a viewport; MiViewportClass implements MiViewport.
    /// </summary>
    [System.Runtime.InteropServices.DispId(104)]
    MiViewport Viewport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
    }

    #region Methods
    /// <summary>
    /// Takes one point as local doubles, the same space used by LineTo, Rectangle and the other
    /// drawing calls, unlike the integer output of ToDC.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void MoveTo([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y);


    /// <summary>
    /// Like MoveTo, it takes one point as local doubles and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void LineTo([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y);


    /// <summary>
    /// style uses the EPENSTYLE enum, width is an int even though positions are doubles, and color
    /// is an OLE_COLOR; SetNullPen takes none of these.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetPen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("Dortevan.Internals.EPENSTYLE")] EPENSTYLE style, [System.Runtime.InteropServices.In] int width, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);


    /// <summary>
    /// bkMode is a plain int with no enum, so the caller passes the numeric mode directly;
    /// SetOpaque offers a separate bool setting.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetBkMode([System.Runtime.InteropServices.In] int bkMode);





    /// <summary>
    /// Uses the same OLE_COLOR layout, 0x00BBGGRR, as every other color here, so 0x0000FF00 is pure
    /// green.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetBkColor([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);





    /// <summary>
    /// Set separately from SetBkColor, so text and background colors change independently.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetTextColor([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);


    /// <summary>
    /// Edges come in left, top, right, bottom order, the same as MiViewportClass.ZoomToRect, so (0,
    /// 0, 10, 5) spans 10 in x and 5 in y.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Rectangle([System.Runtime.InteropServices.In] double left, [System.Runtime.InteropServices.In] double top, [System.Runtime.InteropServices.In] double right, [System.Runtime.InteropServices.In] double bottom);


    /// <summary>
    /// flags has DefaultParameterValue 0, so C# callers may pass only x, y and color.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void DrawHandle([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] int flags);


    /// <summary>
    /// A solid fill in one OLE_COLOR; SetHatchBrush and SetNullBrush are the other brush setters.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetSolidBrush([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);


    [System.Runtime.InteropServices.DispId(16)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetNullBrush( );


    /// <summary>
    /// Places a BSTR string at a single point, whereas DrawText takes a w by h box and an EDRAWTEXT
    /// format.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void TextOut([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText);


    /// <summary>
    /// Takes stdole.IFontDisp, the standard OLE font dispatch interface, so any font object
    /// exposing it can be passed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetFont([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp pFont);


    /// <summary>
    /// Converts local doubles to device ints through out parameters; this declaration leaves
    /// rounding to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ToDC([System.Runtime.InteropServices.In] double xLocal, [System.Runtime.InteropServices.In] double yLocal, out int xdc, out int ydc);


    /// <summary>
    /// The reverse of ToDC by signature: two ints in, two doubles out.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FromDC([System.Runtime.InteropServices.In] int xdc, [System.Runtime.InteropServices.In] int ydc, out double xLocal, out double yLocal);


    /// <summary>
    /// Accepts any COM object as IUnknown, while Render below requires a MiGraphic.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Compose([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pGraphic);





    [System.Runtime.InteropServices.DispId(24)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Render([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiGraphic pGraphic);


    /// <summary>
    /// Sets one point, given as local doubles, to an OLE_COLOR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetPixel([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);


    [System.Runtime.InteropServices.DispId(26)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetNullPen( );


    /// <summary>
    /// Takes device ints like MiViewportClass.HitTest, but receives both the graphic and a
    /// MiHitTestResult as arguments and returns nothing, whereas the viewport method returns a
    /// result.
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void HitTest([System.Runtime.InteropServices.In] int xdc, [System.Runtime.InteropServices.In] int ydc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiGraphic pGraphic, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiHitTestResult pHitTestResult);


    /// <summary>
    /// Works like FromDC but yields parent coordinates instead of local ones.
    /// </summary>
    [System.Runtime.InteropServices.DispId(30)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ParentFromDC([System.Runtime.InteropServices.In] int xdc, [System.Runtime.InteropServices.In] int ydc, out double xParent, out double yParent);


    /// <summary>
    /// transPerCent defaults to 100 when omitted; the destination and size are doubles, so the
    /// image is placed in local coordinates.
    /// </summary>
    [System.Runtime.InteropServices.DispId(31)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RenderImage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pPicture, [System.Runtime.InteropServices.In] double xdest, [System.Runtime.InteropServices.In] double ydest, [System.Runtime.InteropServices.In] double width, [System.Runtime.InteropServices.In] double Height, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(100)] int transPerCent);


    /// <summary>
    /// ToParent and FromParent map between local and parent doubles, the same two spaces that
    /// FromDC and ParentFromDC reach from device ints.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ToParent([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, out double xParent, out double yParent);


    [System.Runtime.InteropServices.DispId(33)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FromParent([System.Runtime.InteropServices.In] double xParent, [System.Runtime.InteropServices.In] double yParent, out double x, out double y);


    /// <summary>
    /// format is an EDRAWTEXT value, and CalcTextExtent returns a width and height for bstrText
    /// that can be used to choose w and h.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void DrawText([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In] double w, [System.Runtime.InteropServices.In] double h, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("Dortevan.Internals.EDRAWTEXT")] EDRAWTEXT format);


    /// <summary>
    /// A bool switch, separate from the int mode passed to SetBkMode.
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetOpaque([System.Runtime.InteropServices.In] bool bOpaque);


    /// <summary>
    /// Returns width and Height for the given text through out parameters.
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void CalcTextExtent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText, out double width, out double Height);


    /// <summary>
    /// Takes width and Height as integers, unlike the double sizes that RenderImage takes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(37)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void CreateStage([System.Runtime.InteropServices.In] int width, [System.Runtime.InteropServices.In] int Height);


    /// <summary>
    /// Opacity defaults to 100 when omitted, matching the default of RenderImage's transPerCent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RenderStage([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(100)] int Opacity);


    /// <summary>
    /// Returns an IPictureDisp, the same type that RenderImage, RenderImageChroma and Wallpaper
    /// accept.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [return: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
    stdole.IPictureDisp StageAsPicture( );


    [System.Runtime.InteropServices.DispId(40)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void DestroyStage( );


    /// <summary>
    /// crChroma is an OLE_COLOR; unlike RenderImage there is no size or percentage, only a
    /// destination point.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RenderImageChroma([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pPicture, [System.Runtime.InteropServices.In] double xdest, [System.Runtime.InteropServices.In] double ydest, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint crChroma);


    /// <summary>
    /// bStretch defaults to true when omitted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Wallpaper([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pPicture, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] bool bStretch);


    /// <summary>
    /// pData is passed as a 32-bit int alongside width, Height and stride; stride is given
    /// separately because a row in memory may be wider than width.
    /// </summary>
    [System.Runtime.InteropServices.DispId(43)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [return: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
    stdole.IPictureDisp CreateImagePicture([System.Runtime.InteropServices.In] int pData, [System.Runtime.InteropServices.In] int width, [System.Runtime.InteropServices.In] int Height, [System.Runtime.InteropServices.In] int stride);


    /// <summary>
    /// Index is a plain int with no enum, and color is an OLE_COLOR like the one SetSolidBrush
    /// takes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(44)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetHatchBrush([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);
    #endregion
}
}
