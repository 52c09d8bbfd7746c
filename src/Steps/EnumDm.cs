/*
 * Joins IEnumDm with the component events in one COM interface, and new EnumDm() creates an
 * EnumDmClass instance.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("6D9229A0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(EnumDmClass))]
    public interface EnumDm : IEnumDm, _IAvpComponentEvents_Event
    {
    }
}
