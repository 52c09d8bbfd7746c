/*
 * Joins IDMRResultsDm with the event interface of Dortevan.Steps.DMR, which is found first because
 * it is the file's own namespace; new DMRResultsDm() creates a DMRResultsDmClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.DMR
{
    [ComImport]
    [Guid("BA6A2198-1754-11D2-BA4C-00A0C95EA139")]
    [CoClass(typeof(DMRResultsDmClass))]
    public interface DMRResultsDm : IDMRResultsDm, _IAvpComponentEvents_Event
    {
    }
}
