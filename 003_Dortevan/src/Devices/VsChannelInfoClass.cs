namespace Dortevan.Devices
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("FBE90B58-DFB4-4A5E-AFA0-9D9B9C3B801F")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class VsChannelInfoClass : global::Dortevan.Devices.IVsChannelInfo, global::Dortevan.Devices.VsChannelInfo
    {
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern string VendorName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1)] get; }

        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern string ModelName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(2)] get; }

        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern int ImageWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(3)] get; }

        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern int ImageHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(4)] get; }

        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Init(
            [global::System.Runtime.InteropServices.InAttribute()] System.IntPtr pGigeResource);
    }
}
