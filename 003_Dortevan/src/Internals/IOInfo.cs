using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(IOInfoClass))]
    public interface IOInfo : _IOInfo
    {
    }
}
