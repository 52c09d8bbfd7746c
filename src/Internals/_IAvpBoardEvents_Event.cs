/*
 * Pairs _IAvpBoardEvents with its event provider, and is hidden in type libraries and not visible
 * to COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_IAvpBoardEvents), typeof(_IAvpBoardEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAvpBoardEvents_Event
    {
    }
}
