/*
 * Declares a creatable COM board class that the runtime activates when it is constructed with new,
 * and that raises _IAvpBoardEvents to managed subscribers. Both methods forward to the COM object
 * by dispatch ID.
 */
namespace Dortevan.Internals;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ClassInterface(ClassInterfaceType.None)]
[Guid("A9629790-D815-11D3-B6C4-444553540000")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfaces("Dortevan.Internals._IAvpBoardEvents\0")]
[ComImport]
public class AvpBoardClass : IAvpBoard, AvpBoard, _IAvpBoardEvents_Event
{
	/// <summary>
	/// Builds a board from separate arguments, passing both names as BSTRs and every other value as
	/// an int, GPIOMask included.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	public virtual extern void CreateBoard([In][MarshalAs(UnmanagedType.BStr)] string strName, [In] int nType, [In] int nDigType, [In] int nBoardIndex, [In][MarshalAs(UnmanagedType.BStr)] string strDefaultCamera, [In] int nBufPoolCount, [In] int GPIOMask);

	/// <summary>
	/// Takes the board settings as a single AvpBoardInfo interface pointer instead of separate
	/// arguments.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	public virtual extern void CreateBoardEx([In][MarshalAs(UnmanagedType.Interface)] AvpBoardInfo boardInfoObj);
}
