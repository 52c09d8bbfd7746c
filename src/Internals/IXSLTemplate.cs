/*
 * Exposes only createProcessor, called through DispId 3. It returns the COM processor typed as
 * IXSLProcessor, an interface declared here without members.
 */
using Dortevan.Communications.Core;
using Dortevan.Steps;
using System.Runtime.InteropServices;
using System;

namespace Dortevan.Internals
{
    [ComImport, Guid("2933BF93-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXSLTemplate
    {
        [System.Runtime.InteropServices.DispId(3)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IXSLProcessor createProcessor();
    }
}
