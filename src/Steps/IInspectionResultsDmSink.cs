/*
 * Declares a one-method dual COM interface whose OnNewData receives an InspectionResultsDm as an
 * interface pointer, together with a ClientInfo value passed as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("78794E0C-5688-11D4-BB47-00B0D022CC2E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IInspectionResultsDmSink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnNewData([In][MarshalAs(UnmanagedType.Interface)] InspectionResultsDm Data, [In][MarshalAs(UnmanagedType.Struct)] object ClientInfo);
    }
}
