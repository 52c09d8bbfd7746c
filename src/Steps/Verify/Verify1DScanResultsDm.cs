/*
 * Joins IVerify1DScanResultsDm with the component event interface, and its CoClass attribute makes
 * new Verify1DScanResultsDm() create a Verify1DScanResultsDmClass.
 */
using Dortevan.Internals;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.Verify
{
    [ComImport]
    [Guid("54DF12DE-3D27-4E4C-BF30-065435B7E828")]
    [CoClass(typeof(Verify1DScanResultsDmClass))]
    public interface Verify1DScanResultsDm : IVerify1DScanResultsDm, _IAvpComponentEvents_Event
    {
    }
}
