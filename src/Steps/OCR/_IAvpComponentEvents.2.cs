/*
 * Declares the dispatch-only callback interface through which the COM component reports
 * pre-execute, post-execute, data-changed and notify events, each call carrying the object that
 * raised it.
 */
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps.OCR
{
    /// <summary>
    /// With InterfaceIsIDispatch the component calls these methods through IDispatch by DispId, so
    /// the ids, not the method names or their order, must match the component's type library.
    /// </summary>
    [Guid("1C93C4ED-E86A-11D3-B6C4-444553540000")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAvpComponentEvents
    {
        /// <summary>OnPreExecute(obj)</summary>
        [DispId(0xbb9)]
        void OnPreExecute([In][MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);

        /// <summary>OnPostExecute(obj)</summary>
        [DispId(0xbba)]
        void OnPostExecute([In][MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);

        /// <summary>OnDataChanged(obj)</summary>
        [DispId(0xbbb)]
        void OnDataChanged([In][MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);

        /// <summary>OnObjectNotify(obj, notifyCode, param)</summary>
        [DispId(0xbbc)]
        void OnObjectNotify([In][MarshalAs(UnmanagedType.IDispatch)] object obj, [In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);
    }
}
