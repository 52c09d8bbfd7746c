/*
 * Joins IAreaDm with the component event interface; CoClass makes new AreaDm() create an
 * AreaDmClass whose events can be attached through that interface.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("64D217B0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(AreaDmClass))]
    public interface AreaDm : IAreaDm, _IAvpComponentEvents_Event
    {
    }
}
