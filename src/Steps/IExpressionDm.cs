/*
 * Exposes an existing COM dual interface to .NET, so managed code can call it either through its
 * vtable or through IDispatch. A ComImport interface does not pull its base interface's slots into
 * its own vtable, so the inherited members are declared again here, mostly with new, in layout
 * order, and Compile is appended at the end. Declaration order sets each method's vtable slot.
 * Inserting, removing or reordering any line shifts every later call onto a different native
 * method.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    [Guid("6ee873a0-0d19-11d2-894d-006097c3ed04"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IExpressionDm : IDatum
    {
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers that index the object
        /// reach it; the index travels as a VARIANT and the result comes back as an IDispatch
        /// pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0)]
        new object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        [DispId(501)]
        new void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [Optional, In] int Index, [Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), In] EAvpCAddOption addOption);
        [DispId(502)]
        new void Remove([In] int Index);
        [DispId(503)]
        new void Clear();
        /// <summary>
        /// DispId -4 is the standard enumerator id; the custom marshaler wraps the returned
        /// IEnumVARIANT so that foreach over the object works in managed code.
        /// </summary>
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
        [DispId(0x1fd)]
        new void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60050009)]
        IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6005000a)]
        IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [DispId(0x60050014)]
        new void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050015)]
        new void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(0x60050016)]
        new void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060005)]
        new void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60060005)]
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
        /// <summary>
        /// Shares its DispId with get_ValueEx below, which pairs them as the put and get halves of
        /// one property indexed by param; both values cross as VARIANTs.
        /// </summary>
        [DispId(0x6006000f)]
        new void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6006000f)]
        new object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        [DispId(0x60060011)]
        new int TagForUpload([In] int bAdd = 1);
        /// <summary>
        /// Declared last, so it occupies the slot after all inherited members; the result arrives
        /// as a BSTR, which the marshaler copies into a managed string and then frees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60070002), MethodImpl(MethodImplOptions.InternalCall)]
        string Compile();
    }

}
