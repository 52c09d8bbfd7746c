/*
 * Declares the COM part queue connection interface, whose CoClass attribute lets new create
 * AvpPartQueueConnectionClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Communications.Core
{
    [ComImport]
    [Guid("D459C7F3-43FC-4B7E-8854-AAAB25009FAE")]
    [CoClass(typeof(AvpPartQueueConnectionClass))]
    public interface AvpPartQueueConnection : IAvpPartQueueConnection
    {
    }
}
