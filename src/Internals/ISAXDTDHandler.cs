/*
 * Declares the callbacks a SAX parser makes for notation and unparsed-entity declarations in a
 * DTD, so that a managed object can receive them through COM. Each text value arrives as a
 * reference to its first UTF-16 unit plus a character count, and only that many units belong to
 * the value.
 */
namespace Dortevan.Internals
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E15C1BAF-AFB3-4D60-8C36-19A8C45DEFED")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISAXDTDHandler
    {
        /// <summary>
        /// Callers on this IUnknown-based interface bind by vtable slot, so the method order must
        /// match the native declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void notationDecl([System.Runtime.InteropServices.In] ref ushort pwchName, [System.Runtime.InteropServices.In] int cchName, [System.Runtime.InteropServices.In] ref ushort pwchPublicId, [System.Runtime.InteropServices.In] int cchPublicId, [System.Runtime.InteropServices.In] ref ushort pwchSystemId, [System.Runtime.InteropServices.In] int cchSystemId);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void unparsedEntityDecl([System.Runtime.InteropServices.In] ref ushort pwchName, [System.Runtime.InteropServices.In] int cchName, [System.Runtime.InteropServices.In] ref ushort pwchPublicId, [System.Runtime.InteropServices.In] int cchPublicId, [System.Runtime.InteropServices.In] ref ushort pwchSystemId, [System.Runtime.InteropServices.In] int cchSystemId, [System.Runtime.InteropServices.In] ref ushort pwchNotationName, [System.Runtime.InteropServices.In] int cchNotationName);
    }
}
