/*
 * Declares managed views of COM interfaces so callers can walk schema particles, read schema
 * string lists and drive a server-side HTTP request. Each interface is dual: calls go through the
 * vtable in declaration order, and DispIds serve late-bound callers. Strings cross as BSTRs, and
 * loosely typed values cross as VARIANTs boxed in object. A request is opened, given headers and
 * sent, then optionally waited on before its response headers are read; the schema interfaces only
 * expose getters.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// Repeats the base item's members ahead of minOccurs and maxOccurs because a COM-imported
    /// interface does not inherit its base's vtable slots in .NET. Reordering, adding or removing
    /// any member shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [Guid("50EA08B5-DD1B-4664-9A50-C2F40F4BD79A"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISchemaParticle : ISchemaItem
    {
        [DispId(0x5b1)]
        string name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5b3)]
        string namespaceURI { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5bb)]
        ISchema schema { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5bb)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x5a0)]
        string id { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [ComAliasName("Dortevan.Internals.SOMITEMTYPE"), DispId(0x5a6)]
        SOMITEMTYPE itemType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a6)] [return: ComAliasName("Dortevan.Internals.SOMITEMTYPE")] get; }
        [DispId(0x5c6)]
        IVBSAXAttributes unhandledAttributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5cb)]
        bool writeAnnotation([In, MarshalAs(UnmanagedType.IUnknown)] object annotationSink);
        /// <summary>
        /// Occurrence bounds come back as VARIANTs, so the caller gets a boxed value and must check
        /// its runtime type before converting it.
        /// </summary>
        [DispId(0x5af)]
        object minOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5af)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x5ab)]
        object maxOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5ab)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    [Guid("50EA08B1-DD1B-4664-9A50-C2F40F4BD79A"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISchemaStringCollection : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member, and IndexerName keeps its COM name as item; pair
        /// it with length for index loops.
        /// </summary>
        [IndexerName("item"), DispId(0)]
        string this[[In] int index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5a7)]
        int length { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a7)] get; }
        /// <summary>
        /// DispId -4 marks the enumerator slot. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator so foreach works, and new hides the inherited IEnumerable
        /// method.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [Guid("2E9196BF-13BA-4DD4-91CA-6C571F281495"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IServerXMLHTTPRequest : IXMLHTTPRequest
    {
        /// <summary>
        /// Must come before setRequestHeader and send. Omitted optional arguments reach COM as
        /// missing VARIANTs, while passing null sends an empty VARIANT, so leave them out when
        /// defaults are wanted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void open([In, MarshalAs(UnmanagedType.BStr)] string bstrMethod, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varAsync, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrUser, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrPassword);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void setRequestHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        string getResponseHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAllResponseHeaders();
        /// <summary>
        /// The body travels as a VARIANT, so it can be left out for a request without one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void send([In, Optional, MarshalAs(UnmanagedType.Struct)] object varBody);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void abort();
        [DispId(7)]
        int status { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
        [DispId(8)]
        string statusText { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(9)]
        object responseXML { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(10)]
        object responseBody { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(11)]
        string responseText { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(12)]
        object responseStream { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(13)]
        int readyState { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; }
        [DispId(14)]
        object onreadystatechange { [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] set; }
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void setTimeouts([In] int resolveTimeout, [In] int connectTimeout, [In] int sendTimeout, [In] int receiveTimeout);
        /// <summary>
        /// Returns whether the response arrived within the optional timeout, which is passed as a
        /// VARIANT.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        bool waitForResponse([In, Optional, MarshalAs(UnmanagedType.Struct)] object timeoutInSeconds);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getOption([In, ComAliasName("Dortevan.Internals.SERVERXMLHTTP_OPTION")] _SERVERXMLHTTP_OPTION option);
        /// <summary>
        /// Pairs with getOption; value is boxed into a VARIANT, so its runtime type must suit the
        /// chosen option.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void setOption([In, ComAliasName("Dortevan.Internals.SERVERXMLHTTP_OPTION")] _SERVERXMLHTTP_OPTION option, [In, MarshalAs(UnmanagedType.Struct)] object value);
    }
}
