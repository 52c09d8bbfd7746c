/*
 * COM-creatable hook object with a single callback, OnHook, that receives an op code, a composite
 * and an IDispatch parameter. Its Hook interface is the type that RegisterHook and UnregisterHook
 * accept.
 */
namespace Dortevan.Steps {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("4CD78DD5-C9F1-420A-9FD8-625D3DAA0AB2")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class HookClass : IHook, Hook {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void OnHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] IComposite pComp, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
    }
}
