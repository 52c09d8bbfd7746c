/*
 * Declares two creatable COM coclass wrappers, AnnularShapeClass and AreaDmClass, through which
 * managed code creates and drives the COM objects registered under their CLSIDs. Every member is
 * extern with a runtime implementation, so no managed logic runs: each call crosses into the COM
 * object, with strings sent as BSTR and object arguments sent as VARIANT or IDispatch, as each
 * attribute states. Both classes expose the same component and collection members under identical
 * dispatch ids, so late-bound callers can treat either object the same way. AnnularShapeClass also
 * has position, angle, move and drag members that AreaDmClass lacks.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using Dortevan.Internals;

    /// <summary>
    /// With ComImport and FCanCreate, a new expression activates the COM object by this Guid.
    /// ClassInterfaceType.None means no class interface is generated, so calls go through the
    /// listed interfaces. The ComSourceInterfaces string is a null-terminated list naming the
    /// outgoing event interface, which lets handlers attached through _IAvpComponentEvents_Event be
    /// wired to the object's connection point.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E5969632-CCE6-11D0-BE30-000000000000"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    public class AnnularShapeClass : IAnnularShape, AnnularShape, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// The picture comes back as an OLE IPictureDisp owned by the COM side, and it can only be
        /// read.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Read-only counterpart to Name; its dispatch id is the one after Name's.
        /// </summary>
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Both accessors pass the value as a VARIANT, so its runtime type is decided by the COM
        /// object rather than by this declaration.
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
        /// Gives the containing composite as an interface pointer; this object has no setter for
        /// it.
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
        /// Count, Add, Remove and Clear occupy adjacent dispatch ids starting at 500, so late-bound
        /// callers find them in the same places on both classes.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// The time stamp is passed in as an interface pointer; what is copied from it is up to the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// Dispatch id -4 is the standard new-enum id, and the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach walk the children.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch id 0 makes this the default member, so it serves as the indexer. The index
        /// travels as a VARIANT, which means the COM object decides which index types it accepts.
        /// Each item comes back as an IDispatch object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// The added item must be passed as an IDispatch object. Index and addOption are marked
        /// Optional, so C# callers can leave them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), In, Optional] EAvpCAddOption addOption);
        /// <summary>
        /// Removal takes only an integer position, unlike get_Item, which takes a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f6)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f7)]
        public virtual extern void Clear();
        /// <summary>
        /// The three parameterless FireEvent methods are called on the object itself to raise
        /// events on its event interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fa)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// The param VARIANT is passed by reference, so any change the COM side makes to it appears
        /// in the caller's variable after the call.
        /// </summary>
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        /// <summary>
        /// Takes a step type as a BSTR and returns the matching ancestor as an IComposite.
        /// </summary>
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// The callback object is handed to the COM side, and extraData is passed along with it.
        /// findInAllChildren defaults to 1 when omitted, and the matches come back as an
        /// IAvpCollection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        /// <summary>
        /// RegisterHook, UnregisterHook and DoHook take the same integer op, so a hook is tied to a
        /// specific op value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        /// <summary>
        /// Unlike the hook methods, whose hook argument is an interface pointer, this passes its
        /// argument as IDispatch.
        /// </summary>
        [DispId(0x60050016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
        /// <summary>
        /// SpecialName marks this as the put accessor of a parameterized COM property shared with
        /// get_Reference under one dispatch id. As COM property puts require, the value comes last
        /// and the optional followRefLinks comes first.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060005)]
        public virtual extern void set_Reference([In, Optional] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);
        /// <summary>
        /// Get accessor for the same property; followRefLinks can be omitted because it is marked
        /// Optional.
        /// </summary>
        [DispId(0x60060005), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([In, Optional] int followRefLinks);
        /// <summary>
        /// whichCategory defaults to D_ALL when omitted, while the option argument must always be
        /// given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60060009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// Regen and RegenStart take the same optional int flag, which is sent as 1 when omitted,
        /// and neither returns anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000c)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        [DispId(0x6006000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        /// <summary>
        /// Returns a plain int; how it relates to RegenStart is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000e)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// Put accessor of the parameterized ValueEx property; both param and the new value travel
        /// as VARIANTs, with the value last.
        /// </summary>
        [SpecialName, DispId(0x6006000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000f), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// bAdd defaults to 1 and the int result comes straight from the COM side.
        /// </summary>
        [DispId(0x60060011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
        /// <summary>
        /// Both coordinates come back through out parameters written by the COM object; nothing is
        /// returned directly.
        /// </summary>
        [DispId(0x60070000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCenterPos(out double xRet, out double yRet);
        /// <summary>
        /// Takes the same two coordinates, in the same order, that GetCenterPos returns.
        /// </summary>
        [DispId(0x60070001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCenterPos([In] double xIn, [In] double yIn);
        /// <summary>
        /// The angle comes back in an out parameter rather than as a return value, the same way
        /// GetCenterPos returns its coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070002)]
        public virtual extern void GetAngle(out double AngleRet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070003)]
        public virtual extern void SetAngle([In] double AngleIn);
        /// <summary>
        /// PreMove and PreDrag take no arguments and return int. PostMove and PostDrag return an
        /// int marshalled as a 4-byte integer and take a flags value that defaults to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070006)]
        public virtual extern int PreMove();
        [return: MarshalAs(UnmanagedType.I4)][DispId(0x60070007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PostMove([In] int flags = 0);
        [DispId(0x60070008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PreDrag();
        /// <summary>
        /// Last member of this class; the members from the hook methods onward match AreaDmClass
        /// under the same dispatch ids.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)][DispId(0x60070009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PostDrag([In] int flags = 0);
    }

    /// <summary>
    /// Built the same way as AnnularShapeClass and activated by its own CLSID, it shares that
    /// class's event source and component and collection members but has no position, angle, move
    /// or drag members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0"), Guid("6C7EC342-F01D-11D1-91DA-006008AD5027")]
    public class AreaDmClass : IAreaDm, AreaDm, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// As in AnnularShapeClass, the picture can only be read.
        /// </summary>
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
        /// <summary>
        /// The value crosses as a VARIANT in both directions.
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
        /// <summary>
        /// The collection members use the same dispatch ids as in AnnularShapeClass, starting with
        /// Count.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// Enumeration works the same way as in AnnularShapeClass, through dispatch id -4 and the
        /// custom marshaler.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// This default member is the indexer, taking a VARIANT index and returning IDispatch.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f7)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fa)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is passed by reference, so changes made by the COM side flow back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)]
        public virtual extern IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000a)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [DispId(0x60050014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
        /// <summary>
        /// The value argument comes after the optional followRefLinks, because COM property puts
        /// take their value last.
        /// </summary>
        [DispId(0x60060005), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [DispId(0x60060005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([In, Optional] int followRefLinks);
        /// <summary>
        /// If whichCategory is omitted, D_ALL is sent.
        /// </summary>
        [DispId(0x60060009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        [DispId(0x6006000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        /// <summary>
        /// bDoPicture is sent as 1 when omitted, the same as for Regen.
        /// </summary>
        [DispId(0x6006000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000e)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// The property argument comes first and the new value last, both as VARIANTs.
        /// </summary>
        [DispId(0x6006000f), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6006000f), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// TagForUpload is the last member AreaDmClass declares; bAdd is sent as 1 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060011)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
    }
}
