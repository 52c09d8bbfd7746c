/*
 * Through CoClass, `new MaskDm()` creates a MaskDmClass, exposing IMaskDm members plus
 * _IAvpComponentEvents_Event events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("CA07DEA2-1EC0-11D2-91EA-006008AD5027")]
    [CoClass(typeof(MaskDmClass))]
    public interface MaskDm : IMaskDm, _IAvpComponentEvents_Event
    {
    }
}
