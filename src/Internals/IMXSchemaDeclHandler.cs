/*
 * Declares the MSXML callback that a schema-aware reader calls for each element declaration it
 * meets, passing the declaration as an ISchemaElement interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("FA4BB38C-FAF9-4CCA-9302-D1DD0FE520DB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMXSchemaDeclHandler
    {
        [DispId(1403)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void schemaElementDecl([In, MarshalAs(UnmanagedType.Interface)] ISchemaElement oSchemaElement);
    }
}
