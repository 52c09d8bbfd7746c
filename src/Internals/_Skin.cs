/*
 * COM-imported dual interface to a keyed skin store. SetSkinItem writes values, and readers fetch
 * them by key as an int, a string, a picture or a font. Two render methods draw a tinted button or
 * a keyed background into a render context. Item and picture calls take an index and a state that
 * default to 0 through Optional and DefaultParameterValue, so callers may omit them. In a dual
 * interface, member order defines the vtable layout, so methods must not be reordered.
 */
namespace Dortevan.Internals {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("4CC3F624-3A6B-4CEE-A8DF-9840ACFF4C11")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _Skin {
        
        /// <summary>
        /// Value is an in/out VARIANT, so the store can hand back a changed value through the same
        /// argument. When the caller omits Index and state, 0 is sent for both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        void SetSkinItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Value, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(0)] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(0)] int state);

        /// <summary>
        /// The key is marshaled as a BSTR. The result is a plain 32-bit int rather than a VARIANT,
        /// so the stored value has to fit that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        int GetSkinValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);

        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSkinString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);

        /// <summary>
        /// Returns an stdole picture interface chosen by key and, optionally, by index and state.
        /// The returned COM object is held through a runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture GetSkinPicture([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(0)] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(0)] int state);

        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdFont GetSkinFont([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);

        /// <summary>
        /// clr is marshaled as an unsigned 32-bit OLE_COLOR. state is both read and written, so the
        /// skin can pass an updated state back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        void RenderTintButton([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiRenderContext context, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int state);

        /// <summary>
        /// Unlike SetSkinItem and GetSkinPicture, this method has no defaults for Index and state,
        /// so every call must pass both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        void RenderBackground([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiRenderContext context, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, [System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int state);
    }
}
