using Dortevan.Internals;
using System.Collections;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(AngleDmClass))]
    public interface AngleDm : IAngleDm, _IAvpComponentEvents_Event
    {
    }
}
