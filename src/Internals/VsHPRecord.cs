/*
 * COM interface over IVsHPRecord; because of CoClass, new VsHPRecord() creates a VsHPRecordClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("61B12D1F-DABB-4044-996B-E8C7953C716B")]
    [CoClass(typeof(VsHPRecordClass))]
    public interface VsHPRecord : IVsHPRecord
    {
    }
}
