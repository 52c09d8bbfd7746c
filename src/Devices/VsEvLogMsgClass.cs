/*
 * Wraps a COM coclass whose only declared member, _SetData, is an extern stub that passes an int
 * straight to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [Guid("1FE44D0E-C63E-4158-809F-65B14AEF052D"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class VsEvLogMsgClass : IVsEvLogMsg, VsEvLogMsg {

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void _SetData(int pData);

    }

}
