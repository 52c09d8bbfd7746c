/*
 * Declares a creatable COM class whose members the runtime forwards to a native object registered
 * under the GUID below, so no logic runs in managed code. Results come back through out
 * parameters, and arrays come back as SAFEARRAYs converted into .NET arrays. The class is used
 * through the IVsBlip and VsBlip interfaces it implements, or directly through these declarations.
 * A failing HRESULT from any call is thrown as an exception rather than returned.
 */
namespace Dortevan.Devices
{
    /// <summary>
    /// With ComImport and FCanCreate, new VsBlipClass() makes the runtime create the COM object by
    /// this GUID, and construction throws if that class is not registered on the machine.
    /// ClassInterfaceType.None means no class interface is exposed to COM, so the object is reached
    /// only through the interfaces listed after the colon.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("7D9BA264-9E33-42D7-A41C-42E479DCFAD1")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class VsBlipClass : global::Dortevan.Devices.IVsBlip, global::Dortevan.Devices.VsBlip
    {
        
        /// <summary>
        /// Fills nine out values in one COM round trip: NumSamples is the only integer and the
        /// other eight are doubles. The managed side computes none of them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void GetBasicStats(
            out int NumSamples, out double Value, out double minval, out double maxval, out double average, out double cycval, out double cycmin, out double cycmax, out double cycave);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so whatever it copies stays inside the native
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void CopyBlipData();
        
        /// <summary>
        /// Index is passed in by value and three doubles come back. Which indexes are valid is
        /// decided by the native object, not checked here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void GetHistData(
            [global::System.Runtime.InteropServices.InAttribute()] int Index, out double timeStart, out double timeStop, out double timeElapsed);
        
        /// <summary>
        /// Both timestamps go in as doubles and the returned double is computed natively. Nothing
        /// in managed code converts or validates the inputs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern double CalcElapsedMS(
            [global::System.Runtime.InteropServices.InAttribute()] double tstamp1, 
            [global::System.Runtime.InteropServices.InAttribute()] double tstamp2);
        
        /// <summary>
        /// bstrName is marshaled as a BSTR. When inst is omitted, the declared default of -1 is
        /// compiled into the calling code, so changing the default here affects only callers
        /// rebuilt against it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void Create(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, 
            [global::System.Runtime.InteropServices.InAttribute()] int inst = -1);
        
        /// <summary>
        /// Start and Stop take no arguments and return nothing, so any state they change lives in
        /// the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void Start();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void Stop();
        
        /// <summary>
        /// ppArray arrives as a .NET int[] converted from a SAFEARRAY of VT_I4. Read its Length
        /// rather than assuming a bucket count. dMin and dRes come back as doubles, and nUnder and
        /// nOver as ints.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void GetHistogram(
            out double dMin, out double dRes, out int nUnder, out int nOver, 
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_I4)] out int[] ppArray);
        
        /// <summary>
        /// Each output is a double[] converted from its own VT_R8 SAFEARRAY. The declaration does
        /// not require the two arrays to have the same length, so check both before pairing
        /// elements by index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void GetTimestamps(
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_R8)] out double[] StartTimestamps, 
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_R8)] out double[] StopTimestamps);
        
        /// <summary>
        /// Returns just two doubles for a single event, avoiding the array transfer that
        /// GetTimestamps makes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void GetMostRecentEvent(out double stampBegin, out double stampEnd);
    }
}
