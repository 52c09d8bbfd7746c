/*
 * Declares a COM interop interface that joins IBinaryBlockDm's members with the
 * _IAvpComponentEvents_Event members.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    /// <summary>
    /// With ComImport and CoClass, writing new BinaryBlockDm() creates a BinaryBlockDmClass
    /// instance.
    /// </summary>
    [ComImport]
    [Guid("80329BAD-44FA-4ED2-92C5-22ED132CDE98")]
    [CoClass(typeof(BinaryBlockDmClass))]
    public interface BinaryBlockDm : IBinaryBlockDm, global::Dortevan.Steps._IAvpComponentEvents_Event
    {
    }
}
