/*
 * Empty dual COM interface, imported by GUID, that declares no callable members.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport, Guid("C8E7E959-80EA-5F35-8BF5-6E8AFD2EAAF7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _VsXML
    {
    }
}
