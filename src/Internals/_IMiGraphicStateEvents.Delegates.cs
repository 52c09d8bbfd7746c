/*
 * Delegates matching the graphic-state events: relative handle moves carry a handle plus dx and dy
 * as doubles, and handle drawing carries a handle and a render context. The apply, refresh and
 * move events take no arguments.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComVisible(false)]
	public delegate void _IMiGraphicStateEvents_OnMoveHandleRelativeEventHandler([MarshalAs(UnmanagedType.Interface)] [In] MiHandle Handle, [In] double dx, [In] double dy);

	[ComVisible(false)]
	public delegate void _IMiGraphicStateEvents_OnDrawHandleEventHandler([MarshalAs(UnmanagedType.Interface)] [In] MiHandle Handle, [MarshalAs(UnmanagedType.Interface)] [In] MiRenderContext context);

	[ComVisible(false)]
	public delegate void _IMiGraphicStateEvents_OnApplyChangesEventHandler();

	[ComVisible(false)]
	public delegate void _IMiGraphicStateEvents_OnRefreshDataEventHandler();

	[ComVisible(false)]
	public delegate void _IMiGraphicStateEvents_OnMoveEventHandler();
}
