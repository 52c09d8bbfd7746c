/*
 * Lets new CalResultDm() create a CalResultDmClass COM object exposing ICalResultDm plus component
 * events.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("79236DC0-2D91-11D4-BE3E-0060979FA091")]
    [CoClass(typeof(CalResultDmClass))]
    public interface CalResultDm : ICalResultDm, _IAvpComponentEvents_Event
    {
    }
}
