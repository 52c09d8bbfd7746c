/*
 * Declares a dual COM interface with two hidden update methods, one taking an AvpHeartbeatInfo
 * object and one taking two strings, plus SecondsFromPulse, which returns an int.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Dortevan;
namespace Dortevan.Internals
{
	[Guid("4D42B47A-9AF0-443A-A14B-2EB404F2A038")]
	[ComImport, TypeLibType((short)((int)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
	public interface IAvpHeartbeatInfo
	{

		/// <summary>
		/// TypeLibFunc 0x0040 marks the method as hidden in the type library, but it can still be
		/// called.
		/// </summary>
		[TypeLibFunc((short)(0x0040))]
		[DispId(1)]
		void _UpdateFromObj(
						[MarshalAs(UnmanagedType.Interface), In] Dortevan.Internals.AvpHeartbeatInfo pThis);

		[TypeLibFunc((short)(0x0040))]
		[DispId(7)]
		void _UpdateFromString(
						[MarshalAs(UnmanagedType.BStr), In] string bszIP, 
						[MarshalAs(UnmanagedType.BStr), In] string bszData);

		[DispId(9)]
		int SecondsFromPulse();
	}
}
