/*
 * Declares a creatable COM class forwarding to a native object that exposes four read-only values:
 * two strings and two integer image dimensions. The only member that takes input is Init, which
 * hands the native object a raw pointer. None of the properties has a setter.
 */
namespace Dortevan.Devices
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("FBE90B58-DFB4-4A5E-AFA0-9D9B9C3B801F")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class VsChannelInfoClass : global::Dortevan.Devices.IVsChannelInfo, global::Dortevan.Devices.VsChannelInfo
    {
        /// <summary>
        /// Getter only. Each read is a separate COM call whose string result is converted from a
        /// BSTR, so cache the value if it is read in a loop.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern string VendorName
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string ModelName
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ImageWidth and ImageHeight are plain int reads, and no range is checked on the managed
        /// side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int ImageWidth
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int ImageHeight
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// pGigeResource is passed as a raw IntPtr with no marshaling. The caller must supply a
        /// pointer the native object can use, because the wrapper neither checks it nor releases
        /// it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Init(
            [global::System.Runtime.InteropServices.InAttribute()] System.IntPtr pGigeResource);
    }
}
