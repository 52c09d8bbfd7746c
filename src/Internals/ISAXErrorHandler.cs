/*
 * Declares the three levels at which a SAX parser reports problems to a managed handler:
 * recoverable errors, fatal errors and ignorable warnings. Each call passes a locator for the
 * position in the input, the message as a reference to its first UTF-16 unit, and the failure as
 * an HRESULT carried in an int.
 */
namespace Dortevan.Internals
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.Guid("A60511C4-CCF5-479E-98A3-DC8DC545B7D0")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISAXErrorHandler
    {
        /// <summary>
        /// pLocator supplies the line and column through ISAXLocator, and unlike the DTD callbacks
        /// the message comes with no count. hrErrorCode stays a raw int, so a negative value is a
        /// failure code to compare or format, not a thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void error([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISAXLocator pLocator, [System.Runtime.InteropServices.In] ref ushort pwchErrorMessage, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int hrErrorCode);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void fatalError([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISAXLocator pLocator, [System.Runtime.InteropServices.In] ref ushort pwchErrorMessage, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int hrErrorCode);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ignorableWarning([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISAXLocator pLocator, [System.Runtime.InteropServices.In] ref ushort pwchErrorMessage, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Error)] int hrErrorCode);
    }
}
