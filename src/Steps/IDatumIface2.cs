/*
 * Declares a hidden COM dual interface with two members that take a parent window handle as an
 * int, one of which also updates a caller's X and Y position in place.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("4850E08A-03AF-11D2-8944-006097C3ED04")]
    public interface IDatumIface2
    {
        /// <summary>
        /// pYLocation and pXLocation are passed by reference, so the values in the caller's
        /// variables may change after the call.
        /// </summary>
        [DispId(0x60020000)]
        void ShowDatumEditor([In] int hParentWnd, [In, Out] ref int pYLocation, [In, Out] ref int pXLocation, [In] int editorType);
        [DispId(0x60020001)]
        void StoreDatumParams([In] int hParentWnd, [In] int acceptEntries);
    }
}
