/*
 * Declares managed wrappers so the program can call COM components: a class whose methods take and
 * return MSXML DOM nodes and a VsDevice, its hidden interface, a document event sink, a document
 * class, an HTTP request class and two enums. Every method is extern with InternalCall, so no
 * managed body runs and the runtime forwards each call to the COM object. Strings cross as BSTRs
 * and object-typed values as VARIANTs. Parameters marked In and Out are passed by reference, so
 * the COM side may overwrite the caller's variable.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;
    using Dortevan.Devices;

    /// <summary>
    /// ComImport with ClassInterfaceType.None means that new VsXMLClass() creates the COM object
    /// registered under this Guid and builds no managed class interface. Calls reach the object
    /// through the interfaces it lists.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("EE5710AF-FB9C-4FE7-A2B2-A159EF82F9F1"), TypeLibType(TypeLibTypeFlags.FPreDeclId | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAppObject), ComImport]
    public class VsXMLClass : _VsXML, VsXML
    {
        /// <summary>
        /// fname is optional and defaults to an empty string. Because it is ref with In and Out,
        /// any value the COM side writes back replaces the caller's string.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, DefaultParameterValue(""), Optional, MarshalAs(UnmanagedType.BStr)] ref string fname);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, Out, DefaultParameterValue(""), Optional, MarshalAs(UnmanagedType.BStr)] ref string fname);
        /// <summary>
        /// root is passed by reference as an interface pointer, so the callee may hand back a
        /// different node in the caller's variable.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root);
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitVsConfigFile();
        /// <summary>
        /// The device is marshalled as an interface pointer, and the resulting node comes back as
        /// an IXMLDOMNode interface rather than a copy.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode CreateDeviceXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev);
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode CreateSectionXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string section, [In, MarshalAs(UnmanagedType.BStr)] string name = "");
        /// <summary>
        /// The return is a VARIANT surfaced as object, so callers must check its runtime type
        /// before casting. Both name and value are ref, so either may be rewritten by the callee.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateNode([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string name, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// bCreate is optional with a default of true. Being ref, it carries a value both in and
        /// out of the call.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode GetDeviceXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);
        /// <summary>
        /// section and name are In only and are never written back, unlike root and bCreate. name
        /// defaults to an empty string when omitted.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode GetSectionXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string section, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string name, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode CreateValueXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value = "");
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode GetValueXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string defvalue, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);
        /// <summary>
        /// The BSTR result is converted to a managed string. defvalue is optional with an
        /// empty-string default, and bCreate defaults to true.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValue([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string defvalue, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);
        /// <summary>
        /// Unlike the getters, this has no optional parameters, so root, name and value must all be
        /// supplied.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetValue([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// The argument is a string passed by reference with In and Out, so the callee may rewrite
        /// it in the caller's variable.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadXML([In, Out, MarshalAs(UnmanagedType.BStr)] ref string xmldata);
    }

    /// <summary>
    /// A hidden interface whose methods use the same DispIds as VsXMLClass. Late-bound callers
    /// resolve members by DispId, so the numbers here and on the class have to stay identical. It
    /// also exposes two read-only properties that the class does not declare.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), Guid("12F8204E-BF2E-428D-A8F9-11AEEA068587"), ComImport]
    public interface VsXML___v0
    {
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, Out, DefaultParameterValue(""), Optional, MarshalAs(UnmanagedType.BStr)] ref string fname);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In, Out, DefaultParameterValue(""), Optional, MarshalAs(UnmanagedType.BStr)] ref string fname);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root);
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        void InitVsConfigFile();
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode CreateDeviceXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev);
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode CreateSectionXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string section, [In, MarshalAs(UnmanagedType.BStr)] string name = "");
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CreateNode([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string name, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode GetDeviceXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref VsDevice dev, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode GetSectionXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string section, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string name, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode CreateValueXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value = "");
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode GetValueXML([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string defvalue, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string defvalue, [In, Out, Optional, DefaultParameterValue(true)] ref bool bCreate);
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNode root, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadXML([In, Out, MarshalAs(UnmanagedType.BStr)] ref string xmldata);
        /// <summary>
        /// A read-only property whose getter returns a BSTR converted to a managed string. Only a
        /// getter is declared, so it cannot be assigned from managed code.
        /// </summary>
        [DispId(0x68030011)]
        string xml { [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returns the underlying IXMLDOMDocument2 as an interface pointer, giving callers direct
        /// DOM access alongside the wrapper methods.
        /// </summary>
        [DispId(0x68030010)]
        IXMLDOMDocument2 Document { [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Parameterless handler shape that matches the ondataavailable member of XMLDOMDocumentEvents.
    /// ComVisible(false) keeps it from being exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void XMLDOMDocumentEvents_ondataavailableEventHandler();

    /// <summary>
    /// Parameterless handler shape that matches onreadystatechange. ComVisible(false) keeps it from
    /// being exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void XMLDOMDocumentEvents_onreadystatechangeEventHandler();

    /// <summary>
    /// An IDispatch-only interface, so each call goes through Invoke with the member's DispId. The
    /// DispId values, not the declaration order, decide which event each method receives.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), Guid("3EFAA427-272F-11D2-836F-0000F87A7782"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface XMLDOMDocumentEvents
    {
        [DispId(0xc6), MethodImpl(MethodImplOptions.InternalCall)]
        void ondataavailable();
        [DispId(-609), MethodImpl(MethodImplOptions.InternalCall)]
        void onreadystatechange();
    }

    /// <summary>
    /// Creating this class instantiates the COM object under its Guid. The single method shown is
    /// reached through the listed interfaces, since no class interface is generated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate), ComImport, Guid("CFC399AF-D876-11D0-9C10-00C04FC99C8E")]
    public class XMLDocumentClass : IXMLDocument2, XMLDocument
    {
        /// <summary>
        /// vType is marshalled as a VARIANT, so any type is accepted and checked by the COM side.
        /// var1 is optional without a default, so omitting it passes Type.Missing, which reaches
        /// COM as a missing-parameter VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLElement2 createElement([In, MarshalAs(UnmanagedType.Struct)] object vType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object var1);
    }

    /// <summary>
    /// These values cross the COM boundary as integers, so each member keeps its explicit number.
    /// The declaration order differs from the numeric order: XMLELEMTYPE_PI is 5 although it is
    /// listed after XMLELEMTYPE_OTHER at 6.
    /// </summary>
    public enum XMLELEM_TYPE
    {
        XMLELEMTYPE_ELEMENT = 0,
        XMLELEMTYPE_COMMENT = 2,
        XMLELEMTYPE_DOCUMENT = 3,
        XMLELEMTYPE_DTD = 4,
        XMLELEMTYPE_OTHER = 6,
        XMLELEMTYPE_PI = 5,
        XMLELEMTYPE_TEXT = 1
    }

    /// <summary>
    /// Wraps an XMLHTTP request object. Callers follow the usual order: call open, then
    /// setRequestHeader for each header, then send, and read response headers only after send
    /// completes. abort cancels a request that is in progress.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport, Guid("F5078F1E-C551-11D3-89B9-0000F81FE221")]
    public class XMLHTTP26Class : IXMLHTTPRequest, XMLHTTP26
    {
        /// <summary>
        /// The method and URL are required BSTRs. varAsync, bstrUser and bstrPassword are optional
        /// VARIANTs with no defaults, so an omitted one goes to COM as a missing parameter and the
        /// component's own default applies.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void open([In, MarshalAs(UnmanagedType.BStr)] string bstrMethod, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varAsync, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrUser, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrPassword);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setRequestHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        /// <summary>
        /// Looks up a single header of the response by name and returns its value as a managed
        /// string.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getResponseHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getAllResponseHeaders();
        /// <summary>
        /// The body is an optional VARIANT, so it can carry a string or another type. Omitting it
        /// sends the request without a body argument.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void send([In, Optional, MarshalAs(UnmanagedType.Struct)] object varBody);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void abort();
    }

    /// <summary>
    /// A hidden enum whose two members map to the integers 0 and 1. Those values are what cross the
    /// COM boundary, so they must not be renumbered.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum WordWrap
    {
        gtWWOff = 0,
        gtWWOn = 1
    }
}
