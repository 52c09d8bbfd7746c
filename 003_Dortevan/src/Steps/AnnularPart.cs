using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(AnnularPartClass))]
    public interface AnnularPart : IAnnularPart, _IAvpComponentEvents_Event
    {
    }
}
