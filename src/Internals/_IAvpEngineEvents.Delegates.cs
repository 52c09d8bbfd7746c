/*
 * Delegates matching the engine events: each receives an AvpEngine, and the two state events also
 * carry an AvpEngineState value.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComVisible(false)]
	public delegate void _IAvpEngineEvents_OnCycleEventHandler([MarshalAs(UnmanagedType.Interface)] [In] AvpEngine obj);

	/// <summary>
	/// ComAliasName records the type library alias of the State parameter's type.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IAvpEngineEvents_OnStateChangingEventHandler([MarshalAs(UnmanagedType.Interface)] [In] AvpEngine obj, [ComAliasName("Dortevan.Internals.AvpEngineState")] [In] AvpEngineState State);

	[ComVisible(false)]
	public delegate void _IAvpEngineEvents_OnStateChangedEventHandler([MarshalAs(UnmanagedType.Interface)] [In] AvpEngine obj, [ComAliasName("Dortevan.Internals.AvpEngineState")] [In] AvpEngineState State);
}
