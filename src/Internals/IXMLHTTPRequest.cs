/*
 * Declares the interface by GUID with no members, so a COM object can be cast to it.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport, Guid("ED8C108D-4349-11D2-91A4-00C04F7969E8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLHTTPRequest
    {
    }
}
