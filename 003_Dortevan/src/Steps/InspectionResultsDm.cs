using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(InspectionResultsDmClass))]
    public interface InspectionResultsDm : IInspectionResultsDm, _IInspectionResultsDmEvents_Event
    {
    }
}
