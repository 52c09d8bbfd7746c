/*
 * Declares a dual COM interface whose four members return VARIANT or BSTR results from a COM
 * object. Calls go by vtable slot in declaration order or by DispId, so both must match the type
 * library.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals;

[Guid("0728488D-6516-43F5-98D9-7384E6892916")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _clsDmrVerifyReport
{
  /// <summary>
  /// VerifyData is a VARIANT passed by reference, so the callee may replace it and the caller sees
  /// the new value.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809345)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object FormatReport([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object VerifyData);

  [DispId(1610809355)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Struct)]
  object GetGradeColors();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809361)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string GetContrastReportString([In] [Out] ref int Value);

  [DispId(1610809362)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string GetCellUnitReportString([In] [Out] ref int Value);
}
