/*
 * Joins ISnapshotStep and the event interface, named with global:: prefixes, and maps new
 * SnapshotStep() to SnapshotStepClass.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("182A2A40-0D37-11D2-894D-006097C3ED04")]
    [CoClass(typeof(SnapshotStepClass))]
    public interface SnapshotStep : global::Dortevan.Steps.ISnapshotStep, global::Dortevan.Steps._IAvpComponentEvents_Event
    {
    }
}
