/*
 * COM interface over IVsDirectoryRecord; because of CoClass, new VsDirectoryRecord() creates a
 * VsDirectoryRecordClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("43AF833D-61BC-452C-9CBD-FD04A5AEC29D")]
    [CoClass(typeof(VsDirectoryRecordClass))]
    public interface VsDirectoryRecord : IVsDirectoryRecord
    {
    }
}
