/*
 * Declares a dispatch-only COM interface with a single argument-free ThatTime call, plus a
 * delegate of the same shape for handling it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dortevan.Internals
{
    [Guid("71A27036-C7D8-11D2-BEF8-525400DFB47A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CTimer
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ThatTime();
    }
    /// <summary>
    /// Hidden from COM, so it is usable only from managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CTimer_ThatTimeEventHandler();
}
