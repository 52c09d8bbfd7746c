/*
 * COM interface for AutoFind objects; its CoClass attribute makes new AutoFind() create an
 * AutoFindClass instance.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.OCV
{
    [ComImport]
    [Guid("D80D4800-0D3B-11D2-894D-006097C3ED04")]
    [CoClass(typeof(AutoFindClass))]
    public interface AutoFind : IAutoFind, _IAvpComponentEvents_Event
    {
    }
}
