/*
 * An empty dual COM interface, reachable both through its vtable and through IDispatch.
 */
using System.Runtime.InteropServices;

namespace MSComCtl2
{
    [ComImport, Guid("B43D9942-EDE5-5A4D-B838-3FAD41FAEAA2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMonthView
    {
    }
}
