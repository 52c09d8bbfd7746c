/*
 * COM interface over IVsEventWindowRecord; because of CoClass, new VsEventWindowRecord() creates a
 * VsEventWindowRecordClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("5F609307-CA9F-4125-B73D-B8BDAF08DA0B")]
    [CoClass(typeof(VsEventWindowRecordClass))]
    public interface VsEventWindowRecord : IVsEventWindowRecord
    {
    }
}
