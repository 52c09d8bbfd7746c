namespace Dortevan.Devices
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("FBE90B58-DFB4-4A5E-AFA0-9D9B9C3B801F")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class VsChannelInfoClass : global::Dortevan.Devices.IVsChannelInfo, global::Dortevan.Devices.VsChannelInfo
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Init(
            [global::System.Runtime.InteropServices.InAttribute()] System.IntPtr pGigeResource);
    }
}
