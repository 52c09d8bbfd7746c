/*
 * Gives .NET code a typed handle on a COM shape object. Calls can go either through the vtable of
 * its dual interface or by dispatch ID. Each call goes straight to the COM object: collection
 * access, event triggering, hook registration, lookup, regeneration, value access and centre and
 * angle placement. Values cross the boundary as COM interfaces, BSTRs, VARIANTs or doubles.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using Dortevan.Internals;

    /// <summary>
    /// Because the interface is ComImport and dual, the order of the member declarations sets the
    /// vtable slots that early-bound calls use. Reordering, inserting or removing a member sends
    /// calls to the wrong slot. The Guid must match the interface identifier the COM object answers
    /// to.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("8C83B5A0-0D19-11D2-894D-006097C3ED04")]
    public interface IPointShape : IShapeDm
    {
        [DispId(0x2265)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        /// <summary>
        /// Dispatch ID -4 is the standard new-enumerator member. The custom marshaler wraps the
        /// IEnumVARIANT that comes back as an IEnumerator, so a foreach over the shape works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch ID 0 is the default member, so late-bound callers that index the object land
        /// here. The index goes across as a VARIANT, and the element comes back as an IDispatch
        /// pointer.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// The item must expose IDispatch. Index and addOption are optional, so callers may pass
        /// only the item.
        /// </summary>
        [DispId(0x1f5)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(0x1f6)]
        void Remove([In] int Index);
        [DispId(0x1f7)]
        void Clear();
        [DispId(0x1fa)]
        void FireEvent_DataChanged();
        [DispId(0x1fb)]
        void FireEvent_PreExecute();
        [DispId(0x1fc)]
        void FireEvent_PostExecute();
        /// <summary>
        /// param is a VARIANT passed by reference, so the callee can replace it and the caller sees
        /// the new value after the call.
        /// </summary>
        [DispId(0x1fd)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        [DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In, Optional, DefaultParameterValue(1)] int findInAllChildren);
        [DispId(0x60050014)]
        void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050015)]
        void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050016)]
        void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// set_Reference and get_Reference share one dispatch ID. That makes them the put and get
        /// halves of a single property that takes followRefLinks as an extra argument.
        /// </summary>
        [DispId(0x60060005)]
        void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [DispId(0x60060005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([In, Optional] int followRefLinks);
        /// <summary>
        /// When a C# caller leaves out whichCategory, D_ALL is passed.
        /// </summary>
        [DispId(0x60060009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        [DispId(0x6006000c)]
        void Regen([In, Optional, DefaultParameterValue(1)] int bDoPicture);
        [DispId(0x6006000d)]
        void RegenStart([In, Optional, DefaultParameterValue(1)] int bDoPicture);
        [DispId(0x6006000e)]
        int RegenIsComplete();
        /// <summary>
        /// set_ValueEx and get_ValueEx share one dispatch ID in the same way. Both param and the
        /// value cross as VARIANTs, so any type a VARIANT can hold may be passed.
        /// </summary>
        [DispId(0x6006000f)]
        void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x6006000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        [DispId(0x60060011)]
        int TagForUpload([In, Optional, DefaultParameterValue(1)] int bAdd);
        /// <summary>
        /// Both coordinates come back through out parameters rather than a return value.
        /// </summary>
        [DispId(0x60070000)]
        void GetCenterPos(out double xRet, out double yRet);
        [DispId(0x60070001)]
        void SetCenterPos([In] double xIn, [In] double yIn);
        [DispId(0x60070002)]
        void GetAngle(out double AngleRet);
        [DispId(0x60070003)]
        void SetAngle([In] double AngleIn);
        [DispId(0x60070006)]
        int PreMove();
        [DispId(0x60070007)]
        int PostMove([In, Optional, DefaultParameterValue(0)] int flags);
        [DispId(0x60070008)]
        int PreDrag();
        [DispId(0x60070009)]
        int PostDrag([In, Optional, DefaultParameterValue(0)] int flags);
    }
}
