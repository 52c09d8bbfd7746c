/*
 * Declares the COM dual interface for a composite node. Read-only properties give its picture,
 * names, parent, child count and type, and Name can also be written. The methods that follow are
 * the child-collection, event and hook calls that the datum interfaces also declare. The
 * properties are declared first, so they take the first slots after those inherited from
 * IAvpComponent, and reordering them would shift every later call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    /// <summary>
    /// A cast to this interface fails with InvalidCastException if the native object does not
    /// answer QueryInterface for this IID.
    /// </summary>
    [ComImport]
    [Guid("CB76063F-E3F2-11D3-B49F-006097C3ED04")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IComposite : IAvpComponent
    {
        /// <summary>
        /// Unlike the others, this DispId is written in hex; the getter returns an OLE picture
        /// typed through stdole, so that interop assembly must be referenced.
        /// </summary>
        [DispId(0x60050017)]
        stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8006)]
        string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Parent goes up one level, while FindParent below looks up a parent by step type.
        /// </summary>
        [DispId(505)]
        IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Count is read-only, and the child list changes through Add, Remove and Clear.
        /// </summary>
        [DispId(500)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(504)]
        string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Name declares both accessors, each with its own vtable slot in the order written, getter
        /// first.
        /// </summary>
        [DispId(8005)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The new modifier puts the inherited member into this interface's vtable again, at this
        /// position.
        /// </summary>
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void CopyTimeStampFrom([MarshalAs(UnmanagedType.Interface)] [In] Dortevan.Internals.IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 marks the enumerator, and the custom marshaler turns IEnumVARIANT into
        /// IEnumerator for foreach.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes Item the default member, and the index is passed as a VARIANT.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Omitted Index and addOption pass 0, because they are Optional with no stated default.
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
        /// param is a VARIANT passed by reference, so the callee can write back to it.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([In] int notifyCode, [In] [MarshalAs(UnmanagedType.Struct)] ref object param);

        [DispId(1610940425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite FindParent([In] [MarshalAs(UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// findInAllChildren is 1 when omitted.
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
    }
}
