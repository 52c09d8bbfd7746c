/*
 * Declares a managed wrapper for a COM class whose members have no managed bodies: the runtime
 * forwards each extern method to the underlying COM object, converting strings to and from BSTRs
 * and passing interface parameters as COM interface pointers. Each getter and setter pair shares
 * one DispId, so late-bound callers see the pair as a single property. The signatures link the
 * strip to the other types in this namespace: AddTrace returns a VsDataTrace, CopyFrom reads
 * another VsDataStrip, and Render takes a VsDataCanvas and an MiRenderContext. The managed side
 * holds no state, since every value lives in the COM object.
 */
namespace Dortevan.Internals.Core {
    /// <summary>
    /// ComImport together with the Guid means that new VsDataStripClass() asks COM to create the
    /// object registered under this class ID, so construction throws a COMException if no such
    /// class is registered. ClassInterfaceType.None means no class interface is generated, and
    /// callers reach the members through the implemented interfaces. ComSourceInterfaces names
    /// __VsDataStrip as the event source interface. Its string is a null-separated list of
    /// interface names, which is why it ends in \0.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags.FAppObject | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FPreDeclId))]
    [System.Runtime.InteropServices.GuidAttribute("1BB9B7AF-92D0-4B18-94C2-8888D72E7EB8")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Dortevan.Internals.Core.__VsDataStrip\0")]
    public class VsDataStripClass : _VsDataStrip, VsDataStrip, __VsDataStrip_Event {
        
        /// <summary>
        /// Getter half of the AsString property. It shares its DispId with set_AsString, and
        /// SpecialName marks both as property accessors rather than ordinary methods. The marshaler
        /// turns the returned BSTR into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_AsString();
        
        /// <summary>
        /// The value is passed by reference and marked In and Out, so it goes over as a BSTR and
        /// the marshaler copies whatever the COM object leaves in it back into the caller's
        /// variable. A caller can therefore see its own string change after setting the property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AsString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Returns a 32-bit int directly from the COM object. It shares a DispId with
        /// set_CaptionOffsetX, and changing one of the two ids without the other would split the
        /// property for IDispatch callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_CaptionOffsetX();
        
        /// <summary>
        /// Like every setter in this class, it receives the int by reference with In and Out, so
        /// the callee may rewrite the caller's variable before the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CaptionOffsetX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        /// <summary>
        /// Y counterpart of the CaptionOffsetX pair, with its own DispId shared between get and
        /// set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_CaptionOffsetY();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CaptionOffsetY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        /// <summary>
        /// Returns an int. Any range check on it, and any tie to the index i of SetZoomPresetY and
        /// GetZoomPresetY, is up to the COM object, since nothing is checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_CurZoomPreset();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_CurZoomPreset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        /// <summary>
        /// Sends an index and a minimum and maximum, all by value, and GetZoomPresetY reads the
        /// same pair back for an index. Nothing on the managed side checks that minVal is below
        /// maxVal or that i is within get_NumZoomPresetY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetZoomPresetY([System.Runtime.InteropServices.InAttribute()] int i, [System.Runtime.InteropServices.InAttribute()] double minVal, [System.Runtime.InteropServices.InAttribute()] double maxVal);
        
        /// <summary>
        /// Results come back through the two ref doubles, so the caller must pass variables.
        /// Because the parameters are In as well as Out, their current values are also sent over.
        /// For example, after GetZoomPresetY(0, ref lo, ref hi), lo and hi hold whatever the COM
        /// object returned for index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetZoomPresetY([System.Runtime.InteropServices.InAttribute()] int i, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double minVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double maxVal);
        
        /// <summary>
        /// Same min and max shape as SetZoomPresetY but with no index, so it sets a single pair,
        /// which GetManualZoomY reads back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetManualZoomY([System.Runtime.InteropServices.InAttribute()] double minVal, [System.Runtime.InteropServices.InAttribute()] double maxVal);
        
        /// <summary>
        /// Returns the manual pair through ref doubles, in the same order as SetManualZoomY takes
        /// them: minimum first, maximum second.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetManualZoomY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double minVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double maxVal);
        
        /// <summary>
        /// Int property shared by this getter and set_NumZoomPresetY under one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_NumZoomPresetY();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_NumZoomPresetY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        /// <summary>
        /// String property: the COM object returns a BSTR, which the marshaler converts to a
        /// managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_StripName();
        
        /// <summary>
        /// Sends the name as a BSTR by reference, so the caller's string may be replaced by what
        /// the COM object writes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_StripName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// AxisIntervalX and AxisIntervalY are separate int properties, each with its own DispId
        /// shared by its get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_AxisIntervalX();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AxisIntervalX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_AxisIntervalY();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AxisIntervalY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        /// <summary>
        /// UnitsX and UnitsY follow the same BSTR marshaling as AsString and StripName, with the
        /// setter taking the string by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_UnitsX();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UnitsX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_UnitsY();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UnitsY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// In COM interop a bool is marshaled as a VARIANT_BOOL by default, so true and false map
        /// to that type's values rather than to a 4-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_InvertX();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_InvertX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// UseManualZoomY and UseAutoZoomY are two independent bool properties. Nothing on the
        /// managed side keeps them from both being true or both false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseManualZoomY();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UseManualZoomY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseAutoZoomY();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UseAutoZoomY([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Bool property read and written through its own DispId, like InvertX.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseSamplesX();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UseSamplesX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Int property with the same by-reference setter pattern as the other int properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SampleDX();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_SampleDX([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        /// <summary>
        /// The other strip is passed as a COM interface pointer, and a null reference is passed as
        /// a null pointer. The COM object does the copying, so no managed fields are involved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] VsDataStrip fromStrip);
        
        /// <summary>
        /// t0 is passed by value. The canvas and context go over as interface pointers, so any
        /// object passed must be reachable through those COM interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809390)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Render([System.Runtime.InteropServices.InAttribute()] double t0, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] VsDataCanvas dcanvas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] MiRenderContext context);
        
        /// <summary>
        /// FlipY, FlipX, XToVP and YToVP each take one double and return one double computed by the
        /// COM object. Nothing is cached on the managed side, so each call crosses into COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double FlipY([System.Runtime.InteropServices.InAttribute()] double Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809392)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double FlipX([System.Runtime.InteropServices.InAttribute()] double X);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809393)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double XToVP([System.Runtime.InteropServices.InAttribute()] double X);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809394)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double YToVP([System.Runtime.InteropServices.InAttribute()] double Y);
        
        /// <summary>
        /// LinkName is sent as a BSTR, and the new trace comes back as a VsDataTrace interface. cat
        /// and FieldIndex are optional, with metadata defaults of DLINK_CAT.DLINK_REPORT and -1.
        /// FieldIndex is In and Out by reference, so the COM object may write a value back into it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809395)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VsDataTrace AddTrace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LinkName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(DLINK_CAT.DLINK_REPORT)] DLINK_CAT cat, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] ref int FieldIndex);
    }
}
