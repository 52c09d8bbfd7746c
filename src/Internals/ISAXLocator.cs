/*
 * Declares the COM interface a SAX parser hands to its callbacks so they can ask where in the
 * input the current event occurred.
 */
namespace Dortevan.Internals
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComConversionLoss]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.Guid("9B7E472A-0DE4-4640-BFF3-84D38A051C31")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISAXLocator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getColumnNumber();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getLineNumber();
        /// <summary>
        /// Identifiers come back as raw native pointers in nint rather than as strings, so the
        /// caller must convert them itself. A zero value holds no pointer to read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        nint getPublicId();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        nint getSystemId();
    }
}
