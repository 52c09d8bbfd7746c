/*
 * Delegate types that mirror the event interface's callbacks one to one, keeping the same
 * parameters and marshaling.
 */
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps.OCR
{
    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnDataChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);

    /// <summary>
    /// Unlike the other three, the sender arrives as a plain IDispatch object, along with an int
    /// code and a VARIANT passed by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnObjectNotifyEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object obj, [In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnPostExecuteEventHandler([In][MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);

    [ComVisible(false)]
    public delegate void _IAvpComponentEvents_OnPreExecuteEventHandler([In][MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);
}
