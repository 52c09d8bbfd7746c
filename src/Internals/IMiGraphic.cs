/*
 * Declares a dual COM interface for a graphic that is drawn by calling Render, which receives a
 * MiRenderContext interface to draw through.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("CBAD7E9B-D799-4E49-BC8E-CDDD2FAE9E55")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [DefaultMember("GraphicState")]
    public interface IMiGraphic
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Render([In, MarshalAs(UnmanagedType.Interface)] MiRenderContext context);
    }
}
