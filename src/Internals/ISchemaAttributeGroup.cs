/*
 * Gives managed code read access, through COM interop, to an attribute group declaration in the
 * parser's schema object model. Its leading item members carry the same dispatch IDs as those in
 * ISchemaAny. It adds the group's attributes and its attribute wildcard, which comes back as an
 * ISchemaAny.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the attribute group element declaration.
    /// </summary>
    [ComImport, Guid("50EA08BA-DD1B-4664-9A50-C2F40F4BD79A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISchemaAttributeGroup : ISchemaItem
    {
        /// <summary>
        /// As in ISchemaAny, these base members are declared again in slot order ahead of the
        /// group's own members, and moving them shifts the native vtable mapping.
        /// </summary>
        [DispId(0x5b1)]
        string name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b1)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5b3)]
        string namespaceURI { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b3)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5bb)]
        ISchema schema { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5bb)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x5a0)]
        string id { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a0)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5a6), ComAliasName("Dortevan.Internals.SOMITEMTYPE")]
        SOMITEMTYPE itemType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a6)][return: ComAliasName("Dortevan.Internals.SOMITEMTYPE")] get; }
        [DispId(0x5c6)]
        IVBSAXAttributes unhandledAttributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c6)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The sink is marshalled as a bare IUnknown pointer rather than as a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5cb)]
        bool writeAnnotation([In, MarshalAs(UnmanagedType.IUnknown)] object annotationSink);

        /// <summary>
        /// The group's wildcard, reached through the same ISchemaAny interface that describes
        /// element wildcards.
        /// </summary>
        [DispId(0x591)]
        ISchemaAny anyAttribute { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x591)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Attributes declared in the group, returned as a generic item collection rather than as a
        /// typed attribute list.
        /// </summary>
        [DispId(0x593)]
        ISchemaItemCollection attributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x593)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
