/*
 * Joins IExpressionDm with the component events, and through CoClass, new ExpressionDm() creates
 * an ExpressionDmClass COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("6ee873a0-0d19-11d2-894d-006097c3ed04")]
    [CoClass(typeof(ExpressionDmClass))]
    public interface ExpressionDm : IExpressionDm, _IAvpComponentEvents_Event
    {
    }
}
