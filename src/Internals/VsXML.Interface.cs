/*
 * COM interface over _VsXML that adds no members; because of CoClass, new VsXML() creates a
 * VsXMLClass instance.
 */
using Dortevan.Devices;
using MSXML2;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("C8E7E959-80EA-5F35-8BF5-6E8AFD2EAAF7")]
    [CoClass(typeof(VsXMLClass))]
    public interface VsXML : _VsXML
    {
    }
}
