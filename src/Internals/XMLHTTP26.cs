/*
 * COM interface over the MSXML2 IXMLHTTPRequest interface; because of CoClass, new XMLHTTP26()
 * creates an XMLHTTP26Class instance.
 */
using Dortevan.Devices;
using MSXML2;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("ED8C108D-4349-11D2-91A4-00C04F7969E8")]
    [CoClass(typeof(XMLHTTP26Class))]
    public interface XMLHTTP26 : IXMLHTTPRequest
    {
    }
}
