/*
 * Joins IVerify1DResultsDm with the component event interface, and its CoClass attribute makes new
 * Verify1DResultsDm() create a Verify1DResultsDmClass.
 */
using Dortevan.Internals;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.Verify
{
    [ComImport]
    [Guid("253E5D00-784F-4705-BC73-6889BD67E671")]
    [CoClass(typeof(Verify1DResultsDmClass))]
    public interface Verify1DResultsDm : IVerify1DResultsDm, _IAvpComponentEvents_Event
    {
    }
}
