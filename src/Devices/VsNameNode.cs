/*
 * Empty COM-imported interface over IVsNameNode; CoClass makes new VsNameNode() create a
 * VsNameNodeClass instance.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("6A8C7FF6-F3A0-4EB3-A9D4-1BB230DE01E9")]
    [CoClass(typeof(VsNameNodeClass))]
    public interface VsNameNode : IVsNameNode
    {
    }
}
