/*
 * Combines the members of _CTimer with the events of __CTimer_Event, and constructing CTimer with
 * new yields a CTimerClass instance.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("71A27033-C7D8-11D2-BEF8-525400DFB47A")]
    [CoClass(typeof(CTimerClass))]
    public interface CTimer : _CTimer, __CTimer_Event
    {
    }
}
