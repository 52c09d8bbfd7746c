/*
 * Declares the dual COM interface that cTimingHelperClass implements. Calls reach the COM object
 * by vtable slot in declaration order or by DispId, so both must match the type library.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("FE1D9E93-3908-45FD-AB4B-3E78A3871701")]
    [ComImport]
    public interface _cTimingHelper
    {
        /// <summary>
        /// Omitted arguments default to an empty caption and bDisable set to true.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartTiming([In] [Out] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string caption, [In] [Out] [Optional][DefaultParameterValue(true)] ref bool bDisable);

        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Lap([In] [Out] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string caption);

        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopTiming();
    }
}
