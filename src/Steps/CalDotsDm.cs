/*
 * Lets new CalDotsDm() create a CalDotsDmClass COM object exposing ICalDotsDm and component
 * events.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("49EC9232-41AF-11D2-B975-0060970C4FFA")]
    [CoClass(typeof(CalDotsDmClass))]
    public interface CalDotsDm : ICalDotsDm, _IAvpComponentEvents_Event
    {
    }
}
