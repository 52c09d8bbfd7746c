/*
 * Lets new FreeThreadedDOMDocument26() create its coclass, combining IXMLDOMDocument2 calls with
 * document events.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("2933BF95-7B36-11D2-B20E-00C04F983E60")]
    [CoClass(typeof(FreeThreadedDOMDocument26Class))]
    public interface FreeThreadedDOMDocument26 : IXMLDOMDocument2, XMLDOMDocumentEvents_Event
    {
    }
}
