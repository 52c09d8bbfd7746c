/*
 * COM interface over IVsHPRecordCollection; because of CoClass, new VsHPRecordCollection() creates
 * a VsHPRecordCollectionClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("689C7BD8-923C-4065-84F7-9819AE34EF37")]
    [CoClass(typeof(VsHPRecordCollectionClass))]
    public interface VsHPRecordCollection : IVsHPRecordCollection
    {
    }
}
