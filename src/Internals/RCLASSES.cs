/*
 * Declares managed wrappers for three COM classes: an XML DOM document, a datum editor control and
 * an event logger. Each class is ComImport, so creating one with new activates the COM class
 * registered under its Guid. Every extern method has no managed body and forwards to the matching
 * COM member. ClassInterfaceType.None means callers reach the members through the listed
 * interfaces, while DispId gives the number that late-bound callers dispatch on. The MarshalAs
 * settings turn strings into BSTRs, object into VARIANTs and interface parameters into COM
 * interface pointers on each call.
 */
using System;
using System.Runtime.InteropServices;
using VBA = stdole;
namespace Dortevan.Internals
{
    /// <summary>
    /// ComSourceInterfaces names the outgoing event interface of the COM object, which the class
    /// surfaces through XMLDOMDocumentEvents_Event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("F5078F1C-C551-11D3-89B9-0000F81FE221")]
    [ComSourceInterfaces("Dortevan.Internals.XMLDOMDocumentEvents\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FreeThreadedDOMDocument26Class: IXMLDOMDocument2, FreeThreadedDOMDocument26, XMLDOMDocumentEvents_Event
    {
        /// <summary>
        /// refChild crosses as a VARIANT rather than as an interface pointer, unlike newChild.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode insertBefore([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Struct)] object refChild);
        
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode replaceChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode oldChild);
        
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode removeChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode childNode);
        
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode appendChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild);
        
        /// <summary>
        /// The COM side returns the answer, which is marshalled back as a bool.
        /// </summary>
        [DispId(17)]
        public virtual extern bool hasChildNodes();
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode cloneNode([In] bool deep);
        
        /// <summary>
        /// get_dataType and set_dataType share DispId 26, making them the getter and setter of one
        /// dispatch property. The getter returns a VARIANT, while the setter takes a BSTR name.
        /// </summary>
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_dataType();
        
        [DispId(26)]
        public virtual extern void set_dataType([In, MarshalAs(UnmanagedType.BStr)] string dataTypeName);
        
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string transformNode([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet);
        
        /// <summary>
        /// queryString crosses as a BSTR, and the matching nodes come back as a list interface
        /// pointer.
        /// </summary>
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNodeList selectNodes([In, MarshalAs(UnmanagedType.BStr)] string queryString);
        
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode selectSingleNode([In, MarshalAs(UnmanagedType.BStr)] string queryString);
        
        /// <summary>
        /// outputObject is a VARIANT, so the COM side decides which kinds of target it accepts.
        /// </summary>
        [DispId(35)]
        public virtual extern void transformNodeToObject([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet, [In, MarshalAs(UnmanagedType.Struct)] object outputObject);
        
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMElement createElement([In, MarshalAs(UnmanagedType.BStr)] string tagName);
        
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocumentFragment createDocumentFragment();
        
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMText createTextNode([In, MarshalAs(UnmanagedType.BStr)] string data);
        
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMComment createComment([In, MarshalAs(UnmanagedType.BStr)] string data);
        
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMCDATASection createCDATASection([In, MarshalAs(UnmanagedType.BStr)] string data);
        
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMProcessingInstruction createProcessingInstruction([In, MarshalAs(UnmanagedType.BStr)] string target, [In, MarshalAs(UnmanagedType.BStr)] string data);
        
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMAttribute createAttribute([In, MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMEntityReference createEntityReference([In, MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNodeList getElementsByTagName([In, MarshalAs(UnmanagedType.BStr)] string tagName);
        
        /// <summary>
        /// type is passed as a VARIANT, while name and namespaceURI cross as BSTRs.
        /// </summary>
        [DispId(54)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode createNode([In, MarshalAs(UnmanagedType.Struct)] object type, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string namespaceURI);
        
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMNode nodeFromID([In, MarshalAs(UnmanagedType.BStr)] string idString);
        
        /// <summary>
        /// xmlSource is a VARIANT, whereas loadXML takes the XML text itself as a BSTR. Both report
        /// their outcome only as a bool.
        /// </summary>
        [DispId(58)]
        public virtual extern bool load([In, MarshalAs(UnmanagedType.Struct)] object xmlSource);
        
        [DispId(62)]
        public virtual extern void abort();
        
        [DispId(63)]
        public virtual extern bool loadXML([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
        
        /// <summary>
        /// destination is a VARIANT, so the COM side decides which kinds of target it accepts.
        /// </summary>
        [DispId(64)]
        public virtual extern void save([In, MarshalAs(UnmanagedType.Struct)] object destination);
        
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMParseError validate();
        
        /// <summary>
        /// setProperty and getProperty carry values as VARIANTs keyed by a BSTR name, so a value
        /// read back arrives as object.
        /// </summary>
        [DispId(204)]
        public virtual extern void setProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        
        [DispId(205)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
    }
    /// <summary>
    /// FControl marks this COM class as a control in the type library. Unlike the other two
    /// classes, it has no FCanCreate flag.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("0AB96787-4A2B-4122-B9F6-9524FD17D157")]
    [ComSourceInterfaces("Dortevan.Internals.__EdDatum\0")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    public class EdDatumClass: _EdDatum, EdDatum, __EdDatum_Event
    {
        /// <summary>
        /// A read-only property whose int value comes straight from the COM object on each read.
        /// </summary>
        [DispId(1745027072)]
        public virtual extern int hwnd { get; }
        
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetWindowClass([In] int hwnd);
        
        /// <summary>
        /// d is [In, Out] and passed by reference, so after the call the caller's variable holds
        /// whatever IDatum the COM side left in it.
        /// </summary>
        [DispId(1610809348)]
        public virtual extern void EditDatum([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Steps.IDatum d);
        
        /// <summary>
        /// The message and both parameters cross as 32-bit ints.
        /// </summary>
        [DispId(1610809351)]
        public virtual extern void WndProc([In] int wMsg, [In] int wParam, [In] int lParam);
        
        [DispId(1610809353)]
        public virtual extern void OnStepApply();
        
        [DispId(1610809357)]
        public virtual extern void HideEditors();
        
        /// <summary>
        /// Both flags are optional, default to true and are passed by reference, so the COM side
        /// may change the caller's variables.
        /// </summary>
        [DispId(1610809358)]
        public virtual extern void StoreDatum([In, Out, Optional, DefaultParameterValue(true)] ref bool bStore, [In, Out, Optional, DefaultParameterValue(true)] ref bool bHideEditor);
    }
    /// <summary>
    /// Marked FCanCreate but given no ComSourceInterfaces, so this class exposes no events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("45267415-280C-11D3-89F9-006097C3ED04")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EventLoggerClass: IEventLogger, EventLogger
    {
        [DispId(1)]
        public virtual extern void ClearEvents();
        
        /// <summary>
        /// str crosses as a BSTR and data as a 32-bit int.
        /// </summary>
        [DispId(2)]
        public virtual extern void LogEvent([In, MarshalAs(UnmanagedType.BStr)] string str, [In] int data);
        
        [DispId(3)]
        public virtual extern void EnableLogging();
        
        [DispId(4)]
        public virtual extern void DisableLogging();
        
        [DispId(5)]
        public virtual extern void PopMostRecent();
        
        [DispId(6)]
        public virtual extern void PopLeastRecent();
        
        /// <summary>
        /// The count is an int read from the COM object on each call.
        /// </summary>
        [DispId(7)]
        public virtual extern int NumEvents();
        
        /// <summary>
        /// The result arrives as a VARIANT, so callers receive object and must cast it to the type
        /// they expect.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object MostRecentEvent();
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object LeastRecentEvent();
    }
}
