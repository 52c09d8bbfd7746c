/*
 * Lets C# write new FrameDm() to create a FrameDmClass COM object with events.
 */
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("08D4A080-0D37-11D2-894D-006097C3ED04")]
    [CoClass(typeof(FrameDmClass))]
    public interface FrameDm : IFrameDm, _IAvpComponentEvents_Event
    {
    }
}
