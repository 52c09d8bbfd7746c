/*
 * Declares the COM interop contracts that let managed code call a native component built around
 * data viewports, strips, canvases and traces of samples. _VsDataViewport, _VsDataTraces and
 * _VsDataTrace are dual interfaces, called through vtable slots. The double-underscore interfaces
 * are dispatch-only and are reached by DispId through IDispatch. Each dispatch method has a
 * ComVisible(false) delegate with the same parameter list and marshalling attributes. No type
 * holds state, and every member body comes from the runtime's COM stubs, so the Guids, DispIds,
 * attributes and declaration order define all the behavior.
 */
namespace Dortevan.Internals.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// With no InterfaceType attribute this interface is treated as dual, so the runtime calls it
    /// by vtable position; adding or reordering members shifts the slots and sends calls to the
    /// wrong native method.
    /// </summary>
    [TypeLibType(((short)(4304)))]
    [Guid("37FC8B8F-C28B-4632-90AA-6A603775DBA7")]
    [ComImport()]
    public interface _VsDataViewport
    {
        
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime's COM call stub supplies the
        /// body, so there is no managed implementation to step into.
        /// </summary>
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RefreshViewport();
    }

    /// <summary>
    /// Dispatch-only, so calls go through IDispatch::Invoke by DispId; member order does not matter
    /// here, but each DispId must match the native type library entry.
    /// </summary>
    [TypeLibType(((short)4240))]
    [Guid("68C3A1E8-A96E-447E-AE4F-6B31955C6F0A")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __VsDataViewport
    {
        
        /// <summary>
        /// The context crosses as a COM interface pointer and is input only.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig |
                    MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Render([In] [MarshalAs(UnmanagedType.Interface)] MiRenderContext context);
        
        /// <summary>
        /// All four arguments are [In, Out] by reference, so any change the callee makes to Button,
        /// Shift, X or Y is written back into the caller's variables when the call returns.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | 
                    MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(
            [In] [Out] ref short Button, 
            [In] [Out] ref short Shift, 
            [In] [Out] ref double X, 
            [In] [Out] ref double Y);
        
        /// <summary>
        /// Same by-reference contract as MouseDown; only the DispId differs.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | 
                    MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(
            [In] [Out] ref short Button, 
            [In] [Out] ref short Shift, 
            [In] [Out] ref double X, 
            [In] [Out] ref double Y);
        
        /// <summary>
        /// Same by-reference contract as MouseDown and MouseUp, under DispId 4.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | 
                    MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove(
            [In] [Out] ref short Button, 
            [In] [Out] ref short Shift, 
            [In] [Out] ref double X, 
            [In] [Out] ref double Y);
        
        /// <summary>
        /// Takes no arguments, so nothing is marshalled beyond the DispId.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | 
                    MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
    }
    
    /// <summary>
    /// Each delegate mirrors one dispatch method exactly, so a change to a method signature above
    /// must be repeated in its delegate; ComVisible(false) keeps these types out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void __VsDataViewport_RenderEventHandler(
        [In] [MarshalAs(UnmanagedType.Interface)] MiRenderContext context);
    
    /// <summary>
    /// The ref parameters let a handler alter the button, shift and coordinate values that the
    /// invoker then reads back.
    /// </summary>
    [ComVisible(false)]
    public delegate void __VsDataViewport_MouseDownEventHandler(
        [In] [Out] ref short Button, 
        [In] [Out] ref short Shift, 
        [In] [Out] ref double X, 
        [In] [Out] ref double Y);
    
    [ComVisible(false)]
    public delegate void __VsDataViewport_MouseUpEventHandler(
        [In] [Out] ref short Button, 
        [In] [Out] ref short Shift, 
        [In] [Out] ref double X, 
        [In] [Out] ref double Y);
    
    [ComVisible(false)]
    public delegate void __VsDataViewport_MouseMoveEventHandler(
        [In] [Out] ref short Button, 
        [In] [Out] ref short Shift, 
        [In] [Out] ref double X, 
        [In] [Out] ref double Y);
    
    [ComVisible(false)]
    public delegate void __VsDataViewport_ClickEventHandler();
    
    [TypeLibType(((short)4240))]
    [Guid("7A6168A7-7072-459B-8417-BC4B0F002B0D")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __VsDataStrip
    {
        
        /// <summary>
        /// The caption is a BSTR passed in and out by reference, so the callee may replace the
        /// string and the new value is marshalled back as a managed string.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | 
                    MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetUserStripCaption([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string caption);
    }
    
    /// <summary>
    /// A handler returns text by assigning it to caption, the only output channel.
    /// </summary>
    [ComVisible(false)]
    public delegate void __VsDataStrip_GetUserStripCaptionEventHandler(
        [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string caption);
    
    [TypeLibType(((short)4240))]
    [Guid("4CCCDBCB-DDAB-459B-85E1-5A5DAC4954BC")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __VsDataCanvas
    {
        
        /// <summary>
        /// Like the viewport dispatch interface, this is called by DispId, and the context is
        /// passed as an interface pointer.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | 
                    MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RenderOverlay([In] [MarshalAs(UnmanagedType.Interface)] MiRenderContext context);
    }
    
    [ComVisible(false)]
    public delegate void __VsDataCanvas_RenderOverlayEventHandler(
        [In] [MarshalAs(UnmanagedType.Interface)] MiRenderContext context);

    /// <summary>
    /// Spells out its TypeLibType flags by name, marking the interface as dual and dispatchable, so
    /// vtable order matters here as well.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("94548473-E010-417B-8692-90551CAB8C92")]
    [ComImport()]
    public interface _VsDataTraces : IEnumerable
    {
        /// <summary>
        /// UnmanagedType.Struct on object marshals a VARIANT, so the result arrives boxed and its
        /// runtime type depends on what the native side returns.
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Add([In, MarshalAs(UnmanagedType.Interface)] VsDataTrace Trace);
        
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        
        /// <summary>
        /// The argument travels as a VARIANT by reference, so any boxed value can be passed and may
        /// be written back.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);

        #region IEnumerable Members

        /// <summary>
        /// DispId -4 is the standard new-enum member, and the custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator so foreach works on the collection; new hides the
        /// inherited IEnumerable method so this COM slot is the one called.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        #endregion
    }
    
    /// <summary>
    /// Each property is declared as a set/get method pair sharing one DispId, with the setter
    /// first; both the pair order and the sequence of pairs fix the dual vtable slots.
    /// </summary>
    [TypeLibType(((short)4304))]
    [Guid("671CABDF-721E-4504-80D3-F706BDF020FF")]
    [ComImport()]
    public interface _VsDataTrace
    {
        
        /// <summary>
        /// Setters take their value by reference as [In, Out], so the native side may adjust it and
        /// the adjusted value is copied back to the caller.
        /// </summary>
        [DispId(0x6803000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AsString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(0x6803000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AsString();

        [DispId(0x6803000B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_MaxSamples([In, Out] ref int p0);

        [DispId(0x6803000B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_MaxSamples();

        [DispId(0x68030008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DataLinkName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DataLinkName();

        [DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DataLinkField([In, Out] ref int p0);

        [DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_DataLinkField();

        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_PenWidth([In, Out] ref int p0);

        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_PenWidth();

        [DispId(0x68030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ConnectPoints([In, Out] ref bool p0);

        [DispId(0x68030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ConnectPoints();

        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UseStatusColor([In, Out] ref bool p0);

        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UseStatusColor();

        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DrawPoints([In, Out] ref bool p0);

        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_DrawPoints();

        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] VsDataTrace fromTrace);

        /// <summary>
        /// t0 and context are inputs, while strip is passed by reference so the callee can hand
        /// back a different strip object.
        /// </summary>
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Render([In] double t0, [In, MarshalAs(UnmanagedType.Interface)] MiRenderContext context, [In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDataStrip strip);
        
        /// <summary>
        /// obj is Optional with IDispatchConstant, so when it is omitted the runtime supplies a
        /// null dispatch constant; the new sample comes back as an interface pointer.
        /// </summary>
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VsDataSample Add([In, MarshalAs(UnmanagedType.Interface)] VsDataEvent ev, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, Out, MarshalAs(UnmanagedType.Interface), Optional, IDispatchConstant] ref VsDataSample obj);
        
        /// <summary>
        /// ClearData occupies the last vtable slot, so any new member must be appended after it to
        /// keep the earlier slots in place.
        /// </summary>
        [DispId(0x6003001A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearData();
    }
}
