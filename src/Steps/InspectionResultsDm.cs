/*
 * Declares InspectionResultsDm as a COM interface whose CoClass attribute makes `new
 * InspectionResultsDm()` create an InspectionResultsDmClass, exposing IInspectionResultsDm members
 * plus _IInspectionResultsDmEvents_Event events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("0D8EC610-0D37-11D2-894D-006097C3ED04")]
    [CoClass(typeof(InspectionResultsDmClass))]
    public interface InspectionResultsDm : IInspectionResultsDm, _IInspectionResultsDmEvents_Event
    {
    }
}
