/*
 * Declares a dual COM interface for a native object that carries the same collection, event, hook,
 * lookup, reference, regeneration and value members as IDoubleDm, plus a query for an editor type
 * enum. Calls have no managed implementation: the runtime routes them through the vtable in
 * declaration order, or through IDispatch by DispId for late binding. Loose object arguments
 * marshal as VARIANT or IDispatch, names as BSTR, and options as plain integers. The GUID on the
 * declaration is what a cast from a native object checks against.
 */
namespace Dortevan.Steps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using Dortevan.Internals;

    /// <summary>
    /// Vtable slots follow the order of the members below, so any change to that order or count
    /// breaks calls into the native object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("6D9229A0-0D19-11D2-894D-006097C3ED04")]
    public interface IEnumDm : IDatum
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2265)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// The standard enumerator DispId (-4) together with this marshaler turns the native
        /// IEnumVARIANT into an IEnumerator usable by foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// As the DispId 0 default member, this receives late-bound indexing; varIndex is a
        /// VARIANT, so its accepted types are up to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// A C# call that leaves out Index and addOption passes 0 and the zero enum value for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f6)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f7)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fa)]
        void FireEvent_DataChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        void FireEvent_PreExecute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        void FireEvent_PostExecute();
        /// <summary>
        /// Because param is a by-reference VARIANT, the native code may overwrite the value the
        /// caller passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([MarshalAs(UnmanagedType.BStr), In] string stepType);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)]
        IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface), In] IQualifyComposite callbackObj, [In] int extraData, [In, Optional, DefaultParameterValue(1)] int findInAllChildren);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050014)]
        void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050015)]
        void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface), In] Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050016)]
        void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);
        /// <summary>
        /// This setter and the getter below share DispId 0x60060005 as one property taking
        /// followRefLinks; the value being set is the final argument.
        /// </summary>
        [DispId(0x60060005), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60060005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In, Optional] int followRefLinks);
        /// <summary>
        /// whichCategory falls back to D_ALL through a C# default baked in at each call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// Omitted bDoPicture arguments become 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000c)]
        void Regen([In, DefaultParameterValue(1), Optional] int bDoPicture);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000d)]
        void RegenStart([DefaultParameterValue(1), Optional, In] int bDoPicture);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000e)]
        int RegenIsComplete();
        /// <summary>
        /// Both ValueEx accessors use DispId 0x6006000f, forming a property keyed by param, with
        /// the value passed after the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000f), SpecialName]
        void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x6006000f), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// bAdd defaults to 1, and the int result comes straight back from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060011)]
        int TagForUpload([DefaultParameterValue(1), Optional, In] int bAdd);
        /// <summary>
        /// The enum result travels as its underlying integer; DispId 0x60070000 here is the slot
        /// IDoubleDm uses for GetMinValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070000)]
        EnumDmEditorType GetEditorType();
    }
}
