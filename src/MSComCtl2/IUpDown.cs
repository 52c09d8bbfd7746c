/*
 * A dual COM interface with no members declared, callable by vtable or by IDispatch.
 */
using System.Runtime.InteropServices;

namespace MSComCtl2
{
    [ComImport, Guid("6E1FE320-110C-5F13-9C3F-FAB7C71C6B5B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUpDown
    {
    }
}
