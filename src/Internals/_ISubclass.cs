/*
 * COM-imported dual interface with one window-procedure-shaped callback: it takes a window handle,
 * a message id and two message parameters, all as 32-bit ints, and returns an int result.
 */
namespace Dortevan.Internals {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("71A2702E-C7D8-11D2-BEF8-525400DFB47A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _ISubclass {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        int WindowProc(int hwnd, int iMsg, int wParam, int lParam);
    }
}
