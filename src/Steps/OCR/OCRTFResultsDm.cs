/*
 * Declares a COM interface whose CoClass attribute makes new OCRTFResultsDm() create an
 * OCRTFResultsDmClass, combining IOCRTFResultsDm with its events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCR
{
    [ComImport]
    [Guid("4C9B8E51-4A36-11D5-93DD-00B0D03D45C1")]
    [CoClass(typeof(OCRTFResultsDmClass))]
    public interface OCRTFResultsDm : IOCRTFResultsDm, _IAvpComponentEvents_Event
    {
    }
}
