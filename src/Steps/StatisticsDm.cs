/*
 * Joins the IStatisticsDm members and _IAvpComponentEvents_Event events in one COM interface, so a
 * single reference both calls and subscribes.
 */
using Dortevan.Internals;
using MSXML2;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    /// <summary>
    /// Because of CoClass, new StatisticsDm() constructs a StatisticsDmClass instance typed as this
    /// interface.
    /// </summary>
    [ComImport]
    [Guid("732680E2-E2DE-11D2-9235-006008AD5027")]
    [CoClass(typeof(StatisticsDmClass))]
    public interface StatisticsDm : IStatisticsDm, _IAvpComponentEvents_Event
    {
    }
}
