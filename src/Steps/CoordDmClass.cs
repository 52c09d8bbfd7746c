/*
 * Declares a managed wrapper for a COM class. Creating a CoordDmClass makes the runtime create the
 * COM object registered under this Guid, and each member call is forwarded to it through the
 * listed interfaces, so no member has a managed body. Each declaration fixes only a dispatch id
 * and how arguments cross into COM: as VARIANT, BSTR, interface or IDispatch pointers. Count,
 * get_Item, GetEnumerator, Add, Remove and Clear make the object indexable and usable with
 * foreach, and the _IAvpComponentEvents source interface lets managed handlers attach to its
 * events. There are no fields, so any state and any required call order belong to the COM object.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dortevan.Internals;

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of event interface names, and the trailing
    /// \x0000 ends that list. ClassInterface None stops the runtime from generating a class
    /// interface, so callers reach the object only through the interfaces it implements.
    /// </summary>
    [ComImport, ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\x0000"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("29D94490-2740-11D4-BE3E-0060979FA091")]
    public class CoordDmClass : ICoordDm, CoordDm, _IAvpComponentEvents_Event, IEnumerable
    {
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
        /// Value is typed object and marshalled as a VARIANT, so whatever the COM side returns
        /// arrives boxed and must be cast or type-checked by the caller.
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
        /// <summary>
        /// Name has both a getter and a setter, while NameSym, Type and Parent are read-only here.
        /// </summary>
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
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8805)]
        public virtual extern void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface), In] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 marks the standard enumerator member. The custom marshaler wraps the
        /// IEnumVARIANT returned by COM as an IEnumerator, and that is what lets foreach walk this
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers reach it by indexing the
        /// object, and SpecialName marks it as an indexed-property accessor. varIndex travels as a
        /// VARIANT, so any value a VARIANT can hold may be passed, but the COM object decides which
        /// ones it accepts. The result comes back as a plain object wrapping an IDispatch, so it
        /// needs a cast.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);
        /// <summary>
        /// Index and addOption are marked [Optional] with no default. A C# caller that leaves them
        /// out therefore sends 0 and the enum's zero value. AvpThing is passed as an IDispatch
        /// pointer.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6)]
        public virtual extern void Remove([In] int Index);
        [DispId(0x1f7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fa)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is a VARIANT passed by reference, so the COM side may replace it and the caller
        /// sees the new value after the call returns.
        /// </summary>
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [MarshalAs(UnmanagedType.Struct), In] ref object param);
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// findInAllChildren defaults to 1 when left out, and callbackObj is handed across as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [DispId(0x60050014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
        /// <summary>
        /// set_Reference and get_Reference share one dispatch id and SpecialName, which makes them
        /// a single indexed property keyed by followRefLinks; leaving out that key sends 0. In the
        /// setter the new value comes last, after the key, as COM property-put order requires.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060005)]
        public virtual extern void set_Reference([In, Optional] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);
        [DispId(0x60060005), SpecialName, MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([In, Optional] int followRefLinks);
        /// <summary>
        /// option must always be supplied, while whichCategory falls back to D_ALL when left out.
        /// </summary>
        [DispId(0x60060009), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// Regen and RegenStart both send 1 for bDoPicture when it is left out.
        /// </summary>
        [DispId(0x6006000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        [DispId(0x6006000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000e)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// set_ValueEx and get_ValueEx share one dispatch id and form an indexed property keyed by
        /// param. Both the key and the value cross as VARIANTs, and the value comes last in the
        /// setter.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000f)]
        public virtual extern void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        [DispId(0x6006000f), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// bAdd defaults to 1, and the int result is passed back from the COM method unchanged.
        /// </summary>
        [DispId(0x60060011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
    }
}
