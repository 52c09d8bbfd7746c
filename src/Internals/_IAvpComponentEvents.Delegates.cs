/*
 * Delegates matching the four component events: three receive an IAvpComponent interface pointer,
 * and the object-notify event receives an IDispatch object, a code and a parameter.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComVisible(false)]
	public delegate void _IAvpComponentEvents_OnPreExecuteEventHandler([MarshalAs(UnmanagedType.Interface)] [In] IAvpComponent obj);

	[ComVisible(false)]
	public delegate void _IAvpComponentEvents_OnPostExecuteEventHandler([MarshalAs(UnmanagedType.Interface)] [In] IAvpComponent obj);

	[ComVisible(false)]
	public delegate void _IAvpComponentEvents_OnDataChangedEventHandler([MarshalAs(UnmanagedType.Interface)] [In] IAvpComponent obj);

	/// <summary>
	/// param is a VARIANT passed by reference, so a handler may write back a new value.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IAvpComponentEvents_OnObjectNotifyEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In] object obj, [In] int notifyCode, [MarshalAs(UnmanagedType.Struct)] [In] ref object param);
}
