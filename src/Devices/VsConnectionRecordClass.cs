/*
 * Declares a creatable COM class forwarding to a native object. Its one declared member hands a
 * single int to that object and returns nothing.
 */
namespace Dortevan.Devices
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("8F6355B0-E7E9-4C7E-8A91-7CDB9A8303F6")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class VsConnectionRecordClass : global::Dortevan.Devices.IVsConnectionRecord, global::Dortevan.Devices.VsConnectionRecord
    {
        
        /// <summary>
        /// pData is an int passed by value. The wrapper neither stores nor interprets it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void _SetData(
            [global::System.Runtime.InteropServices.InAttribute()] int pData);
    }
}
