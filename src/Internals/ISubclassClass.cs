/*
 * Declares a creatable COM class whose one member forwards window-procedure calls to the COM
 * object.
 */
#pragma warning disable 108

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// With ComImport and a Guid, new ISubclassClass() creates the COM object by that class id.
    /// </summary>
    [ComImport]
    [Guid("71A2702F-C7D8-11D2-BEF8-525400DFB47A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ISubclassClass : _ISubclass, ISubclass
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        public virtual extern int WindowProc([In] int hwnd, [In] int iMsg, [In] int wParam, [In] int lParam);
    }
}
