/*
 * Wraps a COM collection of integer step values that can be filled with Add or Create from a root
 * step and enumerated with foreach. Each member is an extern InternalCall stub forwarded to the
 * COM object.
 */
namespace Dortevan.Internals {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("6BA9D983-F277-11D2-9A59-00A0C9561608")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StepCollectionClass : IStepCollection, StepCollection, IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Add(int hStep);
        
        /// <summary>
        /// Item, Remove, StepName and StepSymName take a 16-bit short index, so positions above
        /// 32767 cannot be addressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int Item(short Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Remove(short Index);
        
        /// <summary>
        /// bFindInChildren is an int flag that defaults to 0 when omitted, and type is passed as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Create([In()] int rootStep, [In()] [MarshalAs(UnmanagedType.BStr)] string type, [In()] int bFindInChildren = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StepName(short Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string StepSymName(short Index);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM
        /// enumerator as an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
