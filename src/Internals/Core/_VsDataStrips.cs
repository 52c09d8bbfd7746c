/*
 * Declares an enumerable COM collection of strips with add, clear and remove operations, all
 * carried out by the COM object behind the interface.
 */
namespace Dortevan.Internals.Core
{
    using Communications.Core;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("38BB521B-AB43-412C-A696-D544A15D5BD7")]
    public interface _VsDataStrips : IEnumerable
    {
        /// <summary>
        /// Add returns a VARIANT-marshaled object. When omitted, before and after default to 0, and
        /// both are In and Out, so the COM side may write back through them.
        /// </summary>
        [DispId(0x60030001)] [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Add([In, MarshalAs(UnmanagedType.Interface)] VsDataStrip Plot, [DefaultParameterValue(0), Out, Optional, In] ref int before, [DefaultParameterValue(0), Optional, Out, In] ref int after);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void Clear();
        /// <summary>
        /// The key is marshaled as a VARIANT, so the caller chooses its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void Remove([MarshalAs(UnmanagedType.Struct), Out, In] ref object vntIndexKey);
        /// <summary>
        /// This is the standard new-enum member, which lets foreach walk the collection through the
        /// wrapped IEnumVARIANT.
        /// </summary>
        [DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IEnumerator GetEnumerator();
    }
}
