/*
 * Hook is the type RegisterHook and UnregisterHook accept; new Hook() creates HookClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("970FBA7A-3375-41B9-A351-826E72A975BE")]
    [CoClass(typeof(HookClass))]
    public interface Hook : IHook
    {
    }
}
