/*
 * Combines IFileDm and the component events so one reference reaches both, and new FileDm()
 * creates the FileDmClass COM object named by CoClass.
 */
using Dortevan.Internals;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("4f9932a1-eec4-11d3-b4f8-00609769e417")]
    [CoClass(typeof(FileDmClass))]
    public interface FileDm : IFileDm, _IAvpComponentEvents_Event
    {
    }
}
