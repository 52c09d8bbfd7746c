/*
 * Through ComEventInterface, ties the _DBufMgrEvents source interface to
 * _DBufMgrEvents_EventProvider, which handles subscriptions; the interface is hidden and not
 * visible to COM.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(_DBufMgrEvents), typeof(_DBufMgrEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DBufMgrEvents_Event
    {
    }
}
