/*
 * Declares three handler types that pass an IDatum by reference, and binds __DatumGrid to its
 * event provider.
 */
using Dortevan.Steps;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    /// <summary>
    /// The datum is in and out by reference, so a handler may assign a different IDatum and the
    /// native caller receives it back.
    /// </summary>
    [ComVisible(false)]
    public delegate void __DatumGrid_DatumChangedEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IDatum d);

    [ComVisible(false)]
    public delegate void __DatumGrid_OnDatumEditorShownEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IDatum d);

    [ComVisible(false)]
    public delegate void __DatumGrid_OnDatumEditorClosedEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IDatum d);

    [ComEventInterface(typeof(__DatumGrid), typeof(__DatumGrid_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __DatumGrid_Event
    {
    }
}
