/*
 * Wraps a COM skin object that maps string keys to stored values, strings, pictures and fonts and
 * renders skinned buttons and backgrounds. Its methods are extern InternalCall stubs forwarded to
 * the COM object.
 */
namespace Dortevan.Internals {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("E667590E-771F-4902-A3CE-6650F1AF83E1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SkinClass : _Skin, Skin {
        
        /// <summary>
        /// Value is in/out by ref, so the COM side may replace it. Index and state default to 0 for
        /// C# callers that omit them. These members lack PreserveSig, so a failing HRESULT surfaces
        /// as a .NET exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void SetSkinItem([In()] [MarshalAs(UnmanagedType.BStr)] string key, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Value, [In()] int Index = 0, [In()] int state = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern int GetSkinValue([In()] [MarshalAs(UnmanagedType.BStr)] string key);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSkinString([In()] [MarshalAs(UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// Pictures and fonts come back as stdole interface objects rather than managed types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture GetSkinPicture([In()] [MarshalAs(UnmanagedType.BStr)] string key, [In()] int Index = 0, [In()] int state = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdFont GetSkinFont([In()] [MarshalAs(UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// clr is a 32-bit OLE_COLOR carried in a uint, and state is in/out, so its value after the
        /// call may differ from what was passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        public virtual extern void RenderTintButton([In()] [MarshalAs(UnmanagedType.Interface)] MiRenderContext context, [In()] [ComAliasName("stdole.OLE_COLOR")] uint clr, [In()] [Out()] ref int state);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern void RenderBackground([In()] [MarshalAs(UnmanagedType.Interface)] MiRenderContext context, [In()] [MarshalAs(UnmanagedType.BStr)] string key, [In()] int Index, [In()] int state);
    }
}
