/*
 * Gives managed code a typed view of a COM dual interface that adds no members beyond those it
 * inherits from IDatum. The inherited members are repeated with new so that the runtime builds a
 * vtable matching the native one. The order of the declarations below is the slot order, and
 * changing it would route calls to the wrong native methods.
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
    /// When a COM object is cast to this type, QueryInterface is asked for the interface this GUID
    /// names, so it must match the registered native interface exactly.
    /// </summary>
    [Guid("4f9932a1-eec4-11d3-b4f8-00609769e417"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IFileDm : IDatum
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0)]
        new object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        [DispId(501)]
        new void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(502)]
        new void Remove([In] int Index);
        [DispId(503)]
        new void Clear();
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(0x2265)]
        new void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        [DispId(0x1fa)]
        new void FireEvent_DataChanged();
        [DispId(0x1fb)]
        new void FireEvent_PreExecute();
        [DispId(0x1fc)]
        new void FireEvent_PostExecute();
        /// <summary>
        /// The VARIANT is passed by reference, so a value the callee writes into param is copied
        /// back into the caller's object after the call returns.
        /// </summary>
        [DispId(0x1fd)]
        new void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        [DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [DispId(0x60050014)]
        new void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050015)]
        new void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050016)]
        new void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// Shares its DispId with get_Reference, which makes the two the put and get accessors of
        /// one property indexed by followRefLinks.
        /// </summary>
        [DispId(0x60060005), MethodImpl(MethodImplOptions.InternalCall)]
        new void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [DispId(0x60060005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDatum get_Reference([In, Optional] int followRefLinks);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60060009)]
        new IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        [DispId(0x6006000c)]
        new void Regen([In] int bDoPicture = 1);
        [DispId(0x6006000d)]
        new void RegenStart([In] int bDoPicture = 1);
        [DispId(0x6006000e)]
        new int RegenIsComplete();
        [DispId(0x6006000f)]
        new void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6006000f)]
        new object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// Last slot in the layout; the default of 1 applies only to C# callers that omit the
        /// argument.
        /// </summary>
        [DispId(0x60060011)]
        new int TagForUpload([In] int bAdd = 1);
    }
}
