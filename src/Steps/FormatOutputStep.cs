/*
 * Joins IFormatOutputStep and _IAvpComponentEvents_Event into one COM interop type, so a single
 * reference reaches both.
 */
using Dortevan.Internals;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    /// <summary>
    /// ComImport with CoClass lets C# code write new FormatOutputStep(), which creates a
    /// FormatOutputStepClass instance.
    /// </summary>
    [ComImport]
    [Guid("5174776D-E42B-4EBC-8173-557B7261746D")]
    [CoClass(typeof(FormatOutputStepClass))]
    public interface FormatOutputStep : IFormatOutputStep, _IAvpComponentEvents_Event
    {
    }
}
