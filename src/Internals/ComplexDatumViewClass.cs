/*
 * Declares a COM-imported control class for showing a datum in a grid. It also exposes an event
 * source interface, so a host can subscribe to the control's events. Each extern method is
 * dispatched by its DispId to the native control. Almost every parameter is passed by reference,
 * so the control may overwrite the caller's variables.
 */
namespace Dortevan.Internals
{
    using Dortevan.Steps;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using VB = Microsoft.VisualBasic;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3BF73BB2-862A-4BA5-82CF-4D65729F5A49")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("Dortevan.Internals.__ComplexDatumView\x0000")]
    [ComImport]
    public class ComplexDatumViewClass : _ComplexDatumView, ComplexDatumView, __ComplexDatumView_Event
    {
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// Both the datum and the flag are passed by reference, so either may be changed on return.
        /// bUseCal is true when it is omitted.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDatum([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDatum d, [Optional, DefaultParameterValue(true), In, Out] ref bool bUseCal);
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateGridForType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vData, [In, MarshalAs(UnmanagedType.BStr), Out] ref string strDatumType);
        /// <summary>
        /// vData travels as a VARIANT by reference. strTitle defaults to an empty string when it is
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        public virtual extern void UpdateGrid([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vData, [MarshalAs(UnmanagedType.BStr), In, Out, Optional, DefaultParameterValue("")] ref string strTitle);
        /// <summary>
        /// Both precision setters take a 16-bit count of decimal places by reference.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetWorldPrecision([In, Out] ref short NumDecimalPlaces);
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPixPrecision([In, Out] ref short NumDecimalPlaces);
        /// <summary>
        /// The datum is passed by reference even for this query, so the callee is able to reassign
        /// it.
        /// </summary>
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedType([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDatum d);
        /// <summary>
        /// Limits are 32-bit integers passed by reference, like those of SetMaxWidth.
        /// </summary>
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaxHeight([In, Out] ref int lngHeight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        public virtual extern void SetMaxWidth([In, Out] ref int lngWidth);
    }
}
