/*
 * Combines IAngleDm with the component event interface; the CoClass attribute makes new AngleDm()
 * create an AngleDmClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("63A06340-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(AngleDmClass))]
    public interface AngleDm : IAngleDm, _IAvpComponentEvents_Event
    {
    }
}
