/*
 * Declares a dual COM interface for a timer object with a VARIANT Item, an int Interval and a
 * hidden PulseTimer call. With no InterfaceType attribute, a ComImport interface is treated as
 * dual, so early-bound calls go by vtable slot in declaration order and these members must keep
 * their order.
 */
namespace Dortevan.Internals {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("71A27033-C7D8-11D2-BEF8-525400DFB47A")]
    [System.Runtime.InteropServices.TypeLibType((((System.Runtime.InteropServices.TypeLibTypeFlags.FDual 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface _CTimer {
        
        /// <summary>
        /// get_Item, let_Item and set_Item share one DispId because they are the read, value-assign
        /// and reference-assign forms of one Item member, with Item carried as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1073938434)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Item();

        [System.Runtime.InteropServices.DispId(1073938434)]
        void let_Item(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
                    System.Runtime.InteropServices.In] ref object Item);

        [System.Runtime.InteropServices.DispId(1073938434)]
        void set_Item(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct),
                    System.Runtime.InteropServices.In] ref object Item);

        [System.Runtime.InteropServices.DispId(1745027073)]
        int get_Interval();

        /// <summary>
        /// The new interval is passed by reference with In and Out, so the callee may write back
        /// into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        void set_Interval(
                    [System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref int p0);

        [System.Runtime.InteropServices.DispId(1610809347)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void PulseTimer();
    }
}
