/*
 * Wraps a creatable COM class that implements the FileXferClient interface accepted by
 * FileXferClass. Both of its methods are extern calls into the native object.
 */
namespace Dortevan.Steps;


using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


[ComImport]
[Guid("CA425D7C-977E-4BEE-8AE5-0A9EE151D5F2")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class FileXferClientClass : IFileXferClient, FileXferClient
{
    /// <summary>
    /// FHidden hides this method from type-library browsers without changing how it is called. It
    /// takes two ints and a BSTR, and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(unchecked(0x60020000))]
    public virtual extern void XferProgress([In] int state, [In] int status, [In, MarshalAs(UnmanagedType.BStr)] string info);

    /// <summary>
    /// pUnk is marshaled as a raw IUnknown, so any COM object can be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(unchecked(0x60020001))]
    public virtual extern void XferDone([In] int status, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnk, [In, MarshalAs(UnmanagedType.BStr)] string info);
}
