/*
 * Declares a COM-imported calibration class. The runtime creates the native object from the class
 * GUID, and each extern method is forwarded to it by its DispId, so none of these methods has a
 * managed body. ClassInterface None means calls go through the ICalibration and Calibration
 * interfaces and not through a generated class interface. Dot lists, matrices and residual figures
 * cross the boundary as untyped VARIANTs, so callers box their inputs and cast the outputs.
 */
namespace Dortevan.Internals
{
    using Dortevan.Steps;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using VB = Microsoft.VisualBasic;

    [ComImport]
    [Guid("B22F15FF-F49E-11D1-B7F8-0020AF6BC35D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CalibrationClass : ICalibration, Calibration
    {
        /// <summary>
        /// The name is marshalled as a BSTR, and the integer snapshot handle is passed by value,
        /// the same pair that LoadCalibData takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SaveCalibData([In] int hSnap, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void LoadCalibData([In] int hSnap, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// If calCopy is omitted, EPostCalibrate.CopyToAllViews is passed. The default is compiled
        /// into each caller, so changing it here only affects code rebuilt against this
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Calibrate(int hSnap, int index, EPostCalibrate calCopy=EPostCalibrate.CopyToAllViews);
        /// <summary>
        /// All seven arguments are VARIANTs, so the five outputs arrive as object and must be cast
        /// by the caller before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void C2D_Cal([In, MarshalAs(UnmanagedType.Struct)] object pixelDots, [In, MarshalAs(UnmanagedType.Struct)] object realDots, [MarshalAs(UnmanagedType.Struct)] out object world2Pixel, [MarshalAs(UnmanagedType.Struct)] out object pixel2World, [MarshalAs(UnmanagedType.Struct)] out object maxResid, [MarshalAs(UnmanagedType.Struct)] out object meanResid, [MarshalAs(UnmanagedType.Struct)] out object maxIndex);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void C2D_Sort8Dots([In, MarshalAs(UnmanagedType.Struct)] object pixelDots, [In, MarshalAs(UnmanagedType.Struct)] object flip, [MarshalAs(UnmanagedType.Struct)] out object sortedDots);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CalibrationCopy(int viewFrom, int viewTo);
        /// <summary>
        /// The matrix argument is an untyped VARIANT, while the four unit results come back as
        /// plain doubles.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void C2D_PixUnit([In, MarshalAs(UnmanagedType.Struct)] object p2wMatrix, out double p2wX, out double p2wY, out double w2pX, out double w2pY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void C2D_CamAngle([In, MarshalAs(UnmanagedType.Struct)] object p2wMatrix, out double camAngle);
        /// <summary>
        /// sortTheDots defaults to -1, which is the COM boolean true value. The result is a COM
        /// interface pointer exposed as CalResultDm.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CalResultDm C2D_Calibrate([In, MarshalAs(UnmanagedType.Interface)] SnapshotStep snapObj, [In, MarshalAs(UnmanagedType.Struct)] object pixelDots, [In, MarshalAs(UnmanagedType.Struct)] object realDots, [In] int sortTheDots=-1);
    }
}
