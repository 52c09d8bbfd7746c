/*
 * Wraps a COM coclass with two extern methods, WriteDataToDevice and ReadDataFromDevice, each
 * carried out entirely by the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

    [ClassInterface(ClassInterfaceType.None), Guid("04D7E9E1-5E5B-4CFA-8782-A0E180A2B0DE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class VsParameterClass : IVsParameter, VsParameter {
        /// <summary>
        /// Takes no arguments and returns nothing; a failing HRESULT surfaces as a COM exception.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteDataToDevice();

        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadDataFromDevice();

    }

}
