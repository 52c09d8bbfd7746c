/*
 * Declares the hidden, nonextensible dual COM interface _IOInfo. Through it, managed code reads
 * and sets per-index button and trigger state, marks entries dirty, converts IOTypes and
 * IOBtnTypes to and from strings, renders into an MiRenderContext and hit-tests points. Most index
 * and value arguments are passed by reference, so callers must supply variables, and the native
 * side may change them.
 */
namespace Dortevan.Internals {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("510D7616-CE17-4316-A180-13CB571A804F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _IOInfo {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        void SetButtonOn(ref int Index, ref bool bOn);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        void SetTrigId(ref int Index, ref int id);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        void SetTrigRate(ref int Index, ref int rate);
        
        /// <summary>
        /// The code argument is optional and is 2 when omitted, so only Index is required.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        void SetDirty(ref int Index, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(2)] ref int code);

        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        void SetAllDirty();
        
        /// <summary>
        /// Returns the id as the method result, while the matching setter takes it as a ref
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        int GetTrigId(ref int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        int GetTrigRate(ref int Index);
        
        /// <summary>
        /// Unlike most methods here, all three arguments are passed by value, so literal values can
        /// be given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        void OnTransition(Dortevan.Communications.Core.AvpIOType ioTypeIn, int ioPointIn, int NewValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        bool IsButtonOn(ref int Index);
        
        /// <summary>
        /// Returns a BSTR that the marshaler turns into a managed string, and IOTFromStr does the
        /// reverse conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string IOTToStr(ref IOTypes iot);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        IOTypes IOTFromStr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string s);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string BTToStr(ref IOBtnTypes bt);
        
        /// <summary>
        /// The string goes by reference as a BSTR, so the callee could replace it in the caller's
        /// variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        IOBtnTypes BTFromStr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string s);
        
        /// <summary>
        /// Both the device and the I/O client travel by reference as COM interface pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        void InitIO([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Devices.VsDevice dev, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Dortevan.Communications.Core.AvpIOClient ioclient);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        void RenderPulseBtn(ref int Index, ref bool bDown);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        void RenderIOPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiRenderContext context, ref int Index, ref int X, ref int Y);
        
        /// <summary>
        /// bMini is optional and is true when omitted, so a call with only the context passes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        void Render([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MiRenderContext context, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(true)] ref bool bMini);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CaptionStr(IOTypes t, int Index);
        
        /// <summary>
        /// Returns its answer as an int, while HitTestEx reports the point and button type through
        /// its two ref arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        int HitTest(int X, int Y, bool bMini);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        void HitTestEx(int X, int Y, ref int iPointRet, ref IOBtnTypes btntype);
    }
}
