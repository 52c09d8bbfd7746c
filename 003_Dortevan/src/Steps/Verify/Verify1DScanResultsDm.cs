using Dortevan.Internals;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.Verify
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(Verify1DScanResultsDmClass))]
    public interface Verify1DScanResultsDm : IVerify1DScanResultsDm, _IAvpComponentEvents_Event
    {
    }
}
