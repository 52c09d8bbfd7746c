/*
 * Wraps a second COM class, created from its registered GUID, as a small managed collection whose
 * add, remove, clear and enumeration calls go straight to the COM object. Its events arrive
 * through the same _IInspectionResultsDmEvents source interface as InspectionResultsDmClass.
 */
namespace Dortevan.Steps
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Collections;

	[ComImport]
	[ComSourceInterfaces(typeof(_IInspectionResultsDmEvents))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("78794E09-5688-11D4-BB47-00B0D022CC2E")]
	public class InspectionResultsDmCollectionClass : IInspectionResultsDmCollection, InspectionResultsDmCollection, _IInspectionResultsDmEvents_Event, IEnumerable
	{
		/// <summary>
		/// FRestricted keeps the enumerator hidden from macro languages, while the custom marshaler
		/// still lets foreach walk the items.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1002)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.IDispatch)] object pDisp);

		/// <summary>
		/// Add takes an IDispatch object, but Remove takes its index as a VARIANT, so the COM side
		/// decides which key types it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1003)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1004)]
		public virtual extern void Clear();
	}
}
