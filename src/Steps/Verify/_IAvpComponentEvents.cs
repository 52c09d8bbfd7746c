/*
 * Declares the COM event source interface _IAvpComponentEvents, called through IDispatch with
 * DispIds 3001 to 3004. Alongside it are four managed delegates whose signatures mirror those
 * methods one to one, kept hidden from COM.
 */
namespace Dortevan.Steps.Verify {
    using System.Runtime.InteropServices;
    using Dortevan.Internals;
    
    
    /// <summary>
    /// InterfaceIsIDispatch means the COM object calls these methods by DispId through
    /// IDispatch::Invoke. The DispIds, not the order of declaration, must match what the COM side
    /// uses.
    /// </summary>
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("1C93C4ED-E86A-11D3-B6C4-444553540000")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _IAvpComponentEvents {
        
        [DispIdAttribute(3001)]
        void OnPreExecute(
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);
        
        [DispIdAttribute(3002)]
        void OnPostExecute(
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);
        
        [DispIdAttribute(3003)]
        void OnDataChanged(
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);
        
        /// <summary>
        /// obj arrives as plain IDispatch rather than IAvpComponent. param is a VARIANT by
        /// reference, so a handler may overwrite it and the COM caller can read the new value.
        /// </summary>
        [DispIdAttribute(3004)]
        void OnObjectNotify(
                    [InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object obj, 
                    [InAttribute()] int notifyCode, 
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] ref object param);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IAvpComponentEvents_OnPreExecuteEventHandler([InAttribute(), MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAvpComponentEvents_OnPostExecuteEventHandler([InAttribute(), MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);
    
    [ComVisibleAttribute(false)]
    public delegate void _IAvpComponentEvents_OnDataChangedEventHandler([InAttribute(), MarshalAs(UnmanagedType.Interface)] IAvpComponent obj);
    
    /// <summary>
    /// Same three parameters and marshaling as OnObjectNotify, including the by-reference param.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IAvpComponentEvents_OnObjectNotifyEventHandler(
                [InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object obj, 
                [InAttribute()] int notifyCode, 
                [InAttribute(), MarshalAs(UnmanagedType.Struct)] ref object param);
}
