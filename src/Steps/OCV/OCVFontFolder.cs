/*
 * Pairs the IOCVFlib interface with component events, and new OCVFontFolder() creates an
 * OCVFontFolderClass via CoClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("3C82D170-4D37-11D2-98CC-0060970C56FE")]
    [CoClass(typeof(OCVFontFolderClass))]
    public interface OCVFontFolder : IOCVFlib, _IAvpComponentEvents_Event
    {
    }
}
