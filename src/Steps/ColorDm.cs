/*
 * Joins IColorDm and the component events in one COM type, so new ColorDm() creates a ColorDmClass
 * instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("494B8CA2-7D9E-4FAA-8B74-824D5A4B5665")]
    [CoClass(typeof(ColorDmClass))]
    public interface ColorDm : IColorDm, _IAvpComponentEvents_Event
    {
    }
}
