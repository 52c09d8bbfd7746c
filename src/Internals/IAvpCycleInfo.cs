/*
 * Declares a dual COM interface that adds nothing to IAvpObject except a redeclaration of
 * CopyTimeStampFrom under dispatch ID 8805.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
using VBA;
namespace Dortevan.Internals
{
	[Guid("A0CA1404-3F1B-11D5-BBCC-00B0D022CC2E")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]

	public interface IAvpCycleInfo : IAvpObject
	{
		[DispId(8805)]
		void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] Dortevan.Internals.IAvpTimeStamp pVal);
	}
}
