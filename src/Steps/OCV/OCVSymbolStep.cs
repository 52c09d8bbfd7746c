/*
 * Declares OCVSymbolStep as a creatable COM interface. `new OCVSymbolStep()` instantiates
 * OCVSymbolStepClass, giving callers the IOCVSymbolStep members plus component events.
 */
using Dortevan.Internals;
using Dortevan;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("85B7BB70-0D3D-11D2-894D-006097C3ED04")]
    [CoClass(typeof(OCVSymbolStepClass))]
    public interface OCVSymbolStep : IOCVSymbolStep, _IAvpComponentEvents_Event
    {
    }
}
