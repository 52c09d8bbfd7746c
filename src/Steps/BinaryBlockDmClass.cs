/*
 * Binds a creatable .NET class to a COM object: every member is extern with no C# body, so the
 * object behind it does the work. Besides a settable Value, it offers a collection face with
 * enumeration, lookup and hook calls, and datum calls for references, regeneration and a keyed
 * ValueEx. Each get_ and set_ pair that shares a DispId forms the two halves of one COM property
 * that takes an argument.
 */
namespace Dortevan.Steps
{
   using System;
   using System.Runtime.InteropServices;

/// <summary>
/// The event source is given with typeof here, naming _IAvpComponentEvents as a type rather than a
/// string. FCanCreate together with the class GUID lets new BinaryBlockDmClass() ask COM for the
/// object.
/// </summary>
[global::System.Runtime.InteropServices.ComImport()]
[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(Dortevan.Steps._IAvpComponentEvents))]
[global::System.Runtime.InteropServices.Guid("60494885-1b53-4357-b936-c4eba7b5a8fb")]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class BinaryBlockDmClass : IBinaryBlockDm, BinaryBlockDm, global::Dortevan.Steps._IAvpComponentEvents_Event, global::System.Collections.IEnumerable {
    [global::System.Runtime.InteropServices.DispIdAttribute(0x60050017)]
    public virtual extern stdole.IPictureDisp Picture {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
    }
    
    [global::System.Runtime.InteropServices.DispIdAttribute(8006)]
    public virtual extern string NameSym {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
    }
    
    /// <summary>
    /// Get and set pass an object, which is marshaled as a VARIANT by default, so the .NET type
    /// read back follows the VARIANT type the COM side returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(0x60060001)]
    public virtual extern object Value {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        set;
    }
    
    [global::System.Runtime.InteropServices.DispIdAttribute(504)]
    public virtual extern string Type {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
    }
    
    [global::System.Runtime.InteropServices.DispIdAttribute(505)]
    public virtual extern IComposite Parent {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
    }
    
    /// <summary>
    /// Name and Value are the only properties here with setters; the new name goes as a BSTR.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(8005)]
    public virtual extern string Name {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        set;
    }
    
    /// <summary>
    /// Together with get_Item, Add, Remove and Clear, this forms the object's collection face.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(500)]
    public virtual extern int Count {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
    }
    
    [global::System.Runtime.InteropServices.DispIdAttribute(8805)]
    public virtual extern void CopyTimeStampFrom([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
    
    /// <summary>
    /// DispId -4 marks the standard COM enumerator, and the marshaler turns the returned
    /// IEnumVARIANT into an IEnumerator for foreach. Its type name is split with +, but the
    /// compiler joins the pieces into one string, so any edit must keep the assembly-qualified name
    /// intact or the marshaler cannot be found at run time.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
        "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern global::System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// DispId 0 makes this the default member. varIndex goes as a VARIANT, and the result arrives
    /// as an IDispatch object for the caller to cast.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(0)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    [global::System.Runtime.CompilerServices.SpecialName()]
    public virtual extern object get_Item([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
    
    /// <summary>
    /// Index and addOption are Optional with no default value, so leaving them out sends 0 and the
    /// zero value of EAvpCAddOption. AvpThing goes as an IDispatch pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(501)]
    public virtual extern void Add([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] int Index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
    
    [global::System.Runtime.InteropServices.DispIdAttribute(502)]
    public virtual extern void Remove([global::System.Runtime.InteropServices.In()] int Index);
    
    [global::System.Runtime.InteropServices.DispIdAttribute(503)]
    public virtual extern void Clear();
    
    [global::System.Runtime.InteropServices.DispIdAttribute(506)]
    public virtual extern void FireEvent_DataChanged();
    
    [global::System.Runtime.InteropServices.DispIdAttribute(507)]
    public virtual extern void FireEvent_PreExecute();
    
    [global::System.Runtime.InteropServices.DispIdAttribute(508)]
    public virtual extern void FireEvent_PostExecute();
    
    /// <summary>
    /// param is a VARIANT passed by reference, so the callee may replace it and the caller then
    /// sees the new value.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(509)]
    public virtual extern void FireEvent_ObjectNotify([global::System.Runtime.InteropServices.In()] int notifyCode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
    
    [global::System.Runtime.InteropServices.DispIdAttribute(1610940425)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern Dortevan.Steps.IComposite FindParent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
    
    /// <summary>
    /// The callback goes as an IQualifyComposite pointer; leaving out findInAllChildren sends 1.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1610940426)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern Dortevan.Steps.IAvpCollection FindCustom([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [global::System.Runtime.InteropServices.In()] int extraData, [global::System.Runtime.InteropServices.In()] int findInAllChildren = 1);
    
    [global::System.Runtime.InteropServices.DispIdAttribute(1610940436)]
    public virtual extern void RegisterHook([global::System.Runtime.InteropServices.In()] int op, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
    
    [global::System.Runtime.InteropServices.DispIdAttribute(1610940437)]
    public virtual extern void UnregisterHook([global::System.Runtime.InteropServices.In()] int op, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);
    
    [global::System.Runtime.InteropServices.DispIdAttribute(1610940438)]
    public virtual extern void DoHook([global::System.Runtime.InteropServices.In()] int op, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
    
    /// <summary>
    /// set_Reference and get_Reference share one DispId as the put and get of a COM property that
    /// takes followRefLinks. In the setter the new value comes last, as ppVal. An omitted
    /// followRefLinks is 0, because it is Optional with no default.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1611005957)]
    [global::System.Runtime.CompilerServices.SpecialName()]
    public virtual extern void set_Reference([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] int followRefLinks, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.IDatum ppVal);
    
    /// <summary>
    /// Leaving out followRefLinks sends 0 here as well; the result is an IDatum interface pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1611005957)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.SpecialName()]
    public virtual extern Dortevan.Steps.IDatum get_Reference([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] int followRefLinks);
    
    /// <summary>
    /// This Find returns an IDatum, and its category defaults to D_ALL; option has no default and
    /// must be given.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1611005961)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern Dortevan.Steps.IDatum Find([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [global::System.Runtime.InteropServices.In()] Dortevan.Steps.EnumAvpFindOption option, Dortevan.Steps.EnumAvpDatumCategory whichCategory = Dortevan.Steps.EnumAvpDatumCategory.D_ALL);
    
    /// <summary>
    /// Leaving out bDoPicture sends 1, here and in RegenStart.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1611005964)]
    public virtual extern void Regen([global::System.Runtime.InteropServices.In()] int bDoPicture = 1);
    
    [global::System.Runtime.InteropServices.DispIdAttribute(1611005965)]
    public virtual extern void RegenStart([global::System.Runtime.InteropServices.In()] int bDoPicture = 1);
    
    [global::System.Runtime.InteropServices.DispIdAttribute(1611005966)]
    public virtual extern int RegenIsComplete();
    
    /// <summary>
    /// Both param and the new value go as VARIANTs. This method shares one DispId with get_ValueEx
    /// as the put and get of one property keyed by param.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1611005967)]
    [global::System.Runtime.CompilerServices.SpecialName()]
    public virtual extern void set_ValueEx([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
    
    /// <summary>
    /// The result comes back as a VARIANT and unwraps to whatever .NET type it holds.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1611005967)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    [global::System.Runtime.CompilerServices.SpecialName()]
    public virtual extern object get_ValueEx([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
    
    /// <summary>
    /// This form takes only bAdd, which defaults to 1, and no datum name.
    /// </summary>
    [global::System.Runtime.InteropServices.DispIdAttribute(1611005969)]
    public virtual extern int TagForUpload([global::System.Runtime.InteropServices.In()] int bAdd = 1);
}
}
