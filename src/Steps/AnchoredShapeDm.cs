/*
 * Derives from IDatum alone and declares nothing; new AnchoredShapeDm() creates an
 * AnchoredShapeDmClass through CoClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("1E0D6190-E587-11D3-BE1A-0060979FA091")]
    [CoClass(typeof(AnchoredShapeDmClass))]
    public interface AnchoredShapeDm : IDatum
    {
    }
}
