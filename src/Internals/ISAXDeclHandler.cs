/*
 * Declares the SAX callbacks for element, attribute and entity declarations in a DTD, as a COM
 * interface that a managed handler can expose to the parser. Every string parameter is a pair: a
 * reference to the first UTF-16 unit and the count of units starting from it. For example, a name
 * of length 5 spans the referenced unit and the four after it.
 */
namespace Dortevan.Internals
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("862629AC-771A-47B2-8337-4E6843C1BE90")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISAXDeclHandler
    {
        /// <summary>
        /// The model text has no terminator to rely on, so build the managed value from exactly
        /// cchModel units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void elementDecl([System.Runtime.InteropServices.In] ref ushort pwchName, [System.Runtime.InteropServices.In] int cchName, [System.Runtime.InteropServices.In] ref ushort pwchModel, [System.Runtime.InteropServices.In] int cchModel);
        /// <summary>
        /// Five reference-and-count pairs arrive in a fixed order: element name, attribute name,
        /// type, value default, then value. Swapping any pair in this signature would misread every
        /// later argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void attributeDecl([System.Runtime.InteropServices.In] ref ushort pwchElementName, [System.Runtime.InteropServices.In] int cchElementName, [System.Runtime.InteropServices.In] ref ushort pwchAttributeName, [System.Runtime.InteropServices.In] int cchAttributeName, [System.Runtime.InteropServices.In] ref ushort pwchType, [System.Runtime.InteropServices.In] int cchType, [System.Runtime.InteropServices.In] ref ushort pwchValueDefault, [System.Runtime.InteropServices.In] int cchValueDefault, [System.Runtime.InteropServices.In] ref ushort pwchValue, [System.Runtime.InteropServices.In] int cchValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void internalEntityDecl([System.Runtime.InteropServices.In] ref ushort pwchName, [System.Runtime.InteropServices.In] int cchName, [System.Runtime.InteropServices.In] ref ushort pwchValue, [System.Runtime.InteropServices.In] int cchValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void externalEntityDecl([System.Runtime.InteropServices.In] ref ushort pwchName, [System.Runtime.InteropServices.In] int cchName, [System.Runtime.InteropServices.In] ref ushort pwchPublicId, [System.Runtime.InteropServices.In] int cchPublicId, [System.Runtime.InteropServices.In] ref ushort pwchSystemId, [System.Runtime.InteropServices.In] int cchSystemId);
    }
}
