/*
 * Exposes a COM object's methods and events to managed code through one interface type.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCR
{
    /// <summary>
    /// With ComImport and CoClass, writing new OCRTFTool() creates an OCRTFToolClass instance.
    /// </summary>
    [ComImport]
    [Guid("5536B3D3-C530-11D3-B4D9-00609769E417")]
    [CoClass(typeof(OCRTFToolClass))]
    public interface OCRTFTool : IOCRTFTool, Dortevan.Steps.OCR._IAvpComponentEvents_Event
    {
    }
}
