/*
 * Presents IFileXferClient as a creatable COM interface without events, and new FileXferClient()
 * instantiates FileXferClientClass through CoClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("45124BDC-B253-4BCE-AF79-0FD85C969006")]
    [CoClass(typeof(FileXferClientClass))]
    public interface FileXferClient : IFileXferClient
    {
    }
}
