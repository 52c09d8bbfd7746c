/*
 * A runtime-callable wrapper for a COM class: because it is marked ComImport with a Guid,
 * constructing it with new asks COM to create that coclass, and every member here is extern with
 * InternalCall, so each call is forwarded to the COM object. Members are matched on the COM side
 * by their DispId, not by their .NET names. The wrapper combines collection access (indexing,
 * enumeration, add and remove), value and reference access, regeneration, hooks and event raising.
 * Events from the source interface named in ComSourceInterfaces are exposed to .NET handlers
 * through _IAvpComponentEvents_Event.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the listed interfaces. The ComSourceInterfaces string ends in \0 because that
    /// attribute takes a null-separated list of names.
    /// </summary>
    [ComImport, Guid("18B06039-349D-44E4-96AC-C16419B2836A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    public class ParabolaDmClass : IParabolaDm, ParabolaDm, _IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// Read-only; the picture comes back as an OLE IPictureDisp from the stdole library.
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
        /// Getter and setter share one DispId, so COM sees a single property with a get and a put;
        /// any value crosses as a VARIANT.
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
        /// Unlike NameSym, this name can also be set.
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard new-enum id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the COM default member; the index is marshaled as a VARIANT and the
        /// item comes back as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0), SpecialName][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption are marked Optional without defaults, so a C# caller that omits them
        /// passes 0 and the enum's zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), In, Optional] Dortevan.Internals.EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fa)]
        public virtual extern void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        public virtual extern void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is passed by reference as a VARIANT, so the callee can write a value back into the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050009)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// findInAllChildren is an int used as a flag and defaults to 1 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        /// <summary>
        /// Hooks are keyed by op; UnregisterHook takes the same op and hook pair, and DoHook passes
        /// its argument as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// This and set_Reference share one DispId and are marked SpecialName, forming a
        /// parameterized property with followRefLinks as its optional argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060005), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([In, Optional] int followRefLinks);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060005), SpecialName]
        public virtual extern void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060009)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// bDoPicture is an int flag that defaults to 1, as it does for RegenStart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000c)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000d)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        /// <summary>
        /// The result is a raw int, not a .NET bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000e)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// Together with set_ValueEx this forms a parameterized property under one DispId; both
        /// param and the value travel as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000f), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000f), SpecialName]
        public virtual extern void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// bAdd defaults to 1, and the int result is passed straight through from the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060011)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
    }
}
