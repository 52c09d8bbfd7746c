/*
 * COM interop interface joining IStringDm with the component events; CoClass lets new StringDm()
 * create a StringDmClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("92E53910-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(StringDmClass))]
    public interface StringDm : IStringDm, _IAvpComponentEvents_Event
    {
    }
}
