/*
 * Declares the interface by GUID only, with no members, so signatures can name it.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport, Guid("2933BF95-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMDocument2
    {
    }
}
