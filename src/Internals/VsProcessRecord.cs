/*
 * COM interface over IVsProcessRecord that adds no members; because of CoClass, new
 * VsProcessRecord() creates a VsProcessRecordClass.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("9978CB07-FB6D-4F87-ADFE-650582017712")]
    [CoClass(typeof(VsProcessRecordClass))]
    public interface VsProcessRecord : IVsProcessRecord
    {
    }
}
