/*
 * Exposes a COM collection of steps to managed code: int step handles enter through Add or Create,
 * are read, named or dropped by short index, and can be walked with foreach. Warning CS0108 is
 * silenced because GetEnumerator is redeclared over the member inherited from IEnumerable.
 */
#pragma warning disable 108

using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6BA9D982-F277-11D2-9A59-00A0C9561608")]
    public interface IStepCollection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Add(int hStep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int Item(short Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove(short Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Create([In] int rootStep, [In] [MarshalAs(UnmanagedType.BStr)] string type, [In] int bFindInChildren = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StepName(short Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StepSymName(short Index);

        /// <summary>
        /// DispId -4 marks the enumerator member, and the custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator, which is what foreach over this collection uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
