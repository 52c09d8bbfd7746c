/*
 * Wraps a COM class so managed code can use it: the CLR creates the underlying COM object from the
 * class GUID when the type is constructed, and every member here is extern, so the runtime
 * forwards each call to that object. The class serves as an indexed and enumerable collection, as
 * a node that can search its parents and children, and as a value holder with plain and indexed
 * properties. Events from the named source interface reach managed handlers through the
 * _IAvpComponentEvents_Event interface.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Dortevan.Internals;

namespace Dortevan.Steps.OCR
{
    /// <summary>
    /// Because of ComImport and the Guid attribute, new OCRTFResultsDmClass() creates the COM
    /// object registered under that class identifier. ClassInterfaceType.None means no extra class
    /// interface is generated for it.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8C41783F-4A32-11D5-93DD-00B0D03D45C1")]
    [ComSourceInterfaces("Dortevan.Steps.OCR._IAvpComponentEvents\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OCRTFResultsDmClass : OCRTFResultsDm, IOCRTFResultsDm, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// Only a getter is declared, so the picture comes from the COM object on each read as a
        /// stdole OLE picture and cannot be assigned here.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            // Because of InternalCall with the Runtime code type, the method has no managed body
            // and the CLR supplies the call into the COM object. Every accessor and method below
            // carries the same pair of attributes for this routing.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Value has both accessors, so an assignment is passed to the COM object as an object that
        /// is marshaled as a VARIANT.
        /// </summary>
        [DispId(0x60060001)]
        public virtual extern object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(504)]
        public virtual extern string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(505)]
        public virtual extern IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTimeStampFrom([In] [MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard enumerator slot. The COM object returns an IEnumVARIANT, and
        /// the custom marshaler wraps it as a managed IEnumerator so that foreach works over the
        /// collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 marks the default member. varIndex is marshaled as a VARIANT, so any index type
        /// the COM side accepts can be passed, and the item comes back as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are marked Optional, so C# callers can leave them out. AvpThing is
        /// marshaled as an IDispatch pointer.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In] [Optional] int Index, [In] [Optional] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(503)]
        public virtual extern void Clear();
        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(508)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is passed by reference as a VARIANT, so any change the COM side makes to it is
        /// visible to the caller after the call returns.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In] [MarshalAs(UnmanagedType.Struct)] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In] [MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// The caller supplies an IQualifyComposite callback object together with extraData.
        /// findInAllChildren is an int flag that defaults to 1, and the matches come back as an
        /// IAvpCollection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610940426)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IAvpCollection FindCustom([In] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        /// <summary>
        /// RegisterHook, UnregisterHook and DoHook all take an int op first. The Hook argument is
        /// marshaled as an interface pointer, while the parameter of DoHook is sent as IDispatch.
        /// </summary>
        [DispId(1610940436)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(1610940437)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterHook([In] int op, [In] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940438)]
        public virtual extern void DoHook([In] int op, [In] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// set_Reference and get_Reference share one DispId, so together they form a single indexed
        /// property with the optional followRefLinks as its index. The new IDatum is the setter's
        /// last argument, which is the COM convention for property puts.
        /// </summary>
        [SpecialName]
        [DispId(1611005957)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Reference([In] [Optional] int followRefLinks, [In] [MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [SpecialName]
        [DispId(1611005957)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([In] [Optional] int followRefLinks);
        /// <summary>
        /// name is marshaled as a BSTR and option must be given. whichCategory falls back to D_ALL
        /// when the caller omits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1611005961)]
        public virtual extern IDatum Find([In] [MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// bDoPicture is an int flag rather than a bool and defaults to 1. RegenStart takes the
        /// same flag, and RegenIsComplete returns an int.
        /// </summary>
        [DispId(1611005964)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        [DispId(1611005965)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611005966)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// Like Reference, set_ValueEx and get_ValueEx share one DispId and form one indexed
        /// property keyed by param. Both the key and the value are marshaled as VARIANTs.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611005967)]
        public virtual extern void set_ValueEx([In] [MarshalAs(UnmanagedType.Struct)] object param, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [SpecialName]
        [DispId(1611005967)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In] [MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// bAdd is an int flag that defaults to 1. The int result is returned unchanged from the
        /// COM call.
        /// </summary>
        [DispId(1611005969)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
    }
}
