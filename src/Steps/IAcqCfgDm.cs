/*
 * Declares a COM interface that managed code uses to drive a native object through the runtime's
 * COM interop layer, with no managed method bodies. Calls go from a cast or QueryInterface for the
 * GUID below, through the CLR's COM stubs, to the native object. They cover collection access,
 * event raising, hooks, lookups, indexed values and regeneration. The declarations impose no order
 * of calls; any required sequence is enforced inside the COM object. None of the methods use
 * PreserveSig, so a failing HRESULT reaches the caller as an exception, and a declared return
 * value is the COM retval.
 */
namespace Dortevan.Steps {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using Microsoft.Win32; 
    using Dortevan;
    using Dortevan.Internals;
    
    
    /// <summary>
    /// The GUID is the IID the runtime requests from the native object, so changing it makes casts
    /// to this interface fail. FDual with FDispatchable means the object is reachable through both
    /// its vtable and IDispatch. A ComImport interface takes its vtable slots from its own member
    /// declarations in the order written, not from the IDatum base. Reordering, inserting or
    /// deleting a member therefore shifts every later slot and calls the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("342EE91F-1099-4688-96C0-F242D7FFD2CC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcqCfgDm : IDatum {
        
        /// <summary>
        /// InternalCall marks a member with no managed body; the CLR forwards the call to the COM
        /// object. The pVal argument is passed as a raw interface pointer, not as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8805)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The EnumeratorToEnumVariantMarshaler wraps the
        /// native IEnumVARIANT as an IEnumerator, which lets callers use foreach over the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, so late-bound clients can index the object
        /// directly. SpecialName marks get_Item as a property getter. varIndex is sent as a
        /// VARIANT, so any VARIANT-compatible value compiles, and the COM object decides which
        /// kinds it accepts. The result comes back as IDispatch and needs a cast to a concrete
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// Index and addOption carry [Optional] but no default value. A C# caller that omits them
        /// sends default(int), so Add(x) passes Index 0 and addOption 0. ComAliasName only records
        /// the type library name of the enum and does not affect marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FireEvent_DataChanged();
        
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FireEvent_PreExecute();
        
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FireEvent_PostExecute();
        
        /// <summary>
        /// param is a ref VARIANT, so the COM object can write a new value back into the caller's
        /// variable. After the call the variable may hold a different value or type than before.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FireEvent_ObjectNotify([System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        
        /// <summary>
        /// stepType is marshalled as a BSTR. The result is an interface pointer typed as
        /// IComposite.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940425)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dortevan.Steps.IComposite FindParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// Omitting findInAllChildren sends 1. The callback object goes across as an interface
        /// pointer, and extraData is an arbitrary int that this declaration passes straight
        /// through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940426)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dortevan.Steps.IAvpCollection FindCustom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [System.Runtime.InteropServices.InAttribute()] int extraData, [System.Runtime.InteropServices.InAttribute()] int findInAllChildren=1);
        
        /// <summary>
        /// RegisterHook and UnregisterHook take the same (op, pHook) pair, and both pass the hook
        /// as an interface pointer rather than IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940436)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610940437)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
        
        /// <summary>
        /// pObjParam is marshalled as IDispatch, so the argument must be an object the runtime can
        /// expose through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940438)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// This accessor shares DispId 1611005957 with get_Reference, so together they form one
        /// parameterised property. Following the COM put convention, the value ppVal comes last.
        /// followRefLinks is [Optional] without a default: an omitted value sends 0, and because it
        /// precedes ppVal, skipping it needs a named argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum ppVal);
        
        /// <summary>
        /// Omitting followRefLinks here also sends 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dortevan.Steps.IDatum get_Reference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int followRefLinks);
        
        /// <summary>
        /// option is required. Omitting whichCategory sends EnumAvpDatumCategory.D_ALL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005961)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Dortevan.Steps.IDatum Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] Dortevan.Steps.EnumAvpFindOption option, Dortevan.Steps.EnumAvpDatumCategory whichCategory=Dortevan.Steps.EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// Omitting bDoPicture sends 1. RegenStart below has the same default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005964)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Regen([System.Runtime.InteropServices.InAttribute()] int bDoPicture=1);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005965)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegenStart([System.Runtime.InteropServices.InAttribute()] int bDoPicture=1);
        
        /// <summary>
        /// The completion state comes back as a plain int, not a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005966)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RegenIsComplete();
        
        /// <summary>
        /// This setter and get_ValueEx share DispId 1611005967, forming a property indexed by a
        /// VARIANT param. The new value pVal is the last argument, and both arguments go across as
        /// VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_ValueEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// Omitting bAdd sends 1. The returned int comes straight from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005969)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int TagForUpload([System.Runtime.InteropServices.InAttribute()] int bAdd=1);
    }
}
