/*
 * Shares the GUID of IUpDown and adds its event interface; through CoClass, new UpDown() creates
 * an UpDownClass.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace MSComCtl2
{
    [ComImport]
    [Guid("6E1FE320-110C-5F13-9C3F-FAB7C71C6B5B")]
    [CoClass(typeof(UpDownClass))]
    public interface UpDown : IUpDown, DUpDownEvents_Event
    {
    }
}
