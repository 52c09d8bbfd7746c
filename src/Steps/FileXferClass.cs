/*
 * Wraps a creatable COM class with two extern methods, each taking a name and a FileXferClient and
 * each returning the COM method's int.
 */
namespace Dortevan.Steps;


using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("61668AD0-E831-4486-947C-3F2F3EA71E27")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class FileXferClass : IFileXfer, FileXfer
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(unchecked(0x60020000))]
    public virtual extern int Download([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Interface)] IComposite pComp, [In, MarshalAs(UnmanagedType.Interface)] FileXferClient pClient);

    /// <summary>
    /// ppVS is an out interface parameter, so the caller receives a wrapper for whatever
    /// VisionSystemStep the COM object supplies.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(unchecked(0x60020001))]
    public virtual extern int Upload([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Interface)] JobStep pJob, [MarshalAs(UnmanagedType.Interface)] out VisionSystemStep ppVS, [In, MarshalAs(UnmanagedType.Interface)] FileXferClient pClient);
}
