using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Dortevan.Internals
{
    [ComImport]
    [Guid("3294EE32-3C6C-11D0-BADF-00201802BB87")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DColumnDefs : IEnumerable
    {
        /// <summary>
        /// <para>Removes all ColumnDefs from a Columns collection for a GTComboTree.</para>
        /// </summary>
        [DispId(17)]
        void Clear();
        /// <summary>
        /// Sub
        /// </summary>
        /// <param name="Index">Variant</param>
        [DispId(18)]
        void Remove([MarshalAs(UnmanagedType.Struct)] [In] object Index);
        /// <summary>
        /// Function
        /// </summary>
        /// <param name="Index">Variant</param>
        /// <param name="Key">Variant</param>
        /// <param name="Caption">Variant</param>
        /// <returns>IColumnDef</returns>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([MarshalAs(UnmanagedType.Struct)] [Optional] [In] object Index, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object Key, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object Caption);
        /// <summary>
        /// <para>Sorts the ColumnDef objects in a Columns collection for a GTComboTree based on the OrderIndex property of the ColumnDefs.</para>
        /// </summary>
        [DispId(20)]
        void Sort();
        /// <summary>
        /// Function
        /// </summary>
        /// <returns>IEnumVARIANT</returns>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
