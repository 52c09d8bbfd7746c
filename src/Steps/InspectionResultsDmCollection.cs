/*
 * Through CoClass, `new InspectionResultsDmCollection()` creates an
 * InspectionResultsDmCollectionClass, exposing IInspectionResultsDmCollection with the same
 * _IInspectionResultsDmEvents_Event events that InspectionResultsDm uses.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("78794E0A-5688-11D4-BB47-00B0D022CC2E")]
    [CoClass(typeof(InspectionResultsDmCollectionClass))]
    public interface InspectionResultsDmCollection : IInspectionResultsDmCollection, _IInspectionResultsDmEvents_Event
    {
    }
}
