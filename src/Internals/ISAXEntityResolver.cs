/*
 * Declares the COM callback through which a SAX parser asks a handler to resolve an external
 * entity by its public and system identifiers.
 */
namespace Dortevan.Internals
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("99BCA7BD-E8C4-4D5F-A0CF-6D907901FF07")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISAXEntityResolver
    {
        /// <summary>
        /// The object result travels as a VARIANT, and the identifiers come without character
        /// counts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object resolveEntity([System.Runtime.InteropServices.In] ref ushort pwchPublicId, [System.Runtime.InteropServices.In] ref ushort pwchSystemId);
    }
}
