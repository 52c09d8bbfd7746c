/*
 * Empty COM-imported interface over IVsParameter; CoClass makes new VsParameter() create a
 * VsParameterClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("4B0E85D0-D788-4EC9-B744-44BDBB3009A9")]
    [CoClass(typeof(VsParameterClass))]
    public interface VsParameter : IVsParameter
    {
    }
}
