/*
 * Binds to the COM object behind an I/O point panel. It keeps per-index button states, trigger ids
 * and rates, and marks points for redraw. It draws the panel or single points into an
 * MiRenderContext, hit-tests positions back to point indices, and converts IOTypes and IOBtnTypes
 * to and from strings. Every method is a virtual extern stub that the runtime forwards to the COM
 * object named by the class Guid. Most arguments are [In, Out] ref, so callers must pass
 * variables, and the COM side may write new values into them.
 */
using System;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
    // IOInfoClass
    [Guid("6D001A6A-D7CF-400A-88F3-9598229B72FD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class IOInfoClass : _IOInfo, IOInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern void SetButtonOn([In, Out] ref int Index, [In, Out] ref bool bOn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void SetTrigId([In, Out] ref int Index, [In, Out] ref int id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern void SetTrigRate([In, Out] ref int Index, [In, Out] ref int rate);

        /// <summary>
        /// Omitting code passes 2. SetAllDirty marks every point rather than a single Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern void SetDirty([In, Out] ref int Index, [In, Out, Optional, DefaultParameterValue(2)] ref int code);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        public virtual extern void SetAllDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        public virtual extern int GetTrigId([In, Out] ref int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        public virtual extern int GetTrigRate([In, Out] ref int Index);

        /// <summary>
        /// Unlike the setters, OnTransition takes its three values by value, so literals can be
        /// passed directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern void OnTransition([In] Dortevan.Communications.Core.AvpIOType ioTypeIn, [In] int ioPointIn, [In] int NewValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        public virtual extern bool IsButtonOn([In, Out] ref int Index);

        /// <summary>
        /// IOTToStr and IOTFromStr map IOTypes to BSTR text and back, and BTToStr and BTFromStr
        /// below do the same for IOBtnTypes. In each case the input arrives by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IOTToStr([In, Out] ref IOTypes iot);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        public virtual extern IOTypes IOTFromStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string s);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BTToStr([In, Out] ref IOBtnTypes bt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public virtual extern IOBtnTypes BTFromStr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string s);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        public virtual extern void InitIO([In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Devices.VsDevice dev, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Dortevan.Communications.Core.AvpIOClient ioclient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        public virtual extern void RenderPulseBtn([In, Out] ref int Index, [In, Out] ref bool bDown);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern void RenderIOPoint([In, MarshalAs(UnmanagedType.Interface)] MiRenderContext context, [In, Out] ref int Index, [In, Out] ref int X, [In, Out] ref int Y);

        /// <summary>
        /// Omitting bMini passes true. HitTest takes the same flag by value, so a caller can
        /// hit-test against the layout it last drew.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern void Render([In, MarshalAs(UnmanagedType.Interface)] MiRenderContext context, [In, Out, Optional, DefaultParameterValue(true)] ref bool bMini);

        /// <summary>
        /// CaptionStr takes its point type and index by value and returns the caption as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CaptionStr([In] IOTypes t, [In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        public virtual extern int HitTest([In] int X, [In] int Y, [In] bool bMini);

        /// <summary>
        /// HitTestEx reports both the hit point and its button kind through ref arguments instead
        /// of a return value, so both variables must be initialized before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern void HitTestEx([In] int X, [In] int Y, [In, Out] ref int iPointRet, [In, Out] ref IOBtnTypes btntype);
    }
}
