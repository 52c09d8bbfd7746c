/*
 * Declares the COM dual interface through which managed code drives a native list datum. A caller
 * reaches it by casting a runtime-callable wrapper, and each call then goes through the vtable or
 * through IDispatch by DispId. The members cover children (Item, enumeration, Add, Remove, Clear),
 * event firing, hooks, the Reference and ValueEx properties, regeneration and upload tagging.
 * Because the interface is ComImport and dual, vtable slots follow declaration order, so members
 * must not be moved, added or dropped unless the native type changes the same way.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    /// <summary>
    /// The cast to this interface asks the native object for this IID through QueryInterface, and
    /// an InvalidCastException follows if it is not supported.
    /// </summary>
    [ComImport]
    [Guid("33132A20-CDB1-11D2-9A52-00A0C9561608")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICompListDm : IDatum
    {
        /// <summary>
        /// The new modifier redeclares the inherited member so that it also takes a slot at this
        /// point in this interface's own vtable.
        /// </summary>
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard enumerator id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so that foreach can walk the children.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes Item the default member, SpecialName marks this as its getter, and the
        /// index goes across as a VARIANT holding whatever value the caller boxes.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Index and addOption are Optional with no default value, so a C# caller who omits them
        /// passes 0 for each; AvpThing is sent as an IDispatch pointer.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([MarshalAs(UnmanagedType.IDispatch)] [In]  object AvpThing, [Optional] [In] int Index, [Optional] [In] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_DataChanged();

        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PreExecute();

        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_PostExecute();


        /// <summary>
        /// The ref object goes as a VARIANT by reference, so any change the callee makes to param
        /// comes back to the caller.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In] [MarshalAs(UnmanagedType.Struct)] ref object param);

        [DispId(1610940425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In] [MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// When findInAllChildren is omitted, DefaultParameterValue supplies 1.
        /// </summary>
        [DispId(1610940426)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAvpCollection FindCustom([MarshalAs(UnmanagedType.Interface)] [In] IQualifyComposite callbackObj, [In] int extraData, [Optional] [DefaultParameterValue(1)] [In] int findInAllChildren);

        [DispId(1610940436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)] [In] Hook pHook);

        [DispId(1610940437)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterHook([In] int op, [MarshalAs(UnmanagedType.Interface)] [In] Hook pHook);

        [DispId(1610940438)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch)] [In] object pObjParam);

        /// <summary>
        /// set_Reference and get_Reference share one DispId and together form a parameterized
        /// Reference property; in the setter followRefLinks comes before the value, and if it is
        /// omitted it passes 0.
        /// </summary>
        [DispId(1611005957)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Reference([Optional] [In] int followRefLinks, [MarshalAs(UnmanagedType.Interface)] [In] IDatum ppVal);

        [DispId(1611005957)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum get_Reference([Optional] [In] int followRefLinks);

        /// <summary>
        /// whichCategory has a C# default value, so leaving it out passes D_ALL, while option must
        /// always be given.
        /// </summary>
        [DispId(1611005961)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum Find([MarshalAs(UnmanagedType.BStr)] [In] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// Leaving out bDoPicture passes 1 through DefaultParameterValue, and RegenStart below does
        /// the same.
        /// </summary>
        [DispId(1611005964)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Regen([Optional] [DefaultParameterValue(1)] [In] int bDoPicture);

        [DispId(1611005965)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegenStart([Optional] [DefaultParameterValue(1)] [In] int bDoPicture);

        /// <summary>
        /// The result comes back as a plain int with no bool marshaling, so callers test the value
        /// themselves.
        /// </summary>
        [DispId(1611005966)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RegenIsComplete();

        /// <summary>
        /// ValueEx is a parameterized property in which param selects the value; both param and the
        /// value travel as VARIANTs, and the getter below shares this DispId.
        /// </summary>
        [DispId(1611005967)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ValueEx([In] [MarshalAs(UnmanagedType.Struct)] object param, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(1611005967)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ValueEx([In] [MarshalAs(UnmanagedType.Struct)] object param);

        /// <summary>
        /// If bAdd is omitted it is 1, and the int result is returned as it is.
        /// </summary>
        [DispId(1611005969)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int TagForUpload([Optional] [DefaultParameterValue(1)] [In] int bAdd);

        /// <summary>
        /// IsCompositeValid is the only member here that ICoordDm does not declare.
        /// </summary>
        [DispId(1611071488)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsCompositeValid([MarshalAs(UnmanagedType.Interface)] [In] IComposite Composite);
    }
}
