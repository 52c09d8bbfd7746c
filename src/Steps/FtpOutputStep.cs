/*
 * Declares the COM interface FtpOutputStep; because of CoClass, C# code can write new
 * FtpOutputStep() to create FtpOutputStepClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("73600092-500F-495E-AA58-9F30445060FD")]
    [CoClass(typeof(FtpOutputStepClass))]
    public interface FtpOutputStep : IFtpOutputStep, _IAvpComponentEvents_Event
    {
    }
}
