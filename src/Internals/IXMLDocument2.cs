/*
 * Declares createElement, which takes its type as a VARIANT plus an optional second VARIANT and
 * returns an IXMLElement2. Leaving out var1 sends COM the standard missing-argument value.
 */
using Dortevan.Devices;
using MSXML2;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("2B8DE2FE-8D2D-11D1-B2FC-00C04FD915A9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDocument2
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLElement2 createElement([In, MarshalAs(UnmanagedType.Struct)] object vType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object var1);
    }
}
