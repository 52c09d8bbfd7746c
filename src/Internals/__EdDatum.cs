/*
 * Declares a dispatch-only COM interface for applying or cancelling a datum edit, along with
 * managed delegates whose signatures match each call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dortevan.Internals
{
    [Guid("855474B2-3C75-410D-B590-25C41D368257")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __EdDatum
    {
        /// <summary>
        /// bHideEditor is passed in and out, so the value the implementation leaves in the flag is
        /// what the caller sees after the call returns.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ApplyEdit([In][Out]ref bool bHideEditor);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CancelEdit();
    }
    [ComVisible(false)]
    public delegate void __EdDatum_ApplyEditEventHandler([In][Out]ref bool bHideEditor);
    [ComVisible(false)]
    public delegate void __EdDatum_CancelEditEventHandler();
}
