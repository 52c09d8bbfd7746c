using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dortevan.Steps
{
    // The engine's handle converter: it gives the object behind a step or datum handle. No trace
    // of its identifiers stands anywhere, so they are derived from its names.
    [ComImport, Guid("C2DDBF36-762C-5B38-B3CF-64BF24A36EE3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAvpHandleConverter
    {
        [DispId(0)]
        [IndexerName("AvpObject")]
        object this[[In] int handle]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    [ComImport, Guid("C2DDBF36-762C-5B38-B3CF-64BF24A36EE3"), CoClass(typeof(AvpHandleConverterClass))]
    public interface AvpHandleConverter : IAvpHandleConverter
    {
    }

    [ComImport, Guid("86406EFE-21D9-5006-ACDE-18B6C346FE90"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AvpHandleConverterClass : IAvpHandleConverter, AvpHandleConverter
    {
        [DispId(0)]
        [IndexerName("AvpObject")]
        public virtual extern object this[[In] int handle]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
}
