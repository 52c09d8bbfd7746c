/*
 * Declares the COM collection interface for device jobs, with the same enumerate, add, remove,
 * clear and insert members as the device collection. Its TypeLibType value 4288 adds the
 * NonExtensible flag to Dual and Dispatchable, so late-bound callers cannot add members at run
 * time.
 */
namespace Dortevan.Devices {
  using System;
  using System.Runtime.InteropServices;
  
  
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("2BA700F7-FE30-4113-917D-E8D15871A269")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4288))]
  public interface IVsDeviceJobCollection : System.Collections.IEnumerable {
    
    /// <summary>
    /// DispId -4 marks the enumerator. The custom marshaler turns the native IEnumVARIANT into the
    /// IEnumerator that foreach uses.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Int16)(1))]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
        "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
        "a")]
    new System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// pDisp must be an object the marshaller can pass as an IDispatch pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x3ea)]
    void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x3eb)]
    void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    
    [System.Runtime.InteropServices.DispIdAttribute(0x3ec)]
    void Clear();
    
    /// <summary>
    /// Omitting insertAt sends -1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x3ed)]
    void Insert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDisp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int insertAt);
  }
}
