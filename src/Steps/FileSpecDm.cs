/*
 * Joins IFileSpecDm with the component events in one COM interface, so one reference carries both;
 * new FileSpecDm() creates a FileSpecDmClass.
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
    [Guid("B32FC420-D59E-11D2-9A54-00A0C9561608")]
    [CoClass(typeof(FileSpecDmClass))]
    public interface FileSpecDm : IFileSpecDm, _IAvpComponentEvents_Event
    {
    }
}
