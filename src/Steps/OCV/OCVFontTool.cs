/*
 * COM interface combining IOCVFontTool and component events; new OCVFontTool() creates the
 * OCVFontToolClass declared alongside it.
 */
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("54175C41-94EE-11D2-98FB-0060970C56FE")]
    [CoClass(typeof(OCVFontToolClass))]
    public interface OCVFontTool : IOCVFontTool, _IAvpComponentEvents_Event
    {
    }
}
