/*
 * COM interface that joins IVSReportNetTransport with the transport events; new creates a
 * VSReportNetTransportClass through CoClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("ACE21A70-76B0-4085-9768-340E134521FA")]
    [CoClass(typeof(VSReportNetTransportClass))]
    public interface VSReportNetTransport : IVSReportNetTransport, _IVSReportTransportEvents_Event
    {
    }
}
