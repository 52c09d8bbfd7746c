/*
 * Carries the same GUID as IMonthView plus its event interface; new MonthView() creates a
 * MonthViewClass through CoClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace MSComCtl2
{
    [ComImport]
    [Guid("B43D9942-EDE5-5A4D-B838-3FAD41FAEAA2")]
    [CoClass(typeof(MonthViewClass))]
    public interface MonthView : IMonthView, DMonthViewEvents_Event
    {
    }
}
