/*
 * Exposes an xsd:any or xsd:anyAttribute wildcard from the parser's schema object model to managed
 * code as a COM dual interface. Every call goes through runtime COM interop to the native object,
 * not to managed code. The members first repeat those of the base interfaces, then add the
 * occurrence limits, the wildcard's namespace list and its content-processing rule.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents an xsd:any or xsd:anyAttribute element declaration. (ISchemaAny)
    /// </summary>
    [ComImport, Guid("50EA08BC-DD1B-4664-9A50-C2F40F4BD79A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISchemaAny : ISchemaParticle
    {
        /// <summary>
        /// The inherited members are declared again here because a ComImport interface lays out
        /// only the members it declares, in declaration order. They must stay in this order ahead
        /// of the new members, or calls reach the wrong native slot.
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

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5cb)]
        bool writeAnnotation([In, MarshalAs(UnmanagedType.IUnknown)] object annotationSink);

        /// <summary>
        /// Arrives as a VARIANT boxed into object, so callers must check its runtime type before
        /// converting it to a number.
        /// </summary>
        [DispId(0x5af)]
        object minOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5af)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x5ab)]
        object maxOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5ab)][return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Namespaces that the wildcard accepts, returned as a string collection held by the native
        /// object.
        /// </summary>
        [DispId(0x5b2)]
        ISchemaStringCollection namespaces { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b2)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Tells how content matched by the wildcard is processed, mapped onto the
        /// _SCHEMAPROCESSCONTENTS enum.
        /// </summary>
        [DispId(0x5b7), ComAliasName("Dortevan.Internals.SCHEMAPROCESSCONTENTS")]
        _SCHEMAPROCESSCONTENTS processContents { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b7)][return: ComAliasName("Dortevan.Internals.SCHEMAPROCESSCONTENTS")] get; }
    }
}
