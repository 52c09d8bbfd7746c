/*
 * Declares an empty, hidden, non-COM-visible interface that ComEventInterface pairs with the
 * _DGTTreeEvents source interface and _DGTTreeEvents_EventProvider.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DGTTreeEvents), typeof(_DGTTreeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DGTTreeEvents_Event
    {
    }
}
