/*
 * Merges _VsDataCanvas with the event interface __VsDataCanvas_Event; new VsDataCanvas() creates a
 * VsDataCanvasClass instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [ComImport]
    [Guid("7E4AA159-514C-48C1-AE49-612DA2334D26")]
    [CoClass(typeof(VsDataCanvasClass))]
    public interface VsDataCanvas : _VsDataCanvas, __VsDataCanvas_Event
    {
    }
}
