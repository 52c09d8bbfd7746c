using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(IOListDmClass))]
    public interface IOListDm : IIOListDm, _IAvpComponentEvents_Event
    {
    }
}
