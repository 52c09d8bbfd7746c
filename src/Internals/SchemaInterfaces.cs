/*
 * Declares COM interop interfaces that let managed code read an XML schema object model held by a
 * COM component. No state lives on the managed side: each property read or method call is
 * forwarded by the runtime to the underlying COM object. A caller gets an item, reads its common
 * members (name, namespace, id, item type), and casts it to a more specific interface such as
 * element, model group or notation to reach the extra members. Collections expose items by
 * position, by local name, or by name plus namespace, and also support foreach. Member order,
 * GUIDs and DispIds must match the component's interface layout, or calls reach the wrong slot.
 */
namespace Dortevan.Internals {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    
    
    /// <summary>
    /// Common base for schema items. The Guid is the COM interface identity: casting a COM object
    /// to this interface performs a QueryInterface with it, and a wrong value makes the cast throw
    /// InvalidCastException. Because the interface is dual, early-bound calls go through the vtable
    /// in declaration order, so members must not be reordered, removed or inserted.
    /// </summary>
    [Guid("50EA08B3-DD1B-4664-9A50-C2F40F4BD79A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface ISchemaItem {
        /// <summary>
        /// String properties are marshaled from BSTR; a null BSTR arrives as a null string, so
        /// callers should test before using the value.
        /// </summary>
        [DispId(1457)]
        string name {
            [DispId(1457)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        
        [DispId(1459)]
        string namespaceURI {
            [DispId(1459)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        
        /// <summary>
        /// Returns the owning schema as a COM interface pointer wrapped in a runtime callable
        /// wrapper, so the item and its schema can be navigated in both directions.
        /// </summary>
        [DispId(1467)]
        ISchema schema {
            [DispId(1467)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        
        [DispId(1440)]
        string id {
            [DispId(1440)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        
        /// <summary>
        /// The ComAliasName only records the type library alias; the value itself is read as the
        /// SOMITEMTYPE enum, and callers typically check it before casting the item to a narrower
        /// interface.
        /// </summary>
        [DispId(1446)]
        [ComAliasName("Dortevan.Internals.SOMITEMTYPE")]
        SOMITEMTYPE itemType {
            [DispId(1446)]
            [return: ComAliasName("Dortevan.Internals.SOMITEMTYPE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        
        [DispId(1478)]
        IVBSAXAttributes unhandledAttributes {
            [DispId(1478)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        
        /// <summary>
        /// The sink is passed as a raw IUnknown, so any COM object may be given; the Boolean result
        /// comes straight from the component.
        /// </summary>
        [DispId(1483)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool writeAnnotation([MarshalAs(UnmanagedType.IUnknown), In()] object annotationSink);
    }

    /// <summary>
    /// Element interface. COM interop does not lay out base interface members in a derived
    /// interface's vtable, so every ISchemaItem member is declared again here with new and the same
    /// DispId, followed by minOccurs and maxOccurs, and then the element's own members. Keeping
    /// this exact order keeps each call on its matching vtable slot.
    /// </summary>
    [Guid("50EA08B7-DD1B-4664-9A50-C2F40F4BD79A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface ISchemaElement : ISchemaParticle {
        [DispId(1457)]
        new string name {
            [DispId(1457)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1459)]
        new string namespaceURI {
            [DispId(1459)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1467)]
        new ISchema schema {
            [DispId(1467)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1440)]
        new string id {
            [DispId(1440)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1446)]
        [ComAliasName("Dortevan.Internals.SOMITEMTYPE")]
        new SOMITEMTYPE itemType {
            [DispId(1446)]
            [return: ComAliasName("Dortevan.Internals.SOMITEMTYPE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1478)]
        new IVBSAXAttributes unhandledAttributes {
            [DispId(1478)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1483)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool writeAnnotation([MarshalAs(UnmanagedType.IUnknown), In()] object annotationSink);

        /// <summary>
        /// Marshaled from a VARIANT into a boxed object, so the caller must inspect the runtime
        /// type before converting it to a number.
        /// </summary>
        [DispId(1455)]
        object minOccurs {
            [DispId(1455)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Also returned as a boxed VARIANT; callers should check its runtime type rather than
        /// assume a particular integer type.
        /// </summary>
        [DispId(1451)]
        object maxOccurs {
            [DispId(1451)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The element's type, returned as a schema type interface that the caller can cast further
        /// to reach type-specific members.
        /// </summary>
        [DispId(1476)]
        ISchemaType type {
            [DispId(1476)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The scope is returned as a complex type interface rather than a general item.
        /// </summary>
        [DispId(1469)]
        ISchemaComplexType scope {
            [DispId(1469)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1431)]
        string defaultValue {
            [DispId(1431)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1438)]
        string fixedValue {
            [DispId(1438)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1443)]
        bool isNillable {
            [DispId(1443)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Identity constraints come back as a generic item collection, so each entry is typed as
        /// ISchemaItem and needs a cast for constraint-specific members.
        /// </summary>
        [DispId(1441)]
        ISchemaItemCollection identityConstraints {
            [DispId(1441)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns another element, so the caller can follow the substitution group chain by
        /// reading this property repeatedly.
        /// </summary>
        [DispId(1471)]
        ISchemaElement substitutionGroup {
            [DispId(1471)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both derivation properties return the SCHEMADERIVATIONMETHOD enum; the ComAliasName only
        /// records its type library alias.
        /// </summary>
        [DispId(1472)]
        [ComAliasName("Dortevan.Internals.SCHEMADERIVATIONMETHOD")]
        SCHEMADERIVATIONMETHOD substitutionGroupExclusions {
            [DispId(1472)]
            [return: ComAliasName("Dortevan.Internals.SCHEMADERIVATIONMETHOD")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1433)]
        [ComAliasName("Dortevan.Internals.SCHEMADERIVATIONMETHOD")]
        SCHEMADERIVATIONMETHOD disallowedSubstitutions {
            [DispId(1433)]
            [return: ComAliasName("Dortevan.Internals.SCHEMADERIVATIONMETHOD")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1442)]
        bool isAbstract {
            [DispId(1442)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1444)]
        bool isReference {
            [DispId(1444)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Model group interface with the same layout rule as the element: the redeclared item members
    /// come first, then minOccurs and maxOccurs, then particles, all in the component's vtable
    /// order.
    /// </summary>
    [Guid("50EA08BB-DD1B-4664-9A50-C2F40F4BD79A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface ISchemaModelGroup : ISchemaParticle {
        [DispId(1457)]
        new string name {
            [DispId(1457)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1459)]
        new string namespaceURI {
            [DispId(1459)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1467)]
        new ISchema schema {
            [DispId(1467)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1440)]
        new string id {
            [DispId(1440)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1446)]
        [ComAliasName("Dortevan.Internals.SOMITEMTYPE")]
        new SOMITEMTYPE itemType {
            [DispId(1446)]
            [return: ComAliasName("Dortevan.Internals.SOMITEMTYPE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1478)]
        new IVBSAXAttributes unhandledAttributes {
            [DispId(1478)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1483)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool writeAnnotation([MarshalAs(UnmanagedType.IUnknown), In()] object annotationSink);

        [DispId(1455)]
        object minOccurs {
            [DispId(1455)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1451)]
        object maxOccurs {
            [DispId(1451)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Child particles of the group; each entry is an ISchemaItem that the caller casts to an
        /// element or a nested model group.
        /// </summary>
        [DispId(1461)]
        ISchemaItemCollection particles {
            [DispId(1461)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Read-only collection of schema items. Implementing IEnumerable lets foreach walk it through
    /// GetEnumerator, while length and the indexer give positional access.
    /// </summary>
    [Guid("50EA08B2-DD1B-4664-9A50-C2F40F4BD79A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface ISchemaItemCollection : IEnumerable {
        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers, and IndexerName exposes
        /// the C# indexer under the name item.
        /// </summary>
        [IndexerName("item")]
        [DispId(0)]
        ISchemaItem this[[In()] int index] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Looks an item up by local name only, so it cannot tell apart two items that share a name
        /// in different namespaces; use itemByQName for that case.
        /// </summary>
        [DispId(1423)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISchemaItem itemByName([MarshalAs(UnmanagedType.BStr), In()] string name);

        /// <summary>
        /// Looks an item up by both local name and namespace URI, passed to the component as two
        /// BSTRs.
        /// </summary>
        [DispId(1424)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISchemaItem itemByQName([MarshalAs(UnmanagedType.BStr), In()] string name, [MarshalAs(UnmanagedType.BStr), In()] string namespaceURI);

        /// <summary>
        /// Number of items; together with the indexer it supports a counted loop.
        /// </summary>
        [DispId(1447)]
        int length {
            [DispId(1447)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DispId -4 is the standard COM new-enum member, and the restricted and hidden flags keep
        /// it out of type library browsing. The custom marshaler wraps the returned IEnumVARIANT as
        /// a managed IEnumerator, so foreach works without extra code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Notation interface: it derives directly from ISchemaItem, so only the item members are
    /// redeclared, in their original order, before the two identifiers.
    /// </summary>
    [Guid("50EA08BE-DD1B-4664-9A50-C2F40F4BD79A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface ISchemaNotation : ISchemaItem {
        [DispId(1457)]
        new string name {
            [DispId(1457)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1459)]
        new string namespaceURI {
            [DispId(1459)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1467)]
        new ISchema schema {
            [DispId(1467)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1440)]
        new string id {
            [DispId(1440)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1446)]
        [ComAliasName("Dortevan.Internals.SOMITEMTYPE")]
        new SOMITEMTYPE itemType {
            [DispId(1446)]
            [return: ComAliasName("Dortevan.Internals.SOMITEMTYPE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1478)]
        new IVBSAXAttributes unhandledAttributes {
            [DispId(1478)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1483)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool writeAnnotation([MarshalAs(UnmanagedType.IUnknown), In()] object annotationSink);

        /// <summary>
        /// The system and public identifiers are separate BSTR properties, and either one may come
        /// back as a null string.
        /// </summary>
        [DispId(1473)]
        string systemIdentifier {
            [DispId(1473)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1465)]
        string publicIdentifier {
            [DispId(1465)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
