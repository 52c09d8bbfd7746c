/*
 * Declares a small dual COM interface with three calls, StartAll, StopAll and PrepareToRun. Each
 * call takes no arguments and goes straight to the COM object.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
namespace Dortevan.Internals
{
    [Guid("9FA42A1F-8029-11D4-BB58-00B0D022CC2E")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
	public interface IAvpProgramControl
	{
		[DispId(2)]
		void StartAll();

		[DispId(3)]
		void StopAll();

		[DispId(4)]
		void PrepareToRun();
	}

}
