/*
 * Empty COM-imported interface over IVsDeviceJobs; CoClass makes new VsDeviceJobs() create a
 * VsDeviceJobsClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Devices
{
    [ComImport]
    [Guid("82FB8AC1-C39D-4D67-BA19-221D262A1327")]
    [CoClass(typeof(VsDeviceJobsClass))]
    public interface VsDeviceJobs : IVsDeviceJobs
    {
    }
}
