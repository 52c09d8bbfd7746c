/*
 * Declares two runtime class wrappers, ROIShapeDmClass and RectDmClass, whose members have no
 * managed bodies. Every extern member is marked InternalCall with MethodCodeType.Runtime, so the
 * CLR forwards each call to the COM object created from the class Guid. Both classes carry the
 * same member set with matching DispIds. That set covers value and naming properties, a collection
 * surface (Count, default item, Add, Remove, Clear, enumeration), event-firing methods, parent and
 * custom searches, hooks, reference and extended-value accessors, and regeneration calls.
 * RectDmClass also names _IAvpComponentEvents as its event source, while ROIShapeDmClass lists no
 * source interface.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM callers reach these members
    /// only through IDatum, ROIShapeDm and IEnumerable. FCanCreate marks the class creatable and
    /// FHidden hides it from type-library browsers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden), Guid("906D3940-D143-11D0-BFC1-00A024562DEC"), ClassInterface(ClassInterfaceType.None)]
    public class ROIShapeDmClass : IDatum, ROIShapeDm, IEnumerable
    {
        /// <summary>
        /// Read-only picture returned as the OLE stdole.IPictureDisp interface. Its DispId
        /// 0x60050017 lies in the same 0x6005xxxx block as FindParent, FindCustom and the hook
        /// methods.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// NameSym (8006) and Name (8005) are separate dispatch members, and only Name has a
        /// setter.
        /// </summary>
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Value is typed object, so it crosses as a VARIANT and its runtime type depends on what
        /// the COM object holds. Callers must test or cast it.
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
        /// <summary>
        /// Parent returns the containing IComposite directly, while FindParent searches for a
        /// parent by step-type string.
        /// </summary>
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
        /// <summary>
        /// Count uses DispId 500, and the collection members follow from it: Add, Remove and Clear
        /// are 0x1f5 to 0x1f7 (501 to 503), and Type and Parent are 504 and 505.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// The timestamp argument, an interface from Dortevan.Internals, is marshaled as a raw COM
        /// interface pointer.
        /// </summary>
        [DispId(8805), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the
        /// IEnumVARIANT the server returns as an IEnumerator, which lets foreach work over this
        /// wrapper's IEnumerable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default dispatch member. varIndex travels as a VARIANT, so it
        /// can hold any index kind the server accepts. The item comes back as IDispatch, so callers
        /// cast it to the interface they expect.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are [Optional] without explicit defaults, so a C# caller that omits
        /// them passes 0 and the enum's zero value. AvpThing is passed as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        /// <summary>
        /// Remove takes a plain int position, unlike get_Item, which accepts a VARIANT index.
        /// </summary>
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f7)]
        public virtual extern void Clear();
        /// <summary>
        /// The four FireEvent_ methods take 0x1fa to 0x1fd, which is 506 to 509 in decimal.
        /// </summary>
        [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fb)]
        public virtual extern void FireEvent_PreExecute();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is a VARIANT passed by reference, so the callee receives a pointer to the caller's
        /// VARIANT rather than a copy of it.
        /// </summary>
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// findInAllChildren defaults to 1, so omitting it passes 1. callbackObj goes as an
        /// IQualifyComposite interface pointer, with extraData as a plain int beside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        /// <summary>
        /// RegisterHook and UnregisterHook take the same op and Hook pair. Unregistering passes the
        /// same two arguments that were used to register.
        /// </summary>
        [DispId(0x60050014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        /// <summary>
        /// DoHook passes its argument as IDispatch rather than as a Hook interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// set_Reference and get_Reference share DispId 0x60060005 and carry SpecialName, so they
        /// are the put and get accessors of one parameterized property. C# cannot declare a named
        /// property with an argument, so it appears as two methods, with ppVal after the optional
        /// followRefLinks.
        /// </summary>
        [DispId(0x60060005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [SpecialName, DispId(0x60060005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([In, Optional] int followRefLinks);
        /// <summary>
        /// option has no default and must be supplied, while whichCategory falls back to
        /// EnumAvpDatumCategory.D_ALL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// bDoPicture is an int flag rather than a bool, and it defaults to 1 here and in
        /// RegenStart.
        /// </summary>
        [DispId(0x6006000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000d)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        /// <summary>
        /// The result is returned as an int, not a bool.
        /// </summary>
        [DispId(0x6006000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// The ValueEx pair shares DispId 0x6006000f like the Reference accessors. Both the param
        /// key and the value are marshaled as VARIANTs.
        /// </summary>
        [DispId(0x6006000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6006000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// bAdd defaults to 1, and the method returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060011)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
    }

    /// <summary>
    /// The ComSourceInterfaces string lists source interfaces separated by null characters, and the
    /// trailing "\0" ends that list. Beyond that, this class matches ROIShapeDmClass member for
    /// member, with the same DispIds, but also implements IRectDm and _IAvpComponentEvents_Event.
    /// </summary>
    [ComImport, Guid("6C7EC344-F01D-11D1-91DA-006008AD5027"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    public class RectDmClass : IRectDm, RectDm, _IAvpComponentEvents_Event, IEnumerable
    {
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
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
        [DispId(8805), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// The same DISPID_NEWENUM enumerator is used here, converted from IEnumVARIANT by the
        /// custom marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// This is the default member (DispId 0), with a VARIANT index and an IDispatch result,
        /// matching ROIShapeDmClass.
        /// </summary>
        [DispId(0), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Omitted [Optional] Index and addOption arguments arrive as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f6)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f7)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fa)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public virtual extern void FireEvent_PostExecute();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        [DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [DispId(0x60050016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// This is the put half of the 0x60060005 parameterized Reference property, paired with
        /// get_Reference below.
        /// </summary>
        [DispId(0x60060005), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Reference([In, Optional] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060005), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([In, Optional] int followRefLinks);
        [DispId(0x60060009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum Find([MarshalAs(UnmanagedType.BStr), In] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        [DispId(0x6006000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000d)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        [DispId(0x6006000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// The ValueEx accessors pair on DispId 0x6006000f, and both arguments travel as VARIANTs.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000f)]
        public virtual extern void set_ValueEx([MarshalAs(UnmanagedType.Struct), In] object param, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060011)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
    }
}
