/*
 * Declares MSXML2 interfaces as empty dual, dispatchable, non-extensible COM interfaces keyed by
 * GUID, so COM objects can be held and passed under these types. Casting to one of them makes the
 * runtime query the object for that GUID, so a GUID that does not match makes the cast fail with
 * InvalidCastException. The base lists copy the type library's hierarchy: for example,
 * IXMLDOMAttribute and IXMLDOMElement sit under IXMLDOMNode, and IXMLDOMCDATASection sits under
 * IXMLDOMText.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

// The MSXML2 interfaces that the interop signatures name and that stand nowhere else in the
// declared part of MSXML2 (Dortevan_Internals_MSXML2.cs, MSXML2_TLB.cs). No line calls their members.
namespace Dortevan.Internals
{
    /// <summary>
    /// Eight of the interfaces below derive from IXMLDOMNode: seven directly, and
    /// IXMLDOMCDATASection through IXMLDOMText.
    /// </summary>
    [ComImport, Guid("2933BF80-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMNode
    {
    }

    /// <summary>
    /// Unlike the other interfaces here, IXMLDOMNodeList lists IEnumerable as a base while
    /// declaring no GetEnumerator of its own.
    /// </summary>
    [ComImport, Guid("2933BF82-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMNodeList : IEnumerable
    {
    }

    /// <summary>
    /// In a ComImport interface the runtime does not lay out base members ahead of derived ones.
    /// Any member added to a derived interface such as this one must therefore come after
    /// redeclared copies of the base interface's members, kept in type-library order.
    /// </summary>
    [ComImport, Guid("2933BF85-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMAttribute : IXMLDOMNode
    {
    }

    [ComImport, Guid("2933BF86-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMElement : IXMLDOMNode
    {
    }

    [ComImport, Guid("2933BF87-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMText : IXMLDOMNode
    {
    }

    [ComImport, Guid("2933BF88-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMComment : IXMLDOMNode
    {
    }

    [ComImport, Guid("2933BF89-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMProcessingInstruction : IXMLDOMNode
    {
    }

    /// <summary>
    /// IXMLDOMCDATASection sits two levels down, under IXMLDOMText and then IXMLDOMNode.
    /// </summary>
    [ComImport, Guid("2933BF8A-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMCDATASection : IXMLDOMText
    {
    }

    [ComImport, Guid("2933BF8E-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMEntityReference : IXMLDOMNode
    {
    }

    [ComImport, Guid("3EFAA413-272F-11D2-836F-0000F87A7782"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMDocumentFragment : IXMLDOMNode
    {
    }

    /// <summary>
    /// IXMLDOMParseError lists no base interface.
    /// </summary>
    [ComImport, Guid("3EFAA426-272F-11D2-836F-0000F87A7782"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLDOMParseError
    {
    }

    /// <summary>
    /// IXSLProcessor is the type that IXSLTemplate.createProcessor returns.
    /// </summary>
    [ComImport, Guid("2933BF92-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXSLProcessor
    {
    }

    /// <summary>
    /// IXMLElement2 is the type that IXMLDocument2.createElement returns.
    /// </summary>
    [ComImport, Guid("2B8DE2FF-8D2D-11D1-B2FC-00C04FD915A9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IXMLElement2
    {
    }

    /// <summary>
    /// IVBSAXAttributes lists no base interface.
    /// </summary>
    [ComImport, Guid("10DC0586-132B-4CAC-8BB3-DB00AC8B7EE0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IVBSAXAttributes
    {
    }

    /// <summary>
    /// The schema interfaces form a chain: ISchema and ISchemaType derive from ISchemaItem, and
    /// ISchemaComplexType derives from ISchemaType.
    /// </summary>
    [ComImport, Guid("50EA08B4-DD1B-4664-9A50-C2F40F4BD79A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface ISchema : ISchemaItem
    {
    }

    [ComImport, Guid("50EA08B8-DD1B-4664-9A50-C2F40F4BD79A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface ISchemaType : ISchemaItem
    {
    }

    [ComImport, Guid("50EA08B9-DD1B-4664-9A50-C2F40F4BD79A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface ISchemaComplexType : ISchemaType
    {
    }
}

// The type-library namespaces that files open with `using MSXML2;` and `using VBA;`.
namespace MSXML2
{
}

namespace VBA
{
}
