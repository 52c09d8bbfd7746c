/*
 * Combines IISO15416Step with the component event interface; new ISO15416Step() creates an
 * ISO15416StepClass through CoClass.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.Verify
{
    [ComImport]
    [Guid("D8D96625-AC19-47CB-8CAC-62D223CDDF69")]
    [CoClass(typeof(ISO15416StepClass))]
    public interface ISO15416Step : IISO15416Step, _IAvpComponentEvents_Event
    {
    }
}
