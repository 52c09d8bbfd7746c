/*
 * Adds the component event interface to IAnnularPart; new AnnularPart() creates an
 * AnnularPartClass through the CoClass attribute.
 */
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("CCB16996-1D27-4AFC-A991-34D9F5DA96C2")]
    [CoClass(typeof(AnnularPartClass))]
    public interface AnnularPart : IAnnularPart, _IAvpComponentEvents_Event
    {
    }
}
