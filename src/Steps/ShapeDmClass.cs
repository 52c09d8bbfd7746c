/*
 * Wraps a COM object, created from the GUID on the class, as a .NET type whose members have no
 * managed bodies. Each property accessor and method is an extern InternalCall, so the runtime
 * forwards it to the COM object and this class keeps no state of its own. The object works as a
 * collection through Count, the default get_Item member and an enumerator. It also has Value, name
 * and parent properties, hook registration, regeneration calls, and center position, angle, move
 * and drag calls. It raises events through the _IAvpComponentEvents source interface, and
 * FireEvent_ methods are declared for raising them.
 */
namespace Dortevan.Steps {
    
    
    /// <summary>
    /// Represents the coclass ShapeDm
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_IAvpComponentEvents))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("2F041BE1-54FA-11D0-AA2E-0020AF63DBFE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ShapeDmClass : IShapeDm, ShapeDm, _IAvpComponentEvents_Event, System.Collections.IEnumerable {
        /// <summary>
        /// Read-only picture, returned as the OLE Automation IPictureDisp interface. Late-bound
        /// IDispatch callers look this property up by its DispId, so the number must stay matched
        /// to the COM object's own definition and must not be renumbered on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            // There is no managed body: InternalCall makes the runtime pass the read to the COM
            // object. A failing HRESULT from that call is raised as a managed exception at this
            // point.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string kept under its own DispId, separate from Name. Only Name has a setter
        /// here, so code that assigns a name has to use Name; nothing assigned there is guaranteed
        /// to show up in this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8006)]
        public virtual extern string NameSym {
            // Every read is a fresh call into the COM object. No field caches the result, so
            // reading it repeatedly inside a loop repeats the cross-boundary call each time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Object value held as a VARIANT and surfaced as object, with a DispId distinct from the
        /// parameterized ValueEx property. ValueEx is read through get_ValueEx and written through
        /// set_ValueEx; both share one DispId and take an extra VARIANT param that this property
        /// lacks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60060001)]
        public virtual extern object Value {
            // Returns whatever the COM VARIANT holds, converted to a .NET object. A numeric
            // VARIANT therefore arrives boxed, so callers must check or cast the type before using
            // it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The assigned object is marshaled to a VARIANT before the COM call. Which types are
            // accepted is decided by the COM object, not by this declaration, and a failure
            // HRESULT surfaces as an exception at the assignment.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only string reported by the COM object. This class gives no way to change it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        public virtual extern string Type {
            // Forwarded to COM on each access. Nothing in this class keeps the result in step with
            // any other member.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only link to an IComposite, the same interface type that FindParent returns for a
        /// given stepType string. There is no setter, so this property can't be used to move the
        /// object under a different parent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(505)]
        public virtual extern IComposite Parent {
            // Nothing here checks the returned reference. Whatever the COM object hands back, null
            // included, reaches the caller unchanged.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read/write name, separate from the read-only NameSym. Both accessors below map to one
        /// COM property identified by this DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8005)]
        public virtual extern string Name {
            // Each read asks the COM object for the current name; no earlier value is remembered
            // here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Which names are accepted is up to the COM object. A rejected assignment comes back
            // as an exception, not as a silent no-op.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Item count of the collection side of the object. get_Item is the default member (DispId
        /// 0) and takes its index as a VARIANT, so the accepted index types are set by the COM
        /// object. GetEnumerator sits at DispId -4, where the custom marshaler turns the COM
        /// enumerator into an IEnumerator, which is what lets foreach run over an instance. Add
        /// takes optional Index and addOption arguments, while Remove takes an int Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        public virtual extern int Count {
            // Read through COM each time it is accessed. A copy saved in a local variable is not
            // updated by later Add, Remove or Clear calls.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8805)]
        public virtual extern void CopyTimeStampFrom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        public virtual extern void Clear();
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        public virtual extern void FireEvent_DataChanged();
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        public virtual extern void FireEvent_PreExecute();
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        public virtual extern void FireEvent_PostExecute();
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        public virtual extern void FireEvent_ObjectNotify([System.Runtime.InteropServices.In()] int notifyCode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [System.Runtime.InteropServices.In()] int extraData, [System.Runtime.InteropServices.In()] int findInAllChildren=1);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940436)]
        public virtual extern void RegisterHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940437)]
        public virtual extern void UnregisterHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940438)]
        public virtual extern void DoHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        public virtual extern void set_Reference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int followRefLinks, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int followRefLinks);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory=EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005964)]
        public virtual extern void Regen([System.Runtime.InteropServices.In()] int bDoPicture=1);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005965)]
        public virtual extern void RegenStart([System.Runtime.InteropServices.In()] int bDoPicture=1);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005966)]
        public virtual extern int RegenIsComplete();
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        public virtual extern void set_ValueEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005969)]
        public virtual extern int TagForUpload([System.Runtime.InteropServices.In()] int bAdd=1);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        public virtual extern void GetCenterPos(out double xRet, out double yRet);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        public virtual extern void SetCenterPos([System.Runtime.InteropServices.In()] double xIn, [System.Runtime.InteropServices.In()] double yIn);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
        public virtual extern void GetAngle(out double AngleRet);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
        public virtual extern void SetAngle([System.Runtime.InteropServices.In()] double AngleIn);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        public virtual extern int PreMove();
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071495)]
        public virtual extern int PostMove([System.Runtime.InteropServices.In()] int flags=0);
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071496)]
        public virtual extern int PreDrag();
        
        /// <summary>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071497)]
        public virtual extern int PostDrag([System.Runtime.InteropServices.In()] int flags=0);
    }
}
