/*
 * Wraps IFileXfer as a COM interface without events, and new FileXfer() creates a FileXferClass
 * object through CoClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("8A471E15-7CB0-4721-ABE9-A5C20602671E")]
    [CoClass(typeof(FileXferClass))]
    public interface FileXfer : IFileXfer
    {
    }
}
