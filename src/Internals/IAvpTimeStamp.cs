/*
 * Declares a dual COM interface whose one method, CopyTimeStampFrom, takes another object of the
 * same interface as an interface pointer.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
namespace Dortevan.Internals
{
	[Guid("53E9EA2A-AF87-4C5D-BB8C-3C234F6A06D3")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
	public interface IAvpTimeStamp
	{
		[DispId(8805)]
		void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] Dortevan.Internals.IAvpTimeStamp pVal);
	}
}
