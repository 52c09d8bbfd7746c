/*
 * Lets new ResizerClient() create a ResizerClientClass COM object, used through the members of
 * _ResizerClient.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("C711C695-F56B-434B-99AA-F9AFBF85B835")]
    [CoClass(typeof(ResizerClientClass))]
    public interface ResizerClient : _ResizerClient
    {
    }
}
