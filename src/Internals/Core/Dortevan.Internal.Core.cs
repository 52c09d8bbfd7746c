/*
 * Declares the COM dual interface through which managed code drives a data strip object. Paired
 * get_ and set_ methods stand for its properties, and the other methods copy, render, map
 * coordinates and add traces. The runtime supplies every body, so each call goes to the COM object
 * behind the interface, and the zoom, axis and unit values live on that object rather than in
 * managed state. Because the interface is ComImport, the order of its methods fixes the vtable
 * slots the runtime calls, so members must not be reordered, inserted or removed.
 */
namespace Dortevan.Internals.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier used when the runtime queries the COM object for this
    /// interface, so it must match the registered type library or casts to this interface fail.
    /// FDual lets callers bind either through the vtable or through IDispatch by DispId, and
    /// FHidden keeps the interface out of browsing tools.
    /// </summary>
    [ComImport, Guid("2AEBDEE3-7F6B-4912-9EC1-82A88EECB6AC"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _VsDataStrip
    {
        /// <summary>
        /// Each property's accessors share one DispId, so late-bound callers reach both halves of
        /// AsString through the same number. The setter takes its BSTR by reference, which means
        /// the COM side may write back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001F)]
        void set_AsString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [SpecialName, DispId(0x6803001F)]
        string get_AsString();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001E)]
        void set_CaptionOffsetX([In, Out] ref int p0);
        [SpecialName, DispId(0x6803001E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_CaptionOffsetX();
        [SpecialName, DispId(0x6803001D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CaptionOffsetY([In, Out] ref int p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001D)]
        int get_CaptionOffsetY();
        [SpecialName, DispId(0x6803001C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CurZoomPreset([In, Out] ref int p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001C)]
        int get_CurZoomPreset();
        /// <summary>
        /// SetZoomPresetY passes its bounds by value. GetZoomPresetY returns the pair for the same
        /// index by writing into its ref arguments, so the caller's variables are overwritten.
        /// </summary>
        [DispId(0x60030023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetZoomPresetY([In] int i, [In] double minVal, [In] double maxVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030024)]
        void GetZoomPresetY([In] int i, [In, Out] ref double minVal, [In, Out] ref double maxVal);
        /// <summary>
        /// The manual zoom uses the same pattern as the presets, by value on set and by reference
        /// on get, but takes no index.
        /// </summary>
        [DispId(0x60030025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetManualZoomY([In] double minVal, [In] double maxVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030026)]
        void GetManualZoomY([In, Out] ref double minVal, [In, Out] ref double maxVal);
        [SpecialName, DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_NumZoomPresetY([In, Out] ref int p0);
        [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        int get_NumZoomPresetY();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030019)]
        void set_StripName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030019), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_StripName();
        [DispId(0x68030018), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AxisIntervalX([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030018), SpecialName]
        int get_AxisIntervalX();
        [SpecialName, DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AxisIntervalY([In, Out] ref int p0);
        [SpecialName, DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_AxisIntervalY();
        [SpecialName, DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UnitsX([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030016)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_UnitsX();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015), SpecialName]
        void set_UnitsY([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015), SpecialName]
        string get_UnitsY();
        /// <summary>
        /// Boolean properties are also passed by reference on set, and with no MarshalAs they use
        /// the default marshaling for COM interfaces, which is VARIANT_BOOL.
        /// </summary>
        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_InvertX([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_InvertX();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030013)]
        void set_UseManualZoomY([In, Out] ref bool p0);
        [DispId(0x68030013), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseManualZoomY();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012)]
        void set_UseAutoZoomY([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseAutoZoomY();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030011)]
        void set_UseSamplesX([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030011), SpecialName]
        bool get_UseSamplesX();
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_SampleDX([In, Out] ref int p0);
        [SpecialName, DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_SampleDX();
        /// <summary>
        /// The source strip is marshaled as a COM interface pointer, and the copy is carried out
        /// entirely by the COM object.
        /// </summary>
        [DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] VsDataStrip fromStrip);
        /// <summary>
        /// The canvas and the render context are In-only interface pointers, so nothing is handed
        /// back through these parameters.
        /// </summary>
        [DispId(0x6003002E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Render([In] double t0, [In, MarshalAs(UnmanagedType.Interface)] VsDataCanvas dcanvas, [In, MarshalAs(UnmanagedType.Interface)] MiRenderContext context);
        /// <summary>
        /// FlipY, FlipX, XToVP and YToVP each take one double by value and return one, so none of
        /// them changes a value the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002F)]
        double FlipY([In] double Y);
        [DispId(0x60030030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double FlipX([In] double X);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030031)]
        double XToVP([In] double X);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030032)]
        double YToVP([In] double Y);
        /// <summary>
        /// AddTrace returns the new trace as an interface pointer. When omitted, cat defaults to
        /// DLINK_CAT.DLINK_REPORT and FieldIndex to -1. FieldIndex is marked In and Out, so the COM
        /// side may return a value through it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030033)]
        VsDataTrace AddTrace([In, MarshalAs(UnmanagedType.BStr)] string LinkName, [DefaultParameterValue(DLINK_CAT.DLINK_REPORT), Optional, In] DLINK_CAT cat, [Out, DefaultParameterValue(-1), In, Optional] ref int FieldIndex);
    }
}
