/*
 * Lets C# write new EdDatum() to create EdDatumClass and handle its events.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("45D06BD9-59CC-43BD-94D8-F58F3E1D1C95")]
    [CoClass(typeof(EdDatumClass))]
    public interface EdDatum : _EdDatum, __EdDatum_Event
    {
    }
}
