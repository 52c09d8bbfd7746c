/*
 * Binds the ThreadStep interface to ThreadStepClass through CoClass, so new ThreadStep() creates
 * that coclass with IThreadStep members and component events.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("91413B22-0DDD-11D2-894D-006097C3ED04")]
    [CoClass(typeof(ThreadStepClass))]
    public interface ThreadStep : IThreadStep, _IAvpComponentEvents_Event
    {
    }
}
