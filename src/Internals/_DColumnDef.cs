/*
 * Declares a dispatch-only COM interface for a column definition whose single member, MoveTo, is
 * bound through IDispatch by DispId 31.
 */
namespace Dortevan.Internals {
    [System.Runtime.InteropServices.ComImport()]
    [System.Reflection.DefaultMember("_Caption")]
    [System.Runtime.InteropServices.Guid("3294EE31-3C6C-11D0-BADF-00201802BB87")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface _DColumnDef {
        
        /// <summary>
        /// The sub-column comes first and the sub-row second, both as 16-bit shorts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MoveTo(short SubColumn, short SubRow);
    }
}
