/*
 * Declares RectDm as a COM interface. Its CoClass link lets `new RectDm()` create a RectDmClass
 * that offers IRectDm members and component events.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("8897C370-0D19-11D2-894D-006097C3ED04")]
    [CoClass(typeof(RectDmClass))]
    public interface RectDm : IRectDm, _IAvpComponentEvents_Event
    {
    }
}
