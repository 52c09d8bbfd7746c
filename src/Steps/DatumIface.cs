/*
 * Exposes IDatumIface2 as a COM interface without events, and new DatumIface() creates a
 * DatumIfaceClass object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("4850E08A-03AF-11D2-8944-006097C3ED04")]
    [CoClass(typeof(DatumIfaceClass))]
    public interface DatumIface : IDatumIface2
    {
    }
}
