/*
 * Declares the event interface that the COM control calls back by DispId to report an apply and a
 * datum gaining focus. Both events pass the integer hStep, and DatumGotFocus also passes a BSTR
 * that is marshaled to a .NET string.
 */
using System;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("3EAC87FF-D7F8-11D0-AA2E-0020AF63DBFE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DDatummgrEvents
    {
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="hStep">Integer</param>
        [DispId(1)]
        void OnApply(int hStep);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="hStep">Integer</param>
        /// <param name="strDatum">String</param>
        [DispId(2)]
        void DatumGotFocus(int hStep, [MarshalAs(UnmanagedType.BStr)] [In] string strDatum);
    }
}
