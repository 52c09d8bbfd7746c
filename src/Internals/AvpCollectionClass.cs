/*
 * Declares a creatable COM collection that is also enumerable and raises _IAvpComponentEvents.
 * get_Item is the default member used for indexed lookup. Add, Remove and Clear change the
 * contents, and the FireEvent_ methods are forwarded calls like the rest.
 */
namespace Dortevan.Internals;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComSourceInterfaces("Dortevan.Internals._IAvpComponentEvents\0")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("9DAD2D6D-E62F-11D3-B6C4-444553540000")]
[ComImport]
public class AvpCollectionClass : IAvpCollection, AvpCollection, _IAvpComponentEvents_Event, System.Collections.IEnumerable
{
	/// <summary>
	/// Uses the same dispatch ID, 8805, as CopyTimeStampFrom on AvpCycleInfoClass; the source is
	/// passed as an IAvpTimeStamp interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8805)]
	public virtual extern void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

	/// <summary>
	/// Uses the new-enum dispatch ID -4, and the marshaler adapts the COM enumerator so foreach
	/// works. Unlike the board collection, this member is not restricted.
	/// </summary>
	[DispId(-4)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern System.Collections.IEnumerator GetEnumerator();

	/// <summary>
	/// DispId 0 marks the COM default member. The index crosses as a VARIANT and the item comes
	/// back as an IDispatch object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(0)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	[SpecialName]
	public virtual extern object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

	/// <summary>
	/// Index and addOption have no default values, so a C# caller that omits them passes 0 for
	/// each.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(501)]
	public virtual extern void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In][Optional] int Index, [In][Optional] [ComAliasName("Dortevan.Internals.EAvpCAddOption")] EAvpCAddOption addOption);

	/// <summary>
	/// Takes an int index, whereas the board and engine collections take a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(502)]
	public virtual extern void Remove([In] int Index);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(503)]
	public virtual extern void Clear();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(506)]
	public virtual extern void FireEvent_DataChanged();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(507)]
	public virtual extern void FireEvent_PreExecute();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(508)]
	public virtual extern void FireEvent_PostExecute();

	/// <summary>
	/// param is passed by reference as a VARIANT, so after the call it holds whatever value the COM
	/// side leaves in it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(509)]
	public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);
}
