/*
 * Through CoClass, new clsLinkInfo() builds a clsLinkInfoClass; it declares nothing beyond
 * _clsLinkInfo.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("e3864120-4ea0-42ca-bd16-1e42af2a4a1c")]
    [CoClass(typeof(clsLinkInfoClass))]
    public interface clsLinkInfo : _clsLinkInfo
    {
    }
}
