/*
 * Declares the MSXML collection of namespace prefixes as a dual COM interface. An indexer named
 * item returns a prefix string by position, length gives the count, and GetEnumerator lets foreach
 * walk the same list.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("C90352F4-643C-4FBC-BB23-E996EB2D51FD")]
    public interface IMXNamespacePrefixes : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the object
        /// directly, and IndexerName keeps its COM-visible name as item.
        /// </summary>
        [DispId(0)]
        [IndexerName("item")]
        string this[[In] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1416)]
        int length
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1416)]
            get;
        }
        
        /// <summary>
        /// This member is marked hidden and restricted, as in the type library, and the marshaler
        /// turns the native enumerator into an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
