/*
 * Declares a hidden dual COM interface through which .NET code calls a native object's picture,
 * composite and default-dispatch methods. Calls map to vtable slots in declaration order, so
 * reordering members misroutes them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
    [ComImport]
    [Guid("4850E086-03AF-11D2-8944-006097C3ED04")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcuityIface2
    {
        /// <summary>
        /// The native picture comes back as the stdole IPictureDisp wrapper, not as a managed
        /// image.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp GetCompositeImage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void CreateComposite([In][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption specialOpt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void AttachComposite([In] int hComposite);

        /// <summary>
        /// Any object passed here is marshaled as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void StoreDefaultDispatch([In][MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void StoreAcuityIface();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDefaultDispatch();



    }
}
