/*
 * Declares OCVRuntimeTool as a COM interface whose CoClass link lets `new` create an
 * OCVRuntimeToolClass; its base interfaces are written fully qualified.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("5CD30990-B4AE-11D2-990C-0060970C56FE")]
    [CoClass(typeof(OCVRuntimeToolClass))]
    public interface OCVRuntimeTool : global::Dortevan.Steps.OCV.IOCVRuntimeTool, global::Dortevan.Steps.OCV._IAvpComponentEvents_Event
    {
    }
}
