/*
 * One interface carries both the members of _ComplexDatumView and the events of
 * __ComplexDatumView_Event, and constructing it with new gives a ComplexDatumViewClass object.
 */
using Dortevan.Steps;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;
using VB = Microsoft.VisualBasic;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("22C9ADFC-FF09-4950-8381-210ADE1A8A5D")]
    [CoClass(typeof(ComplexDatumViewClass))]
    public interface ComplexDatumView : _ComplexDatumView, __ComplexDatumView_Event
    {
    }
}
