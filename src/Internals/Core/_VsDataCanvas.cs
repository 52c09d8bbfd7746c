/*
 * Declares the COM dual interface of a data canvas, and the runtime forwards each of its calls to
 * the COM object. Through it a caller refreshes the canvas, hands it a report object and creates
 * strips, each returned as a VsDataStrip interface pointer. Member order sets the vtable slots, so
 * it must stay as declared.
 */
namespace Dortevan.Internals.Core
{
    using Communications.Core;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("7E4AA159-514C-48C1-AE49-612DA2334D26")]
    public interface _VsDataCanvas
    {
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddDataFromReport([In, MarshalAs(UnmanagedType.Interface)] AvpInspReport rptObj);
        /// <summary>
        /// CreateNewStrip takes no argument, while AddPlot, AddFilmstrip and AddText each pass a
        /// name as a BSTR. All four return the strip to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x60030017)]
        VsDataStrip CreateNewStrip();
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        VsDataStrip AddPlot([In, MarshalAs(UnmanagedType.BStr)] string PlotName);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        VsDataStrip AddFilmstrip([MarshalAs(UnmanagedType.BStr), In] string inName);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        VsDataStrip AddText([In, MarshalAs(UnmanagedType.BStr)] string inName);
    }
}
