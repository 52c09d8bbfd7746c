/*
 * COM interface over IVsDirectoryInfo; because of CoClass, new VsDirectoryInfo() creates a
 * VsDirectoryInfoClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("36E7FCBC-A05A-4466-BFD7-BE5F6F3E227B")]
    [CoClass(typeof(VsDirectoryInfoClass))]
    public interface VsDirectoryInfo : IVsDirectoryInfo
    {
    }
}
