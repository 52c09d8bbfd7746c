using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCR
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(OCRTFResultsDmClass))]
    public interface OCRTFResultsDm : IOCRTFResultsDm, _IAvpComponentEvents_Event
    {
    }
}
