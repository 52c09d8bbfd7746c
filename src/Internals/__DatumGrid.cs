/*
 * Declares a dispatch-only COM interface with three calls, dispatched by IDs 1 to 3. Each passes
 * the IDatum involved when a datum changes or when its editor is shown or closed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Dortevan.Steps;

namespace Dortevan.Internals
{
    [Guid("FE2E90F5-61F3-4B9E-A2DA-72ABFE455562")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __DatumGrid
    {
        /// <summary>
        /// The datum is passed by reference in both directions, so an implementation can replace it
        /// and the caller receives the new object.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DatumChanged([In][Out][MarshalAs(UnmanagedType.Interface)] ref IDatum d);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnDatumEditorShown([In][Out][MarshalAs(UnmanagedType.Interface)] ref IDatum d);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnDatumEditorClosed([In][Out][MarshalAs(UnmanagedType.Interface)] ref IDatum d);
    }
}
