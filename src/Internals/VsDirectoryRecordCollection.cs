/*
 * COM interface over IVsDirectoryRecordCollection; because of CoClass, calling new on it creates a
 * VsDirectoryRecordCollectionClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("C9ED2215-2791-49CE-9E16-B2AF163F7432")]
    [CoClass(typeof(VsDirectoryRecordCollectionClass))]
    public interface VsDirectoryRecordCollection : IVsDirectoryRecordCollection
    {
    }
}
