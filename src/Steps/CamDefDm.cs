/*
 * Lets new CamDefDm() create a CamDefDmClass COM object exposing ICamDefDm plus component events
 * together.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("F9E18D61-F388-11D3-B500-00609769E417")]
    [CoClass(typeof(CamDefDmClass))]
    public interface CamDefDm : ICamDefDm, _IAvpComponentEvents_Event
    {
    }
}
