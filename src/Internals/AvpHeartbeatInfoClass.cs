/*
 * Declares a creatable COM class with two hidden update methods and one query. One update reads
 * from another AvpHeartbeatInfo and the other from two BSTR strings, and SecondsFromPulse returns
 * an int.
 */
namespace Dortevan.Internals;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("253FD398-6EC6-43CA-923C-62D2F6B5478F")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class AvpHeartbeatInfoClass : IAvpHeartbeatInfo, AvpHeartbeatInfo
{
	/// <summary>
	/// FHidden hides the member only from type-library browsers, so C# code can still call it
	/// directly.
	/// </summary>
	[DispId(1)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void _UpdateFromObj([In][MarshalAs(UnmanagedType.Interface)] AvpHeartbeatInfo pThis);

	/// <summary>
	/// Both strings are marshaled as BSTRs and passed to the COM object unparsed.
	/// </summary>
	[DispId(7)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void _UpdateFromString([In][MarshalAs(UnmanagedType.BStr)] string bszIP, [In][MarshalAs(UnmanagedType.BStr)] string bszData);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	public virtual extern int SecondsFromPulse();
}
