/*
 * Declares a dual COM interface for timing statistics. GetStats returns the sample count and the
 * minimum, maximum and average times through out parameters, Reset has its own call, and two more
 * methods each take an inspection number.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
namespace Dortevan.Internals
{
	[Guid("04F1109E-E5BE-49E8-9BA2-109F3884C46F")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
	public interface IAvpTimingSpy
	{
		[DispId(1)]
		void GetStats(
						out int numSamples, 
						out double minTime, 
						out double maxTime, 
						out double aveTime);

		[DispId(2)]
		void Reset();

		[DispId(3)]
		void SpyOnInspectionCycleTime(
						[In] int inspNum);

		[DispId(4)]
		void SpyOnDataValid(
						int inspNum);
	}
}
