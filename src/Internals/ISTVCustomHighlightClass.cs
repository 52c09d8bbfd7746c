/*
 * Binds a COM class whose object is asked, for a given IComposite, whether that item may be
 * highlighted and whether it may be added. Each answer comes back through a ref bool that carries
 * a value in and returns the callee's decision.
 */
using Dortevan.Steps;

namespace Dortevan.Internals
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("B2AEB16C-1434-11D6-8EDD-00B0D022C77C")]
    public class ISTVCustomHighlightClass : _ISTVCustomHighlight, ISTVCustomHighlight
    {
        /// <summary>
        /// The DispId values must match the COM type's dispatch IDs so that late-bound callers
        /// reach these methods; the COM object supplies the body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        public virtual extern void ConfirmHighlight([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IComposite obj, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool bHighlight);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        public virtual extern void ConfirmAdd([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IComposite obj, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool bAdd);
    }
}
