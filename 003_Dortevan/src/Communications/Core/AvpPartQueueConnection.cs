using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Communications.Core
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(AvpPartQueueConnectionClass))]
    public interface AvpPartQueueConnection : IAvpPartQueueConnection
    {
    }
}
