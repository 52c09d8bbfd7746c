/*
 * Reads and writes the data items of one inspection step through COM. Each item is addressed by a
 * name or handle passed as a VARIANT, and its value, type, class, properties and reference links
 * can be read or changed. Other interfaces for the same step, a datum or a composite are reached
 * through the Get...Interface calls. Every call is forwarded to the COM object behind the
 * reference, and a failing HRESULT surfaces as a COMException because no member sets PreserveSig.
 */
#pragma warning disable 108

using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Dortevan.Steps;

namespace Dortevan.Internals
{
    /// <summary>
    /// Dual and dispatchable, so managed calls bind through the vtable while late-bound clients can
    /// still reach each member by its DispId.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("B9C76881-E59B-11D1-A473-0040051D123E")]
    public interface IStepData : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Takes one argument, so it overloads object.GetType() rather than hiding it, and a call
        /// with no argument still returns the managed runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        EnumDatumType GetType([In] [MarshalAs(UnmanagedType.Struct)] object NameOrHandle);

        /// <summary>
        /// The second argument is marked optional, so a C# caller may leave it out. The result
        /// comes back as a VARIANT boxed in object, which the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.Struct)] object NameOrHandle, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object param);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SetValue([In] [MarshalAs(UnmanagedType.Struct)] object NameOrHandle, [In] [MarshalAs(UnmanagedType.Struct)] object value, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object param);

        /// <summary>
        /// Hidden only from type-library browsers; it stays callable here like any other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPropertyValue([In] [MarshalAs(UnmanagedType.Struct)] object DatumNameOrHandle, [In] [MarshalAs(UnmanagedType.BStr)] string property);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetPropertyValue([In] [MarshalAs(UnmanagedType.Struct)] object DatumNameOrHandle, [In] [MarshalAs(UnmanagedType.BStr)] string property, [In] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAllNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int GetDatatype([In] [MarshalAs(UnmanagedType.Struct)] object NameOrHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPropertyNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClass([In] [MarshalAs(UnmanagedType.Struct)] object NameOrHandle);

        /// <summary>
        /// The follow flag is an int, not a bool, defaults to 0 and is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int GetRef([In] [MarshalAs(UnmanagedType.Struct)] object DatumNameOrHandle, [In] int bFollowRefLinks = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void SetRef([In] [MarshalAs(UnmanagedType.Struct)] object DatumNameOrHandle, [In] [MarshalAs(UnmanagedType.Struct)] object RefNameOrHandle);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and the COM
        /// object stays alive while that wrapper is reachable or until it is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep GetStepInterface();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatum GetDatumInterface([In] [MarshalAs(UnmanagedType.Struct)] object UserNameOrHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IComposite GetCompositeInterface([In] [MarshalAs(UnmanagedType.Struct)] object UserNameOrHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        int GetDatumHandle([In] [MarshalAs(UnmanagedType.Struct)] object Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void TargetSync([In] [MarshalAs(UnmanagedType.BStr)] string strTarget);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void TargetUnsync();

        /// <summary>
        /// The get_ prefix and SpecialName mark a parameterized property getter, so C# code calls
        /// it as an ordinary method taking the symbolic name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DatumName([In] [MarshalAs(UnmanagedType.BStr)] string symName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetRefTargets([In] [MarshalAs(UnmanagedType.Struct)] object DatumNameOrHandle);

        /// <summary>
        /// Returns the raw int from the COM call; no bool conversion happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        int IsRef([In] [MarshalAs(UnmanagedType.Struct)] object DatumNameOrHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FullDatumName([In] [MarshalAs(UnmanagedType.Struct)] object DatumNameOrHandle);
    }
}
