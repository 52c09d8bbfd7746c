using Dortevan.Internals;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.Verify
{
    [ComImport]
    [Guid("None")]
    [CoClass(typeof(Verify1DResultsDmClass))]
    public interface Verify1DResultsDm : IVerify1DResultsDm, _IAvpComponentEvents_Event
    {
    }
}
