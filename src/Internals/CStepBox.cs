/*
 * Adds no members to _CStepBox; the CoClass attribute makes new CStepBox() build a CStepBoxClass
 * instance.
 */
using Dortevan.Steps;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("A2CF2C1A-B134-4C75-8173-6A77A4F69B63")]
    [CoClass(typeof(CStepBoxClass))]
    public interface CStepBox : _CStepBox
    {
    }
}
