/*
 * Event interface with no members, hidden in the type library and marked not visible to COM.
 */
using Dortevan.Devices;
using MSXML2;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface XMLDOMDocumentEvents_Event
    {
    }
}
