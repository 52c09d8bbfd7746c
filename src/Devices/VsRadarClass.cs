/*
 * Wraps a COM coclass for blips. BlipAdd takes a BSTR name and returns an int, while BlipStart,
 * BlipStop and BlipRemove each take an int id. GetBlips returns a VsBlipCollection interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [ComImport, Guid("2E8B76AA-EB03-405B-A281-B48F009BF246"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsRadarClass : IVsRadar, VsRadar {
        /// <summary>
        /// The returned COM interface pointer is wrapped as a VsBlipCollection runtime callable
        /// wrapper.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VsBlipCollection GetBlips();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int BlipAdd([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BlipRemove([In] int id);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void BlipStop([In] int id);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void BlipStart([In] int id);

    }

}
