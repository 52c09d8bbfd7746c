/*
 * COM interface that joins IVSReportTransport with the transport events; new creates a
 * VSReportTransportClass through CoClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("DD194347-F502-45CE-9F91-53F0F1D807D7")]
    [CoClass(typeof(VSReportTransportClass))]
    public interface VSReportTransport : IVSReportTransport, _IVSReportTransportEvents_Event
    {
    }
}
