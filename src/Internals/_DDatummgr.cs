/*
 * Declares the late-bound interface through which .NET code drives a COM control. Each call goes
 * through IDispatch by its DispId rather than by vtable slot, so the DispId values must match the
 * control's type library. The calls apply changes, set decimal precision for pixel and world
 * values, refresh, close a property page and show the about box.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    /// <summary>
    /// The GUID identifies this interface to COM, and the FHidden flag keeps it out of type-library
    /// browsers.
    /// </summary>
    [ComImport]
    [Guid("3EAC87FE-D7F8-11D0-AA2E-0020AF63DBFE")]
    [DefaultMember("_hStep")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DDatummgr
    {
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void ApplyNow();
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="NumDecimalPlaces">Integer</param>
        [DispId(8)]
        void SetPrecisionPix(int NumDecimalPlaces);
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="NumDecimalPlaces">Integer</param>
        [DispId(9)]
        void SetPrecisionWorld(int NumDecimalPlaces);
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(10)]
        void Refresh();
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(11)]
        void ClosePropertyPage();
        /// <summary>
        /// Sub
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
