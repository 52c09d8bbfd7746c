/*
 * Gives managed code a COM dual interface for a collection of MiHitTestResult items. Items are
 * enumerated through a marshaled COM enumerator and changed with Add, Remove, RemoveByIndex and
 * Clear. Every method is an InternalCall, so the runtime routes it to the COM object identified by
 * the Guid. Declaration order sets the vtable layout, so members must stay in this sequence.
 */
namespace Dortevan.Internals {





/// <summary>
/// IMiHitTestResultCollection
/// uuid(F31E0CB5-5286-4191-AF25-6A0CC39E6D2E)
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
[System.Runtime.InteropServices.Guid("F31E0CB5-5286-4191-AF25-6A0CC39E6D2E")]
public interface IMiHitTestResultCollection : System.Collections.IEnumerable
{
    #region Methods
    /// <summary>
    /// The new-enumerator DispId -4 lets COM hand back an IEnumVARIANT, which the custom marshaler
    /// adapts so foreach works on this collection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-4)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new System.Collections.IEnumerator GetEnumerator( );


    [System.Runtime.InteropServices.DispId(1002)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiHitTestResult pDisp);





    /// <summary>
    /// Remove locates the item by the interface pointer that is passed in.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1003)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiHitTestResult pDisp);





    [System.Runtime.InteropServices.DispId(1004)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveByIndex([System.Runtime.InteropServices.In] int Index);





    /// <summary>
    /// The call goes straight to the COM object, and the managed side keeps no item state to reset.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1005)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Clear( );
    #endregion
}
}
