/*
 * Exposes IDMRStep and the Dortevan.Steps.DMR event interface through one COM type, so one
 * reference reaches both; new DMRStep() builds a DMRStepClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.DMR
{
    [ComImport]
    [Guid("B9DD76DA-1754-11D2-BA4C-00A0C95EA139")]
    [CoClass(typeof(DMRStepClass))]
    public interface DMRStep : IDMRStep, _IAvpComponentEvents_Event
    {
    }
}
