/*
 * Declares the hidden dual COM interface from which IAvpCycleInfo and IAvpComponent derive.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("FCDA9624-4EF6-11D4-8230-00500495C89B")]
    [ComImport]
    public interface IAvpObject : IAvpTimeStamp
    {
        /// <summary>
        /// 0x2265 equals 8805 in decimal, the ID that both derived interfaces use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2265)]
        void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
    }
}
