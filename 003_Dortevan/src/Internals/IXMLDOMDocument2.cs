using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("2933BF95-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMDocument2
    {
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode insertBefore([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Struct)] object refChild);

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode replaceChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode oldChild);

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode removeChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode childNode);

        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode appendChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild);

        [DispId(17)]
        bool hasChildNodes();

        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode cloneNode([In] bool deep);

        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_dataType();

        [DispId(26)]
        void set_dataType([In, MarshalAs(UnmanagedType.BStr)] string dataTypeName);

        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string transformNode([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet);

        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNodeList selectNodes([In, MarshalAs(UnmanagedType.BStr)] string queryString);

        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode selectSingleNode([In, MarshalAs(UnmanagedType.BStr)] string queryString);

        [DispId(35)]
        void transformNodeToObject([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet, [In, MarshalAs(UnmanagedType.Struct)] object outputObject);

        [DispId(41)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMElement createElement([In, MarshalAs(UnmanagedType.BStr)] string tagName);

        [DispId(42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocumentFragment createDocumentFragment();

        [DispId(43)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMText createTextNode([In, MarshalAs(UnmanagedType.BStr)] string data);

        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMComment createComment([In, MarshalAs(UnmanagedType.BStr)] string data);

        [DispId(45)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMCDATASection createCDATASection([In, MarshalAs(UnmanagedType.BStr)] string data);

        [DispId(46)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMProcessingInstruction createProcessingInstruction([In, MarshalAs(UnmanagedType.BStr)] string target, [In, MarshalAs(UnmanagedType.BStr)] string data);

        [DispId(47)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMAttribute createAttribute([In, MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(49)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMEntityReference createEntityReference([In, MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNodeList getElementsByTagName([In, MarshalAs(UnmanagedType.BStr)] string tagName);

        [DispId(54)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode createNode([In, MarshalAs(UnmanagedType.Struct)] object type, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string namespaceURI);

        [DispId(56)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode nodeFromID([In, MarshalAs(UnmanagedType.BStr)] string idString);

        [DispId(58)]
        bool load([In, MarshalAs(UnmanagedType.Struct)] object xmlSource);

        [DispId(62)]
        void abort();

        [DispId(63)]
        bool loadXML([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);

        [DispId(64)]
        void save([In, MarshalAs(UnmanagedType.Struct)] object destination);

        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMParseError validate();

        [DispId(204)]
        void setProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);

        [DispId(205)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
    }
}
