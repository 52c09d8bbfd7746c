/*
 * Combines ICoordDm with the component events in one COM interface, and CoClass makes new
 * CoordDm() create a CoordDmClass object.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("29343C50-2740-11D4-BE3E-0060979FA091")]
    [CoClass(typeof(CoordDmClass))]
    public interface CoordDm : ICoordDm, _IAvpComponentEvents_Event
    {
    }
}
