/*
 * Exposes a COM dual interface for a collection of MiHandle items, so managed callers can
 * enumerate it and add, remove or clear items. Calls reach the COM object through a runtime proxy
 * keyed by the Guid. Early-bound calls use the vtable slot given by declaration order, while
 * late-bound callers use the DispIds, so both the member order and the IDs must match the COM
 * side.
 */
namespace Dortevan.Internals {





/// <summary>
/// IMiHandleCollection
/// uuid(079A1459-B3F9-4F75-9F76-AE1CC15363CF)
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
[System.Runtime.InteropServices.Guid("079A1459-B3F9-4F75-9F76-AE1CC15363CF")]
public interface IMiHandleCollection : System.Collections.IEnumerable
{
    #region Methods
    /// <summary>
    /// The marshaler turns the COM IEnumVARIANT returned under DispId -4 into an IEnumerator. The
    /// FRestricted flag hides this member from type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new System.Collections.IEnumerator GetEnumerator( );


    /// <summary>
    /// The argument is passed as an interface pointer marshaled as an In parameter.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1002)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiHandle pDisp);





    [System.Runtime.InteropServices.DispId(1003)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiHandle pDisp);





    /// <summary>
    /// The COM object alone interprets this index.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1004)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveByIndex([System.Runtime.InteropServices.In] int Index);





    [System.Runtime.InteropServices.DispId(1005)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Clear( );
    #endregion
}
}
