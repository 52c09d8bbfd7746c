/*
 * Merges IDoubleDm and the component events into one COM interface, and calling new DoubleDm()
 * creates a DoubleDmClass object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("6C01CE80-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(DoubleDmClass))]
    public interface DoubleDm : IDoubleDm, _IAvpComponentEvents_Event
    {
    }
}
