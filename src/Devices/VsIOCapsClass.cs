/*
 * Wraps a COM coclass whose only declared member, _SetWithString, passes a managed string to the
 * COM object marshalled as a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [ClassInterface(ClassInterfaceType.None), Guid("F67C85AA-AF70-45AE-9375-B66B4D193F6B"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsIOCapsClass : IVsIOCaps, VsIOCaps {
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _SetWithString([In, MarshalAs(UnmanagedType.BStr)] string str);

    }

}
