using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(GTTreeClass))]
    public interface GTTree : _DGTTree, _DGTTreeEvents_Event
    {
    }
}
