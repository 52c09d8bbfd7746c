/*
 * Declares OCVResultsDm as a COM interface. Through its CoClass link, `new OCVResultsDm()` creates
 * an OCVResultsDmClass exposing IOCVResultsDm and component events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("1EC4FD10-81A1-11D3-A9BA-0060972546C9")]
    [CoClass(typeof(OCVResultsDmClass))]
    public interface OCVResultsDm : IOCVResultsDm, _IAvpComponentEvents_Event
    {
    }
}
