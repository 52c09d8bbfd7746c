/*
 * Lets new MiGraphicState() create a MiGraphicStateClass COM object. One reference carries the
 * members of both IMiGraphicState and _IMiGraphicStateEvents_Event.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using stdole;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("0A14B9FA-83F3-4D7E-B2E3-09AAA3177589")]
    [CoClass(typeof(MiGraphicStateClass))]
    public interface MiGraphicState : IMiGraphicState, _IMiGraphicStateEvents_Event
    {
    }
}
