/*
 * Ties the __ComplexDatumView dispinterface to its provider so managed handlers can attach to it.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComEventInterface(typeof(__ComplexDatumView), typeof(__ComplexDatumView_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __ComplexDatumView_Event
    {
    }
}
