/*
 * Wraps a COM coclass with one extern method, DoFunction, which hands the COM object a VsFunction
 * interface pointer together with a BSTR string parameter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [Guid("7614804E-2AFB-4BAC-B2FA-29FF1ABF677B"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VsFunctionHandlerClass : IVsFunctionHandler, VsFunctionHandler {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void DoFunction([In, MarshalAs(UnmanagedType.Interface)] VsFunction objFn, [In, MarshalAs(UnmanagedType.BStr)] string bstrParam);

    }

}
