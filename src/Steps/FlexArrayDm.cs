/*
 * Joins IFlexArrayDm with the component events in one COM interface, and calling new FlexArrayDm()
 * creates a FlexArrayDmClass object.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("8414D181-E0B8-11D3-BB0E-00A0C95EA139")]
    [CoClass(typeof(FlexArrayDmClass))]
    public interface FlexArrayDm : IFlexArrayDm, _IAvpComponentEvents_Event
    {
    }
}
