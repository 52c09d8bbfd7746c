/*
 * Declares two dual COM interfaces that managed code reaches only through the runtime's COM
 * interop, so no member has a managed body. The board collection can be walked with foreach and
 * edited by Add, Insert, Remove and Clear. The board object is set up either from separate name,
 * type, index, camera, buffer-count and mask arguments or from one AvpBoardInfo object.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("252A01A9-3BC5-11D4-B4C6-006033010100")]
    [ComImport]
    public interface IAvpBoardCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id; the custom marshaler wraps the IEnumVARIANT
        /// the object returns as an IEnumerator, which is what lets foreach work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)]
        void Clear();
        /// <summary>
        /// When a caller leaves out insertAt, DefaultParameterValue makes -1 the value that is
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ee)]
        void Insert([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In, Optional, DefaultParameterValue(-1)] int insertAt);
    }

    [Guid("B7BF3FC2-D894-11D3-B6C4-D9E267610567"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAvpBoard
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void CreateBoard([In, MarshalAs(UnmanagedType.BStr)] string strName, [In] int nType, [In] int nDigType, [In] int nBoardIndex, [In, MarshalAs(UnmanagedType.BStr)] string strDefaultCamera, [In] int nBufPoolCount, [In] int GPIOMask);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void CreateBoardEx([In, MarshalAs(UnmanagedType.Interface)] AvpBoardInfo boardInfoObj);
    }
}
