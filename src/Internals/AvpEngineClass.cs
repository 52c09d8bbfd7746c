/*
 * Declares a creatable COM engine class that raises _IAvpEngineEvents. Its members form three
 * groups: control calls (Start, Stop, Pause, Resume, Abort, Cycle, Checkpoint), int-returning
 * queries (Can* and Is*), and counter upkeep. Each is forwarded to the COM object by DispId, and
 * none holds managed state.
 */
namespace Dortevan.Internals;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComSourceInterfaces("Dortevan.Internals._IAvpEngineEvents\0")]
[ClassInterface(ClassInterfaceType.None)]
[Guid("D5E979AE-D706-11D3-B6C4-444553540000")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
public class AvpEngineClass : IAvpEngine, AvpEngine, _IAvpEngineEvents_Event
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	public virtual extern void Start();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	public virtual extern void Stop();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	public virtual extern void Pause();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	public virtual extern void Abort();

	/// <summary>
	/// numCycles is passed as a plain int. What a zero or negative count does is up to the COM
	/// object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	public virtual extern void Cycle([In] int numCycles);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	public virtual extern void Resume();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	public virtual extern void Checkpoint();

	/// <summary>
	/// Returns the COM method's int result rather than bool, so compare it with 0 rather than
	/// expecting true or false. The same holds for the other Can* and Is* queries.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(11)]
	public virtual extern int CanStart();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(12)]
	public virtual extern int CanStop();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(13)]
	public virtual extern int CanPause();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(14)]
	public virtual extern int CanResume();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(15)]
	public virtual extern int IsInitialized();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(16)]
	public virtual extern int IsRunning();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(17)]
	public virtual extern void Uninitialize();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(25)]
	public virtual extern void CycleStatsClear();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(28)]
	public virtual extern void ResetCounters();

	/// <summary>
	/// Total and Pass are sent as two separate ints, and this class does not check how they relate
	/// to each other.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(29)]
	public virtual extern void SetCounters([In] int Total, [In] int Pass);
}
