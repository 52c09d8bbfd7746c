/*
 * Declares a dual COM collection of engine objects that managed code can walk with foreach and
 * change by adding, inserting, removing or clearing entries.
 */
using System;
using System.Collections;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
using VBA;
namespace Dortevan.Internals
{
	[Guid("252A01AB-3BC5-11D4-B4C6-006033010100")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
	public interface IAvpEngineCollection : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum id, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		[TypeLibFunc((short)0x0001)]
		new System.Collections.IEnumerator GetEnumerator();

		[DispId(1002)]
		void Add(
						[MarshalAs(UnmanagedType.IDispatch), In] object pDisp);

		[DispId(1003)]
		void Remove(
						[MarshalAs(UnmanagedType.Struct), In] object Index);

		[DispId(1004)]
		void Clear();

		/// <summary>
		/// When the position is omitted, -1 is passed to the COM side.
		/// </summary>
		[DispId(1006)]
		void Insert([MarshalAs(UnmanagedType.IDispatch), In] object pDisp, [In] int insertAt = -1);
	}
}
