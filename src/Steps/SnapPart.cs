/*
 * Joins ISnapPart with component events and maps new SnapPart() to SnapPartClass through CoClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("16D25910-0D37-11D2-894D-006097C3ED04")]
    [CoClass(typeof(SnapPartClass))]
    public interface SnapPart : ISnapPart, _IAvpComponentEvents_Event
    {
    }
}
