/*
 * Joins IGainOffset with _IAvpComponentEvents_Event; new GainOffset() creates a GainOffsetClass
 * object through the CoClass attribute.
 */
using Dortevan.Internals;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("0B09ECD0-0D37-11D2-894D-006097C3ED04")]
    [CoClass(typeof(GainOffsetClass))]
    public interface GainOffset : IGainOffset, _IAvpComponentEvents_Event
    {
    }
}
