/*
 * Declares the imported COM control class VsStepBoxClass and a hidden interface, VsStepBox___v0.
 * Both declare SetStepParent and ShowMiscTab under the same DispIds. Events come through the
 * __VsStepBox source interface named in ComSourceInterfaces.
 */
namespace Dortevan.Internals
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The CoClass VsStepBoxClass.
    ///</summary>
    [Guid("22146E28-A1B0-4D3F-ABC5-6B53531DCC10")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("Dortevan.Internals.__VsStepBox\0")]
    [ComImport()]
    public class VsStepBoxClass : _VsStepBox, VsStepBox, __VsStepBox_Event {
        
        /// <summary>
        /// Declared extern with InternalCall, so the runtime forwards the call to the COM object.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStepParent([MarshalAs(UnmanagedType.Interface)] [In()] Dortevan.Steps.IStep stparent);
        
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowMiscTab([In()] [Out()] ref bool bShow);
    }
    
    [ComImport()]
    [Guid("C573F67E-A441-4CC8-9FB3-4F79D71A6F45")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface VsStepBox___v0 {
        
        [DispId(1610809345)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStepParent([MarshalAs(UnmanagedType.Interface)] [In()] Dortevan.Steps.IStep stparent);
        #pragma warning restore 649
        
        /// <summary>
        /// bShow is by-reference in/out, so the callee may write back to the caller's flag.
        /// </summary>
        [DispId(1610809365)]
        #pragma warning disable 649
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowMiscTab([In()] [Out()] ref bool bShow);
        #pragma warning restore 649
    }
}
