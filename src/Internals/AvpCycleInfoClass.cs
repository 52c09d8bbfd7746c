/*
 * Declares a creatable COM class whose one member copies a timestamp from an IAvpTimeStamp
 * interface pointer, forwarded by dispatch ID 8805.
 */
namespace Dortevan.Internals;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("A0CA1405-3F1B-11D5-BBCC-00B0D022CC2E")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
public class AvpCycleInfoClass : IAvpCycleInfo, AvpCycleInfo
{
	[DispId(8805)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
}
