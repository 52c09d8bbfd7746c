using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(ResizerClientClass))]
    public interface ResizerClient : _ResizerClient
    {
    }
}
