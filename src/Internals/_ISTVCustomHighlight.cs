/*
 * COM-imported dual interface with two callbacks. Each passes a composite object and a
 * by-reference boolean, so the implementer decides whether that object is highlighted or added.
 */
namespace Dortevan.Internals {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("B2AEB16B-1434-11D6-8EDD-00B0D022C77C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _ISTVCustomHighlight {
        
        /// <summary>
        /// The value left in bHighlight when the method returns is what the caller reads back,
        /// because the flag is passed by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        void ConfirmHighlight([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IComposite obj, ref bool bHighlight);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        void ConfirmAdd([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IComposite obj, ref bool bAdd);
    }
}
