/*
 * Wraps a creatable COM collection of IStep objects that .NET code fills with Add and walks with
 * foreach.
 */
namespace Dortevan.Internals
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using Dortevan.Steps;

    [ComImport, TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), Guid("AEE25581-7BA3-473D-9DCD-B1D4626B2B6C"), ClassInterface(ClassInterfaceType.None)]
    public class CStepCollectionClass : _CStepCollection, CStepCollection, IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 marks the standard enumerator, and the custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The step is passed by in/out reference, so the COM side may replace the caller's
        /// reference.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref IStep st);
    }
}
