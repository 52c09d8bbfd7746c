/*
 * Declares three dual COM interfaces for managed callers. The first has hidden members for
 * transfer progress and completion, the second is a timing interface that is created, started and
 * stopped and then read back as statistics, histograms and timestamp arrays, and the third is a
 * single-method string translation interface. Early-bound calls use vtable slots in declaration
 * order, while DispIds serve late binding.
 */
namespace Dortevan.Devices
{
    using System.Runtime.InteropServices;

    #region File Transfer Interface

    [ComImport]
    [GuidAttribute("45124BDC-B253-4BCE-AF79-0FD85C969006")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFileXferClient
    {
        /// <summary>
        /// Hidden member; state, status and the info BSTR are passed in only.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void XferProgress([In] int state, [In] int status, [In, MarshalAs(UnmanagedType.BStr)] string info);

        /// <summary>
        /// pUnk is marshaled as a raw IUnknown pointer, so the receiver must query it for any
        /// further interface.
        /// </summary>
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void XferDone([In] int status, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnk, [In, MarshalAs(UnmanagedType.BStr)] string info);
    };

    #endregion

    #region IO Blip Interface

    [ComImport]
    [GuidAttribute("DC25D5E2-2199-427B-903B-57A259306E40")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVsBlip
    {
        /// <summary>
        /// Returns nine values through out parameters in one call.
        /// </summary>
        [DispId(5)]
        void GetBasicStats(out int NumSamples, out double Value,
                           out double minval, out double maxval, out double average,
                           out double cycval, out double cycmin, out double cycmax,
                           out double cycave);

        [DispId(8)]
        void Reset();

        [DispId(9)]
        void CopyBlipData();

        [DispId(10)]
        void GetHistData(int Index, out double timeStart, out double timeStop,
                         out double timeElapsed);

        [DispId(11)]
        double CalcElapsedMS(double tstamp1, double tstamp2);

        /// <summary>
        /// inst is optional and defaults to -1 when omitted from C#.
        /// </summary>
        [DispId(12)]
        void Create([In, MarshalAs(UnmanagedType.BStr)] string bstrName,
                    [In, Optional, DefaultParameterValue(-1)] int inst);

        [DispId(13)]
        void Start();

        [DispId(14)]
        void Stop();

        /// <summary>
        /// ppArray comes back as a VT_I4 SAFEARRAY marshaled to int[], alongside four scalar
        /// outputs.
        /// </summary>
        [DispId(15)]
        void GetHistogram([Out] out double dMin, [Out] out double dRes, [Out] out int nUnder,
                          [Out] out int nOver,
                          [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] out int[] ppArray);

        /// <summary>
        /// Both arrays arrive as VT_R8 SAFEARRAYs marshaled to double arrays.
        /// </summary>
        [DispId(16)]
        void GetTimestamps([Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] out double[] StartTimestamps,
                           [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] out double[] StopTimestamps);

        [DispId(17)]
        void GetMostRecentEvent([Out] out double stampBegin, [Out] out double stampEnd);
    };

    #endregion

    #region Language Translation Interface

    [ComImport]
    [GuidAttribute("68D62232-9006-40E5-8FC8-DC8FB076B1A5")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILangTrans
    {
        /// <summary>
        /// Takes and returns BSTRs, marshaled as managed strings.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Translate([In, MarshalAs(UnmanagedType.BStr)] string bstrIn);
    };

    #endregion
}
