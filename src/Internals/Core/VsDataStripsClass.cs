/*
 * Wraps a COM collection of VsDataStrip objects. Add, Clear and Remove change the collection
 * inside the COM object, and GetEnumerator exposes its contents so that a managed foreach can walk
 * them. Every member is an extern the runtime forwards to COM, and the collection's state lives
 * only on the COM side.
 */
namespace Dortevan.Internals.Core {
    using System;
    
    
    /// <summary>
    /// As with VsDataStripClass, creating this class asks COM for the object registered under the
    /// Guid. No ComSourceInterfaces attribute is present, so this wrapper declares no events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags.FAppObject | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FPreDeclId))]
    [System.Runtime.InteropServices.GuidAttribute("859A134E-23ED-4CE3-8D79-58C5FB792F54")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VsDataStripsClass : _VsDataStrips, VsDataStrips, System.Collections.IEnumerable {
        
        /// <summary>
        /// Plot is passed as an interface pointer. before and after are optional by-reference ints
        /// with a metadata default of 0. The result comes back as a VARIANT converted to object, so
        /// callers must cast it to whatever the COM object actually returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] VsDataStrip Plot, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] ref int before, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] ref int after);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The key is passed as a VARIANT by reference, so an int, a string or another value can be
        /// supplied as object. The COM object decides how it matches an entry and may write back to
        /// the variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler converts the IEnumVARIANT
        /// returned by COM into an IEnumerator, which is what lets the class implement IEnumerable.
        /// Each item arrives typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
