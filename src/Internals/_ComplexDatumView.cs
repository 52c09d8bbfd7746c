/*
 * Declares a dual COM interface for a grid view of data. SetDatum hands it an IDatum, UpdateGrid
 * and UpdateGridForType fill it from a VARIANT with a title or type name, and separate calls set
 * decimal precision and size limits. As no InterfaceType is given, the interface defaults to dual,
 * so its vtable follows declaration order and members must not be reordered.
 */
namespace Dortevan.Internals {
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("22C9ADFC-FF09-4950-8381-210ADE1A8A5D")]
    [System.Runtime.InteropServices.TypeLibType((((System.Runtime.InteropServices.TypeLibTypeFlags.FDual 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface _ComplexDatumView {
        
        [System.Runtime.InteropServices.DispId(1610809349)]
        void Refresh();
        
        /// <summary>
        /// Every parameter on this interface is ref with In and Out, so the view may overwrite the
        /// caller's variables, even replacing the IDatum reference; pass a copy when the original
        /// must survive. bUseCal is optional and defaults to true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809350)]
        void SetDatum(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), 
                    System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref Dortevan.Steps.IDatum d, 
                    [System.Runtime.InteropServices.DefaultParameterValue(true), 
                    System.Runtime.InteropServices.Optional, 
                    System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref bool bUseCal);
        
        /// <summary>
        /// vData goes as a VARIANT and the type name as a BSTR, and both may come back changed
        /// after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809351)]
        void UpdateGridForType(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
                    System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref object vData, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), 
                    System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref string strDatumType);
        
        /// <summary>
        /// strTitle is optional, so callers that only have data can omit it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809359)]
        void UpdateGrid(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
                    System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref object vData, 
                    [System.Runtime.InteropServices.DefaultParameterValue(""), 
                    System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), 
                    System.Runtime.InteropServices.Optional, 
                    System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref string strTitle);
        
        /// <summary>
        /// World and pixel precision are set by separate calls, each taking a 16-bit count of
        /// decimal places, so passing 3 here and 1 to SetPixPrecision gives each its own count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809363)]
        void SetWorldPrecision(
                    [System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref short NumDecimalPlaces);

        [System.Runtime.InteropServices.DispId(1610809364)]
        void SetPixPrecision(
                    [System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref short NumDecimalPlaces);

        /// <summary>
        /// Returns its answer as a bool, yet still takes d by reference like SetDatum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809365)]
        bool IsSupportedType(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), 
                    System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref Dortevan.Steps.IDatum d);

        /// <summary>
        /// Height and width limits are separate 32-bit values, set one per call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809368)]
        void SetMaxHeight(
                    [System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref int lngHeight);

        [System.Runtime.InteropServices.DispId(1610809369)]
        void SetMaxWidth(
                    [System.Runtime.InteropServices.In, 
                    System.Runtime.InteropServices.Out] ref int lngWidth);
    }
}
