/*
 * Declares a dual COM interface for a backplane object that owns vision systems. It can build a
 * system from a name and AvpBoardInfo, add or remove software systems by name, create a typed
 * system that reports an id through an out parameter, and look up a system by integer id. It also
 * shows the debug and backplane windows and shuts down or frees its resources. Every call is
 * dispatched to the COM object.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("5F54E3AC-D892-11D3-B6C4-D9E267610567")]
    [ComImport]
    public interface IAvpBackplane
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        int ShutdownGlobalObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void CreateVisionSystem([In, MarshalAs(UnmanagedType.BStr)] string systemName, [In, MarshalAs(UnmanagedType.Interface)] AvpBoardInfo boardInfoObj);
        /// <summary>
        /// bShow travels as an int, while ShowBackplaneWindow below takes a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        void DebugWndShow([In] int bShow);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        void ShowBackplaneWindow([In] bool bShow);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AvpSystem SystemFromID([In] int id);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        EnumAddRemoveSystem CreateSoftwareSystem([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        EnumAddRemoveSystem RemoveSoftwareSystem([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// indexForThisType picks among systems of the same EnumSystemType. The callee fills dirID,
        /// and the outcome comes back as an EnumAddRemoveSystem value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        EnumAddRemoveSystem CreateSystem([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumSystemType ty, [In] int indexForThisType, out int dirID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void CleanUpResources();
    }
}
