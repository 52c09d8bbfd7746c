/*
 * Lets new MiRenderContext() create a MiRenderContextClass COM object, the context that
 * IOInfoClass.Render and RenderIOPoint take.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using stdole;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("DD8ADA80-0758-4624-98E3-0FC9D591C10E")]
    [CoClass(typeof(MiRenderContextClass))]
    public interface MiRenderContext : IMiRenderContext
    {
    }
}
