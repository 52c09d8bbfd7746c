/*
 * Declares a dispatch-only COM interface, bound to the server by its GUID, for reporting progress
 * as a completed-step count, a maximum and a text message.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dortevan.Internals
{
    [Guid("F40230F9-B57A-4000-8F47-59945D80E0E5")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CStepBoxCache
    {
        /// <summary>
        /// Calls go through IDispatch by ID 1, so that ID must match the server.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Progress([In] int stepsCompleted, [In] int maxSteps, [In][MarshalAs(UnmanagedType.BStr)] string msg);
    }
}
