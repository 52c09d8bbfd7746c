namespace Dortevan.Internals {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A resizer calls back on this interface to ask the client to take a new height and to get the
    /// client's window handle.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C711C695-F56B-434B-99AA-F9AFBF85B835")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _ResizerClient {
        
        /// <summary>
        /// newHeight is passed by reference, so the client can adjust the requested height and the
        /// caller sees the adjusted value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        void ChangeHeightTo(ref int newHeight);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        int hWnd();
    }
}
