using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(StructDmClass))]
    public interface StructDm : IStructDm, _IAvpComponentEvents_Event
    {
    }
}
