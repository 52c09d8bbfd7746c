/*
 * Declares the COM report connection interface, joining its methods and events and naming the
 * coclass that new creates.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Communications.Core
{
    [ComImport]
    [Guid("314951E4-EC95-42DF-9B84-6E0CC3E5DEDA")]
    [CoClass(typeof(AvpReportConnectionClass))]
    public interface AvpReportConnection : IAvpReportConnection, _IAvpReportConnectionEvents_Event
    {
    }
}
