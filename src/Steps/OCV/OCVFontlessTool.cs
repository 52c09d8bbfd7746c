/*
 * Declares OCVFontlessTool as a creatable COM interface. Its CoClass link makes `new
 * OCVFontlessTool()` build an OCVFontlessToolClass with tool members and component events.
 */
using Dortevan.Internals;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("87468D60-0D3D-11D2-894D-006097C3ED04")]
    [CoClass(typeof(OCVFontlessToolClass))]
    public interface OCVFontlessTool : IOCVFontlessTool, _IAvpComponentEvents_Event
    {
    }
}
