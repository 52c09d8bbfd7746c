/*
 * Pairs _VsDataStrip with its events; new VsDataStrip() builds a VsDataStripClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals.Core
{
    [ComImport]
    [Guid("2AEBDEE3-7F6B-4912-9EC1-82A88EECB6AC")]
    [CoClass(typeof(VsDataStripClass))]
    public interface VsDataStrip : _VsDataStrip, __VsDataStrip_Event
    {
    }
}
