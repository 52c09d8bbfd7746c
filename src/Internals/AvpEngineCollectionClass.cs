/*
 * Declares a creatable COM collection of engines that raises the same _IAvpEngineEvents as
 * AvpEngineClass. Its enumeration, Add, Remove, Clear and Insert match AvpBoardCollectionClass
 * member for member, including the dispatch IDs 1002 to 1006.
 */
namespace Dortevan.Internals;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("Dortevan.Internals._IAvpEngineEvents\0")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("252A01AC-3BC5-11D4-B4C6-006033010100")]
[ComImport]
public class AvpEngineCollectionClass : IAvpEngineCollection, AvpEngineCollection, _IAvpEngineEvents_Event, System.Collections.IEnumerable
{
	/// <summary>
	/// The new-enum ID -4, together with the marshaler, maps the COM enumerator to IEnumerator for
	/// foreach.
	/// </summary>
	[DispId(-4)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern System.Collections.IEnumerator GetEnumerator();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1002)]
	public virtual extern void Add([In][MarshalAs(UnmanagedType.IDispatch)] object pDisp);

	/// <summary>
	/// The index crosses as a VARIANT, so its runtime type reaches the COM side as it is.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1003)]
	public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object Index);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1004)]
	public virtual extern void Clear();

	/// <summary>
	/// C# callers that omit insertAt send -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1006)]
	public virtual extern void Insert([In][MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] int insertAt = -1);
}
