/*
 * COM interface over the MSXML2 IXMLDocument2 interface; because of CoClass, new XMLDocument()
 * creates an XMLDocumentClass instance.
 */
using Dortevan.Devices;
using MSXML2;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("2B8DE2FE-8D2D-11D1-B2FC-00C04FD915A9")]
    [CoClass(typeof(XMLDocumentClass))]
    public interface XMLDocument : IXMLDocument2
    {
    }
}
