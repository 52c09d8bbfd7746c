/*
 * The class that the CoClass attribute of VsDataViewport points to. Its methods have no managed
 * bodies, so the runtime sends each call to the native object. ComSourceInterfaces names
 * __VsDataViewport as its event source.
 */
namespace Dortevan.Internals.Core
{
    using Communications.Core;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("GraphicState")]
    [TypeLibType(TypeLibTypeFlags.FControl), Guid("11B741F5-D308-49DA-B7C8-AAB5099EAADE"), ClassInterface(ClassInterfaceType.None), ComImport, ComSourceInterfaces("Dortevan.Internals.Core.__VsDataViewport\0")]
    public class VsDataViewportClass : _VsDataViewport, VsDataViewport, __VsDataViewport_Event, IMiGraphic
    {
        /// <summary>
        /// The DispId pins the dispatch number that late-bound callers use for this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        public virtual extern void RefreshViewport();
        /// <summary>
        /// Implemented explicitly, so Render can be called only through an IMiGraphic reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IMiGraphic.Render([In, MarshalAs(UnmanagedType.Interface)] MiRenderContext context);

    }
}
