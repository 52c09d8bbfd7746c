/*
 * Lets C# write new EventLogger() to create EventLoggerClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("45267414-280C-11D3-89F9-006097C3ED04")]
    [CoClass(typeof(EventLoggerClass))]
    public interface EventLogger : IEventLogger
    {
    }
}
