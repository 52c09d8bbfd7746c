/*
 * Joins IGs1ResultsDm with the component events in a single COM interface, and new Gs1ResultsDm()
 * creates a Gs1ResultsDmClass via CoClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps.DMR
{
    [ComImport]
    [Guid("958585A2-6F66-48EA-9B77-BB8100866BE9")]
    [CoClass(typeof(Gs1ResultsDmClass))]
    public interface Gs1ResultsDm : IGs1ResultsDm, _IAvpComponentEvents_Event
    {
    }
}
