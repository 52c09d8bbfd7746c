/*
 * Exposes a COM class to .NET: every member is an extern InternalCall stub, so the runtime
 * forwards each call to the COM object by its dispatch ID and no managed body runs. The object
 * acts as a collection, a value-holding datum and a node with a parent, and it also carries hooks,
 * regeneration and event firing. There are no fields on this side, so all state lives in the COM
 * object.
 */
namespace Dortevan.Steps.DMR
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using Dortevan.Internals;
    using IAvpCollection = Dortevan.Steps.IAvpCollection;

    /// <summary>
    /// ComImport with this Guid makes `new DMRResultsDmClass()` create the COM object by that class
    /// ID. ClassInterfaceType.None means callers reach members only through the implemented
    /// interfaces. ComSourceInterfaces names the event interface, with a trailing "\0" ending its
    /// list, so .NET handlers subscribe through _IAvpComponentEvents_Event.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("Dortevan.Steps.DMR._IAvpComponentEvents\0"), Guid("E380E977-B77E-11D1-BA2B-00A0C95EA139")]
    public class DMRResultsDmClass : IDMRResultsDm, DMRResultsDm, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// Late-bound callers find each member by its DispId, so these numbers must match the COM
        /// type library and must not be renumbered.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Both accessors pass the value as a VARIANT, so any type may be read or written, and the
        /// COM object decides which types it accepts.
        /// </summary>
        [DispId(0x60060001)]
        public virtual extern object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(504)]
        public virtual extern string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(505)]
        public virtual extern IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x2265), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator, which is what lets foreach walk the children.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 marks this as the default member, so late-bound callers can index the object
        /// directly. varIndex travels as a VARIANT, and the index kinds it accepts are decided on
        /// the COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption carry [Optional] with no default, so a C# caller that omits them
        /// passes 0 for each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        public virtual extern void Clear();
        [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern void FireEvent_PostExecute();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [DispId(0x60050014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
        /// <summary>
        /// The setter and the getter share DispId 0x60060005, so together they form one
        /// parameterized property. An omitted followRefLinks is sent as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060005)]
        public virtual extern void set_Reference([In, Optional] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060005)]
        public virtual extern IDatum get_Reference([In, Optional] int followRefLinks);
        /// <summary>
        /// When the category is omitted, whichCategory falls back to D_ALL, so the search is not
        /// limited to one category.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60060009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDatum Find([MarshalAs(UnmanagedType.BStr), In] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// bDoPicture is an int flag that defaults to 1, and RegenStart below uses the same
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000c)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        [DispId(0x6006000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        [DispId(0x6006000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// This setter and get_ValueEx share DispId 0x6006000f, forming one property indexed by
        /// param. Both param and the value are passed as VARIANTs.
        /// </summary>
        [DispId(0x6006000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6006000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// bAdd defaults to 1, and the int result is returned from the COM object unchanged.
        /// </summary>
        [DispId(0x60060011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
    }
}
