/*
 * Declares two COM-imported class wrappers with identical member sets, bound to different CLSIDs
 * and interfaces. Every member is extern with MethodImplOptions.InternalCall, so the runtime
 * forwards each call to the underlying COM object and no managed body runs. Creating either class
 * with new makes the runtime instantiate the COM class named by its Guid attribute.
 * ComSourceInterfaces exposes the _IAvpComponentEvents callbacks that object raises to .NET
 * subscribers. Parameterized COM properties appear as get_ and set_ method pairs sharing one
 * DispId.
 */
namespace Dortevan.Steps.Verify {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dortevan.Internals;
    using IAvpCollection = Dortevan.Steps.IAvpCollection;
    
    
    /// <summary>
    /// ComImport plus Guid makes this class stand for an existing COM class. TypeLibType 2 is the
    /// TypeLibTypeFlags.FCanCreate flag, and ClassInterfaceType.None means the runtime generates no
    /// class interface for it.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute(typeof(_IAvpComponentEvents))]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("F683ED09-6A0D-4BB3-9C45-72D796A7EAA5")]
    public class Verify1DResultsDmClass : IVerify1DResultsDm, Verify1DResultsDm, _IAvpComponentEvents_Event, System.Collections.IEnumerable {
        /// <summary>
        /// Get-only COM property returned as stdole.IPictureDisp, the OLE picture interface. With
        /// no setter declared, managed code cannot assign it.
        /// </summary>
        [DispIdAttribute(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string, unlike Name below, which has both accessors.
        /// </summary>
        [DispIdAttribute(8006)]
        public virtual extern string NameSym {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Marshaled as a VARIANT in both directions. Its runtime type is whatever the COM object
        /// holds, so callers must check or cast the object they get.
        /// </summary>
        [DispIdAttribute(0x60060001)]
        public virtual extern object Value {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispIdAttribute(504)]
        public virtual extern string Type {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes no argument, while FindParent further down returns the same IComposite type but
        /// searches by a step type string.
        /// </summary>
        [DispIdAttribute(505)]
        public virtual extern IComposite Parent {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(8005)]
        public virtual extern string Name {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Count, Add, Remove and Clear use adjacent DispIds 500 to 503. Together with get_Item and
        /// GetEnumerator they form the collection side of this object.
        /// </summary>
        [DispIdAttribute(500)]
        public virtual extern int Count {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AvpThing is marshaled as an IDispatch pointer, so it must be a COM-visible object. Index
        /// and addOption carry OptionalAttribute, so C# callers may omit them and the compiler then
        /// passes the default value 0 for each.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(501)]
        public virtual extern void Add(
                    [InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object AvpThing, 
                    [InAttribute(), OptionalAttribute()] int Index, 
                    [InAttribute(), OptionalAttribute(), ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8805)]
        public virtual extern void CopyTimeStampFrom(
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        
        /// <summary>
        /// The op integer pairs with the Hook interface pointer. UnregisterHook takes the same
        /// pair, so a removal call must pass the same op that was used to register.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940436)]
        public virtual extern void RegisterHook(
                    [InAttribute()] int op, 
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940437)]
        public virtual extern void UnregisterHook(
                    [InAttribute()] int op, 
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        /// <summary>
        /// Unlike the hook methods above, pObjParam travels as a late-bound IDispatch pointer
        /// rather than as a typed interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940438)]
        public virtual extern void DoHook(
                    [InAttribute()] int op, 
                    [InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// DispId -4 is the standard COM DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, which lets foreach walk this object through
        /// IEnumerable.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is the COM default member (DISPID_VALUE). varIndex goes as a VARIANT, so the
        /// COM object decides which key types it accepts, and the item comes back as an IDispatch
        /// object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item(
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// Takes only an int position, while get_Item accepts any VARIANT key.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(502)]
        public virtual extern void Remove(
                    [InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(503)]
        public virtual extern void Clear();
        
        /// <summary>
        /// set_Reference and get_Reference share one DispId, so COM sees them as the put and get
        /// halves of a single parameterized property. SpecialName marks them as accessors, but C#
        /// calls them as plain methods because it has no syntax for such properties outside
        /// indexers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1611005957)]
        public virtual extern void set_Reference(
                    [InAttribute(), OptionalAttribute()] int followRefLinks, 
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1611005957)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference(
                    [InAttribute(), OptionalAttribute()] int followRefLinks);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// callbackObj is a caller-supplied IQualifyComposite passed to the COM object with
        /// extraData. findInAllChildren defaults to 1, so a call that omits it passes 1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom(
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, 
                    [InAttribute()] int extraData, 
                    [InAttribute()] int findInAllChildren = 1);
        
        /// <summary>
        /// option has no default and must always be given. whichCategory defaults to
        /// EnumAvpDatumCategory.D_ALL, so a two-argument call covers every category.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005961)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum Find(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] string name, 
                    [InAttribute()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// bDoPicture is an int flag, not a bool, and defaults to 1, so Regen() with no argument
        /// passes 1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005964)]
        public virtual extern void Regen(
                    [InAttribute()] int bDoPicture = 1);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005965)]
        public virtual extern void RegenStart(
                    [InAttribute()] int bDoPicture = 1);
        
        /// <summary>
        /// Returns a plain int. No bool conversion is applied by the interop layer, so the caller
        /// interprets the value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005966)]
        public virtual extern int RegenIsComplete();
        
        /// <summary>
        /// Both param and pVal travel as VARIANTs. As with Reference, setter and getter share one
        /// DispId and form a single parameterized COM property keyed by param.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1611005967)]
        public virtual extern void set_ValueEx(
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] object param, 
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1611005967)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx(
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// bAdd is an int flag defaulting to 1, and the int result is whatever the COM object
        /// returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005969)]
        public virtual extern int TagForUpload(
                    [InAttribute()] int bAdd = 1);
        
        /// <summary>
        /// The four FireEvent_ methods take adjacent DispIds 506 to 509. Each call runs inside the
        /// COM object, not in managed code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(506)]
        public virtual extern void FireEvent_DataChanged();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(507)]
        public virtual extern void FireEvent_PreExecute();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(508)]
        public virtual extern void FireEvent_PostExecute();
        
        /// <summary>
        /// param is a VARIANT passed by reference, so the COM side may replace it and the caller
        /// sees the new value after the call returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(509)]
        public virtual extern void FireEvent_ObjectNotify(
                    [InAttribute()] int notifyCode, 
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] ref object param);
    }
    
    /// <summary>
    /// Same members, DispIds and attributes as Verify1DResultsDmClass, but bound to its own CLSID
    /// and the IVerify1DScanResultsDm interfaces. Each extern member here stands for the interface
    /// member of the same name.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute(typeof(_IAvpComponentEvents))]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("85B8B6D2-9CD0-4C8D-807A-9DC307177368")]
    public class Verify1DScanResultsDmClass : IVerify1DScanResultsDm, Verify1DScanResultsDm, _IAvpComponentEvents_Event, System.Collections.IEnumerable {
        /// <summary>
        /// As in the other class, Picture is get-only and comes back as stdole.IPictureDisp.
        /// </summary>
        [DispIdAttribute(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(8006)]
        public virtual extern string NameSym {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// VARIANT in both directions; callers must check the runtime type of what they read.
        /// </summary>
        [DispIdAttribute(0x60060001)]
        public virtual extern object Value {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispIdAttribute(504)]
        public virtual extern string Type {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(505)]
        public virtual extern IComposite Parent {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(8005)]
        public virtual extern string Name {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispIdAttribute(500)]
        public virtual extern int Count {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AvpThing must be COM-visible because it is marshaled as IDispatch. Omitted optional
        /// arguments arrive as 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(501)]
        public virtual extern void Add(
                    [InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object AvpThing, 
                    [InAttribute(), OptionalAttribute()] int Index, 
                    [InAttribute(), OptionalAttribute(), ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8805)]
        public virtual extern void CopyTimeStampFrom(
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940436)]
        public virtual extern void RegisterHook(
                    [InAttribute()] int op, 
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940437)]
        public virtual extern void UnregisterHook(
                    [InAttribute()] int op, 
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940438)]
        public virtual extern void DoHook(
                    [InAttribute()] int op, 
                    [InAttribute(), MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// DISPID_NEWENUM member; the custom marshaler turns the COM enumerator into an IEnumerator
        /// so foreach works on this class too.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member with a VARIANT key and an IDispatch result, matching the other class.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item(
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] object varIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(502)]
        public virtual extern void Remove(
                    [InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(503)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Shares its DispId with get_Reference, forming one parameterized COM property called as
        /// two C# methods.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1611005957)]
        public virtual extern void set_Reference(
                    [InAttribute(), OptionalAttribute()] int followRefLinks, 
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1611005957)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference(
                    [InAttribute(), OptionalAttribute()] int followRefLinks);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] string stepType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom(
                    [InAttribute(), MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, 
                    [InAttribute()] int extraData, 
                    [InAttribute()] int findInAllChildren = 1);
        
        /// <summary>
        /// option is mandatory; whichCategory falls back to EnumAvpDatumCategory.D_ALL when
        /// omitted.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005961)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum Find(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] string name, 
                    [InAttribute()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005964)]
        public virtual extern void Regen(
                    [InAttribute()] int bDoPicture = 1);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005965)]
        public virtual extern void RegenStart(
                    [InAttribute()] int bDoPicture = 1);
        
        /// <summary>
        /// Returns an int that the caller must interpret; no bool conversion is applied.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005966)]
        public virtual extern int RegenIsComplete();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1611005967)]
        public virtual extern void set_ValueEx(
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] object param, 
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(1611005967)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx(
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] object param);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1611005969)]
        public virtual extern int TagForUpload(
                    [InAttribute()] int bAdd = 1);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(506)]
        public virtual extern void FireEvent_DataChanged();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(507)]
        public virtual extern void FireEvent_PreExecute();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(508)]
        public virtual extern void FireEvent_PostExecute();
        
        /// <summary>
        /// The by-reference VARIANT lets the COM side hand a changed value back to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(509)]
        public virtual extern void FireEvent_ObjectNotify(
                    [InAttribute()] int notifyCode, 
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] ref object param);
    }
}
