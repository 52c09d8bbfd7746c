/*
 * Declares the dual COM interface of a datum grid control. It holds display settings (enabled
 * state, sort order, pixel and world precision, automatic regeneration, rerunning a step when a
 * datum changes) and offers methods to add datums, show the datums of one step, clear, show,
 * refresh and close its property page. The interface is dual and has no InterfaceType attribute,
 * so .NET binds it by vtable slot. Member declaration order therefore fixes the slots and must not
 * be changed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Steps;

namespace Dortevan.Internals
{
	[ComImport]
	[Guid("7AC0CD41-E81C-462A-8031-ACBFD043A2A3")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _DatumGrid
	{
		/// <summary>
		/// DispId -514 is the standard OLE stock dispatch ID for the Enabled property.
		/// </summary>
		[DispId(-514)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027076)]
		bool RunStepOnDatumChange
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027075)]
		enumDatumGridSortOpt SortOption
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027074)]
		short PrecisionWorld
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027073)]
		short PrecisionPix
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027072)]
		bool AutoRegenerate
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// The datum is marshaled as a COM interface pointer; [In] means a replacement reference
		/// made by the callee is not passed back.
		/// </summary>
		[DispId(1610809367)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddDatum([MarshalAs(UnmanagedType.Interface)] [In] IDatum d);

		[DispId(1610809378)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ClosePropertyPage();

		/// <summary>
		/// The step is passed in only, as an interface pointer; the grid receives the step itself
		/// rather than a list of its datums.
		/// </summary>
		[DispId(1610809379)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ShowDatumsForStep([MarshalAs(UnmanagedType.Interface)] [In] IStep s);

		[DispId(1610809381)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Show();

		[DispId(1610809387)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Refresh();

		/// <summary>
		/// folderPath is a BSTR passed by reference in both directions, so the callee may replace
		/// the string and the caller sees the new value.
		/// </summary>
		[DispId(1610809420)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveAllIcons([MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string folderPath);
	}
}
