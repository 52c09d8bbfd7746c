/*
 * Exposes a COM collection of result-info objects to .NET. Creating the class creates the COM
 * coclass with the given GUID, and every call is forwarded to it, since no method has a managed
 * body. The list is filled from an inspection step or an inspection report, edited with Add,
 * Remove and Clear, and walked with foreach. It can also build output text from a report.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using Dortevan.Communications.Core;
    using Dortevan.Steps;

    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers reach the members
    /// through the implemented COM interfaces and IEnumerable.
    /// </summary>
    [ComImport, Guid("0E7993E7-A474-4A47-92FE-27E233D680FA"), ClassInterface(ClassInterfaceType.None)]
    public class CResultInfoListClass : _CResultInfoList, CResultInfoList, IEnumerable
    {
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object InitFromInspection([In, Out, MarshalAs(UnmanagedType.Interface)] ref InspectionStep objInsp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object InitFromReport([In, Out, MarshalAs(UnmanagedType.Interface)] ref AvpInspReport InspReport);
        /// <summary>
        /// Both parameters are in/out references, so the COM side may overwrite the caller's
        /// variables; sKey is optional and may be left out.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref CResultInfo ResInfo, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string sKey);
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        /// <summary>
        /// Dispatch id -4 is the standard new-enum id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works on the list.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        public virtual extern void Clear();
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BuildResultOutputString([In, Out, MarshalAs(UnmanagedType.Interface)] ref AvpInspReport InspReport, [In, Out] ref bool bUseWorld, [In, Out] ref short precision);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BuildPrefixSuffix([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strOptions);
    }
}
