/*
 * Joins IAcqCfgDm with the component event interface, and through CoClass new AcqCfgDm() creates
 * an AcqCfgDmClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("342EE91F-1099-4688-96C0-F242D7FFD2CC")]
    [CoClass(typeof(AcqCfgDmClass))]
    public interface AcqCfgDm : IAcqCfgDm, _IAvpComponentEvents_Event
    {
    }
}
