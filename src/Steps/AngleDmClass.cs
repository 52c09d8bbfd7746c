/*
 * Wraps a registered COM component behind the IAngleDm and AngleDm interfaces. It also exposes the
 * _IAvpComponentEvents source interface as .NET events through _IAvpComponentEvents_Event. Every
 * member is extern, so each call is forwarded to the COM object, with strings marshaled as BSTR,
 * object values as VARIANT and references as COM interfaces. Besides the datum properties, the
 * object serves as an indexable, enumerable collection of child items.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    /// <summary>
    /// ComSourceInterfaces connects the component's outgoing _IAvpComponentEvents calls to managed
    /// event handlers. Without the FHidden flag, this class stays visible in type-library browsers,
    /// and new still requires the CLSID to be registered.
    /// </summary>
    [ComImport, ComSourceInterfaces(typeof(_IAvpComponentEvents)), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6C7EC341-F01D-11D1-91DA-006008AD5027"), ClassInterface(ClassInterfaceType.None)]
    public class AngleDmClass : IAngleDm, AngleDm, _IAvpComponentEvents_Event, IEnumerable
    {
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only string returned as is by the component.
        /// </summary>
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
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
        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 marks this as the collection enumerator. EnumeratorToEnumVariantMarshaler
        /// turns the COM IEnumVARIANT into an IEnumerator, so foreach works over the children.
        /// </summary>
        [DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// As the default member (DispId 0), this handles indexed access; the index is sent as a
        /// VARIANT and the result returns as an IDispatch object.
        /// </summary>
        [DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([MarshalAs(UnmanagedType.Struct), In] object varIndex);
        /// <summary>
        /// When the Optional Index and addOption arguments are left out, they go over as 0 and the
        /// zero enum value.
        /// </summary>
        [DispId(501)]
        public virtual extern void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [In, Optional] int Index, [Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), In] EAvpCAddOption addOption);
        [DispId(502)]
        public virtual extern void Remove([In] int Index);
        [DispId(503)]
        public virtual extern void Clear();
        [DispId(506)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(507)]
        public virtual extern void FireEvent_PreExecute();
        [DispId(508)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is passed by reference as a VARIANT alongside the integer notifyCode.
        /// </summary>
        [DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60050009)]
        public virtual extern IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// callbackObj goes over as an IQualifyComposite interface pointer. extraData is passed
        /// through unchanged, and findInAllChildren defaults to 1 when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x6005000A)]
        public virtual extern IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [In, Optional, DefaultParameterValue(1)] int findInAllChildren);
        [DispId(0x60050014)]
        public virtual extern void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// The Reference accessors share DispId 0x60060005 and make up one parameterised property
        /// keyed by followRefLinks, which is 0 when omitted.
        /// </summary>
        [DispId(0x60060005)]
        public virtual extern void set_Reference([In, Optional] int followRefLinks, [MarshalAs(UnmanagedType.Interface), In] IDatum ppVal);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60060005)]
        public virtual extern IDatum get_Reference([In, Optional] int followRefLinks);
        /// <summary>
        /// whichCategory uses an ordinary C# default of D_ALL, while name is marshaled as a BSTR.
        /// </summary>
        [DispId(0x60060009)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum Find([MarshalAs(UnmanagedType.BStr), In] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        [DispId(0x6006000C)]
        public virtual extern void Regen([In, Optional, DefaultParameterValue(1)] int bDoPicture);
        /// <summary>
        /// bDoPicture passes 1 when omitted, just as it does for Regen.
        /// </summary>
        [DispId(0x6006000D)]
        public virtual extern void RegenStart([Optional, In, DefaultParameterValue(1)] int bDoPicture);
        [DispId(0x6006000E)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// The ValueEx pair shares a DispId, forming a property indexed by param whose VARIANT
        /// value flows both ways.
        /// </summary>
        [DispId(0x6006000F)]
        public virtual extern void set_ValueEx([MarshalAs(UnmanagedType.Struct), In] object param, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        [DispId(0x6006000F)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([MarshalAs(UnmanagedType.Struct), In] object param);
        /// <summary>
        /// bAdd defaults to 1 through DefaultParameterValue, and the component's integer result is
        /// returned to the caller.
        /// </summary>
        [DispId(0x60060011)]
        public virtual extern int TagForUpload([In, Optional, DefaultParameterValue(1)] int bAdd);
    }
}
