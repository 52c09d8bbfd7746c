/*
 * Declares ROIShapeDm as a COM interface that inherits only IDatum, so, unlike its neighbours, it
 * exposes no component events. `new ROIShapeDm()` creates a ROIShapeDmClass.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("1E0D6190-E587-11D3-BE1A-0060979FA091")]
    [CoClass(typeof(ROIShapeDmClass))]
    public interface ROIShapeDm : IDatum
    {
    }
}
