/*
 * Declares a hidden dual COM interface with two calls, each taking an hParentWnd passed as a
 * 32-bit int and a visibleFlag.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)), Guid("4850E088-03AF-11D2-8944-006097C3ED04")]
    public interface IStepIface2
    {
        /// <summary>
        /// pWidth and pHeight are filled in by the native side on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void ShowParams([In] int hParentWnd, out int pWidth, out int pHeight, [In] int visibleFlag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void StoreParams([In] int hParentWnd, [In] int bAcceptEntries, [In] int visibleFlag);
    }
}
