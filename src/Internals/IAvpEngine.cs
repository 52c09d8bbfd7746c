/*
 * Declares the dual COM interface used to drive an engine: start, stop, pause, resume, abort, run
 * a number of cycles, and query state or reset and set counters. Each call goes straight to the
 * COM object.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
using VBA;
namespace Dortevan.Internals
{
	/// <summary>
	/// With ComImport the member order sets the vtable slots, so reordering members breaks
	/// early-bound calls even though the DispIds stay the same.
	/// </summary>
	[Guid("271E822D-D815-11D3-B6C4-444553540000")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
	public interface IAvpEngine
	{
		[DispId(1)]
		void Start();

		[DispId(2)]
		void Stop();

		[DispId(3)]
		void Pause();

		[DispId(4)]
		void Abort();

		[DispId(5)]
		void Cycle(
						[In] int numCycles);

		[DispId(6)]
		void Resume();

		[DispId(9)]
		void Checkpoint();

		[DispId(11)]
		int CanStart();

		[DispId(12)]
		int CanStop();

		[DispId(13)]
		int CanPause();

		[DispId(14)]
		int CanResume();

		[DispId(15)]
		int IsInitialized();

		[DispId(16)]
		int IsRunning();

		[DispId(17)]
		void Uninitialize();

		[DispId(25)]
		void CycleStatsClear();

		[DispId(28)]
		void ResetCounters();

		[DispId(29)]
		void SetCounters(
						[In] int Total, 
						[In] int Pass);
	}
}
