/*
 * COM interface for an OCV font, with IOCVFont members plus component events; new OCVFont()
 * creates OCVFontClass through CoClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("E5BD1140-498F-11D2-98CC-0060970C56FE")]
    [CoClass(typeof(OCVFontClass))]
    public interface OCVFont : IOCVFont, _IAvpComponentEvents_Event
    {
    }
}
