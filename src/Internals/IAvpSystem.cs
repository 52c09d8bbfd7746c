/*
 * Declares a dual COM interface that creates a named system on an AvpBoard and sets or releases a
 * program-control object.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
using VBA;
namespace Dortevan.Internals
{
	[Guid("252A0195-3BC5-11D4-B4C6-006033010100")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
	public interface IAvpSystem
	{
		[DispId(7)]
		void CreateSystem(
						[MarshalAs(UnmanagedType.BStr), In] string systemName, 
						[MarshalAs(UnmanagedType.Interface), In] Dortevan.Internals.AvpBoard boardObj);

		/// <summary>
		/// Accepts any COM object, because only IUnknown is required.
		/// </summary>
		[DispId(8)]
		void ProgramControlSet(
						[MarshalAs(UnmanagedType.IUnknown), In] object controlObj);

		[DispId(9)]
		void ProgramControlRelease(
						[MarshalAs(UnmanagedType.IUnknown), In] object controlObj);
	}
}
