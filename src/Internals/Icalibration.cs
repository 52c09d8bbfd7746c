/*
 * Declares the COM dual interface that managed code uses to drive a native calibration component.
 * Calibration data for an hSnap is saved and loaded under a name, a calibration is run, and it can
 * be copied between views. The C2D_ routines fit pixel dot positions to real dot positions and
 * derive per-axis scale and camera angle from the resulting matrix. Every member is an
 * InternalCall stub, so calls go through the runtime's COM wrapper and arguments are marshalled as
 * VARIANT, BSTR or interface, as their attributes state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using Dortevan.Steps;

namespace Dortevan.Internals
{
    /// <summary>
    /// Because this is a dual interface, member order must match the native vtable, so reordering
    /// or inserting members breaks early-bound calls even when the DispIds stay correct.
    /// </summary>
    [ComImport]
    [Guid("B22F15FE-F49E-11D1-B7F8-0020AF6BC35D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICalibration
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveCalibData([In] int hSnap, [MarshalAs(UnmanagedType.BStr), In] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void LoadCalibData([In] int hSnap, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        /// <summary>
        /// When calCopy is omitted, the compiler writes CopyToAllViews into each caller, so a
        /// change to this default reaches only callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Calibrate(int hSnap, int index, EPostCalibrate calCopy = EPostCalibrate.CopyToAllViews);
        
        /// <summary>
        /// All inputs and all five results travel as VARIANTs, so the shape of the dot arrays is
        /// not checked on the managed side and callers must unpack the outputs themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void C2D_Cal([In, MarshalAs(UnmanagedType.Struct)] object pixelDots, [In, MarshalAs(UnmanagedType.Struct)] object realDots, [MarshalAs(UnmanagedType.Struct)] out object world2Pixel, [MarshalAs(UnmanagedType.Struct)] out object pixel2World, [MarshalAs(UnmanagedType.Struct)] out object maxResid, [MarshalAs(UnmanagedType.Struct)] out object meanResid, [MarshalAs(UnmanagedType.Struct)]  out object maxIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void C2D_Sort8Dots([In, MarshalAs(UnmanagedType.Struct)] object pixelDots, [In, MarshalAs(UnmanagedType.Struct)] object flip, [MarshalAs(UnmanagedType.Struct)] out object sortedDots);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void CalibrationCopy(int viewFrom, int viewTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void C2D_PixUnit([In, MarshalAs(UnmanagedType.Struct)] object p2wMatrix, out double p2wX, out double p2wY, out double w2pX, out double w2pY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void C2D_CamAngle([In, MarshalAs(UnmanagedType.Struct)] object p2wMatrix, out double camAngle);

        /// <summary>
        /// Unlike C2D_Cal, this returns a single CalResultDm interface instead of loose VARIANTs,
        /// and an omitted sortTheDots is compiled into callers as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CalResultDm C2D_Calibrate([In, MarshalAs(UnmanagedType.Interface)] SnapshotStep snapObj,
            [In, MarshalAs(UnmanagedType.Struct)] object pixelDots,
            [In, MarshalAs(UnmanagedType.Struct)] object realDots,
            [In] int sortTheDots = -1);
    }
}
