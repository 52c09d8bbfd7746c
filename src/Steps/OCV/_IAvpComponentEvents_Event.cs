/*
 * Maps the COM outgoing interface _IAvpComponentEvents onto .NET events.
 * _IAvpComponentEvents_EventProvider connects the handlers, and the type is hidden from
 * type-library browsers and invisible to COM.
 */
using Dortevan.Internals;
using Dortevan;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComEventInterface(typeof(_IAvpComponentEvents), typeof(_IAvpComponentEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAvpComponentEvents_Event
    {
    }
}
