/*
 * Wraps a COM coclass that also raises events through _IVsFunctionEvents. Invoke, RefreshValue and
 * Remove are extern stubs that the COM object executes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [Guid("8639ABC8-CE15-49FB-B479-18428C4BBACB"), ComImport, ComSourceInterfaces("Dortevan.Devices._IVsFunctionEvents\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class VsFunctionClass : IVsFunction, VsFunction, _IVsFunctionEvents_Event {
        /// <summary>
        /// bstrParam is optional; when it is omitted, its DefaultParameterValue is passed as the
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Invoke([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string bstrParam);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void RefreshValue();

        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();

    }

}
