/*
 * COM interface over IVsEventWindowRecordCollection; because of CoClass, calling new on it creates
 * a VsEventWindowRecordCollectionClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("60C7D6FF-A8C4-44D2-B4C5-CB2360B15C6A")]
    [CoClass(typeof(VsEventWindowRecordCollectionClass))]
    public interface VsEventWindowRecordCollection : IVsEventWindowRecordCollection
    {
    }
}
