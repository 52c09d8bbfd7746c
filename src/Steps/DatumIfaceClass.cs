/*
 * Wraps a hidden, creatable COM class whose two methods are forwarded to the COM object through
 * IDatumIface2 and DatumIface.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)), ClassInterface(ClassInterfaceType.None), Guid("4850E08B-03AF-11D2-8944-006097C3ED04")]
    public class DatumIfaceClass : IDatumIface2, DatumIface
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        public virtual extern void ShowDatumEditor([In] int hParentWnd, [In, Out] ref int pYLocation, [In, Out] ref int pXLocation, [In] int editorType);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreDatumParams([In] int hParentWnd, [In] int acceptEntries);
    }
}
