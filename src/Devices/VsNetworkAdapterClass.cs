/*
 * Wraps a COM coclass whose only declared member, _SetNetworkAdapter, is an extern stub that
 * passes a 32-bit unsigned value to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [Guid("6EBDD893-F1AE-439C-B7E0-AD1E63EE2A61"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsNetworkAdapterClass : IVsNetworkAdapter, VsNetworkAdapter {
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _SetNetworkAdapter(uint pNetworkAdapter);

    }

}
