/*
 * Names _IMiGraphicStateEvents_EventProvider as the class that registers handlers for the
 * _IMiGraphicStateEvents source interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_IMiGraphicStateEvents), typeof(_IMiGraphicStateEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IMiGraphicStateEvents_Event
    {
    }
}
