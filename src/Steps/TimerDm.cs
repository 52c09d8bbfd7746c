/*
 * Lets new TimerDm() create a TimerDmClass exposing the ITimerDm members and component events.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("0A83813C-7478-11D4-929B-00B0D03D45C1")]
    [CoClass(typeof(TimerDmClass))]
    public interface TimerDm : ITimerDm, _IAvpComponentEvents_Event
    {
    }
}
