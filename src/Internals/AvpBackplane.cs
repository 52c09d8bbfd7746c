/*
 * Joins backplane members and events in one COM interface; through CoClass, new creates
 * AvpBackplaneClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("5F54E3AC-D892-11D3-B6C4-D9E267610567")]
    [CoClass(typeof(AvpBackplaneClass))]
    public interface AvpBackplane : IAvpBackplane, _IAvpBackplaneEvents_Event
    {
    }
}
