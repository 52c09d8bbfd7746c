/*
 * Matches UpDown except for the CoClass: new UpDown2() creates an UpDown2Class under the same
 * GUID.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace MSComCtl2
{
    [ComImport]
    [Guid("6E1FE320-110C-5F13-9C3F-FAB7C71C6B5B")]
    [CoClass(typeof(UpDown2Class))]
    public interface UpDown2 : IUpDown, DUpDownEvents_Event
    {
    }
}
