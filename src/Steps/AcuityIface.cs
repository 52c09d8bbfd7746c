/*
 * Exposes IAcuityIface2 under its own GUID; new AcuityIface() creates an AcuityIfaceClass through
 * the CoClass attribute.
 */
using Dortevan.Internals;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using stdole;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("4850E086-03AF-11D2-8944-006097C3ED04")]
    [CoClass(typeof(AcuityIfaceClass))]
    public interface AcuityIface : IAcuityIface2
    {
    }
}
