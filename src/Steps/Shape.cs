/*
 * Declares the Shape COM interface, which adds no members of its own: it joins IDatum with the
 * event interface, and CoClass maps new Shape() to ShapeClass.
 */
using Dortevan.Internals;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;
using stdole;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("1E0D6190-E587-11D3-BE1A-0060979FA091")]
    [CoClass(typeof(ShapeClass))]
    public interface Shape : IDatum, _IAvpComponentEvents_Event
    {
    }
}
