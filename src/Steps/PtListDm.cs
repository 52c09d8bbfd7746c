/*
 * Declares a COM-imported interface that combines IPtListDm with the _IAvpComponentEvents_Event
 * events under one type.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime;
using System;

namespace Dortevan.Steps
{
    /// <summary>
    /// Because of CoClass, writing new PtListDm() in C# creates a PtListDmClass instance.
    /// </summary>
    [ComImport]
    [Guid("874487D0-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(PtListDmClass))]
    public interface PtListDm : IPtListDm, _IAvpComponentEvents_Event
    {
    }
}
