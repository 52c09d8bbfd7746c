/*
 * Declares a COM-imported wrapper class in which every property accessor and method is extern with
 * InternalCall, so the runtime forwards each call to the underlying COM object and nothing is
 * computed in managed code. The object combines collection access (Count, a default indexer, Add,
 * Remove, Clear, enumeration), name, type, parent and value properties, event firing, hooks,
 * reference and ValueEx accessors, regeneration, upload tagging, and placement by center, angle
 * and size. Callers usually go through IRectShape or RectShape, because ClassInterfaceType.None
 * generates no class interface. Events raised by the object reach .NET handlers through
 * _IAvpComponentEvents_Event.
 */
namespace Dortevan.Steps {
    /// <summary>
    /// ComSourceInterfaces lists _IAvpComponentEvents as the outgoing event interface, with \0
    /// terminating the list. FCanCreate marks the class as creatable from its GUID, and
    /// ClassInterfaceType.None means members are reached only through the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    [System.Runtime.InteropServices.Guid("0E5D0C21-4E7A-11D0-AA2E-0020AF63DBFE")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class RectShapeClass : IRectShape, RectShape, _IAvpComponentEvents_Event, System.Collections.IEnumerable {
        /// <summary>
        /// Read-only picture returned as an OLE IPictureDisp. Any conversion to a managed bitmap
        /// must be done by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only string from the COM object, distinct from the writable Name property below,
        /// which uses a neighbouring DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8006)]
        public virtual extern string NameSym {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// VARIANT-typed value with a getter and setter. The COM object decides which value types
        /// it accepts, and a failing HRESULT from either accessor is raised as an exception by the
        /// interop layer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60060001)]
        public virtual extern object Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Read-only type string. FindParent takes a string stepType, so this value may be what
        /// such lookups compare against; nothing here enforces that.
        /// </summary>
        [System.Runtime.InteropServices.DispId(504)]
        public virtual extern string Type {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns the containing IComposite as reported by the COM object. No null check or
        /// caching is done in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(505)]
        public virtual extern IComposite Parent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Writable name, marshalled as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8005)]
        public virtual extern string Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Element count, read from the COM object on every access rather than stored in a field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public virtual extern int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// pVal is passed as a COM interface pointer. The timestamp is read from it by the COM
        /// object, and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8805)]
        public virtual extern void CopyTimeStampFrom([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The EnumeratorToEnumVariantMarshaler converts
        /// the COM IEnumVARIANT into a .NET IEnumerator, which makes foreach over this object work
        /// through the IEnumerable implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 marks this as the default member, so late-bound callers can index the object
        /// directly. varIndex is marshalled as a VARIANT, so an int or other key can be passed, and
        /// the element returns as an IDispatch object that the caller must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// AvpThing is marshalled as IDispatch, so the added object must support late binding.
        /// Index and addOption are optional, which lets callers add with just the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(501)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        /// <summary>
        /// Removes by int position only, unlike get_Item, which takes a VARIANT key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(502)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// Clears the elements through the COM object. Count reads afterwards reflect whatever
        /// state the object reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(503)]
        public virtual extern void Clear();
        /// <summary>
        /// FireEvent_DataChanged, FireEvent_PreExecute and FireEvent_PostExecute take no arguments.
        /// Handlers attached through _IAvpComponentEvents_Event are the ones that can observe what
        /// the COM object raises.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(506)]
        public virtual extern void FireEvent_DataChanged();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(507)]
        public virtual extern void FireEvent_PreExecute();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(508)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// notifyCode is a plain int, and param is a by-reference VARIANT, so a handler-side change
        /// to param is copied back to the caller's variable after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([System.Runtime.InteropServices.In()] int notifyCode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);
        /// <summary>
        /// stepType is sent as a BSTR, and the result comes back as an IComposite interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// callbackObj is called back through IQualifyComposite, and extraData is forwarded as an
        /// int. findInAllChildren defaults to 1. The matches return as an IAvpCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [System.Runtime.InteropServices.In()] int extraData, [System.Runtime.InteropServices.In()] int findInAllChildren=1);
        /// <summary>
        /// RegisterHook and UnregisterHook use the same (op, Hook) signature, and the Hook is
        /// passed as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940436)]
        public virtual extern void RegisterHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940437)]
        public virtual extern void UnregisterHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);
        /// <summary>
        /// Unlike the hook registration calls, this passes its parameter as IDispatch, so the
        /// object must support late binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940438)]
        public virtual extern void DoHook([System.Runtime.InteropServices.In()] int op, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// SpecialName and the DispId shared with get_Reference make this the setter half of one
        /// parameterized Reference property. followRefLinks is optional, and the datum goes in as
        /// an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005957)]
        public virtual extern void set_Reference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int followRefLinks, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);
        /// <summary>
        /// Getter half of the Reference property. An omitted followRefLinks lets the call be made
        /// with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int followRefLinks);
        /// <summary>
        /// name goes as a BSTR, and option is required. whichCategory defaults to D_ALL, so a
        /// two-argument call searches all categories in that enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDatum Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory=EnumAvpDatumCategory.D_ALL);
        /// <summary>
        /// bDoPicture defaults to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005964)]
        public virtual extern void Regen([System.Runtime.InteropServices.In()] int bDoPicture=1);
        /// <summary>
        /// Takes the same optional bDoPicture as Regen. This class adds no link between RegenStart
        /// and RegenIsComplete; both calls go directly to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005965)]
        public virtual extern void RegenStart([System.Runtime.InteropServices.In()] int bDoPicture=1);
        /// <summary>
        /// Returns an int flag from the COM object. The caller decides how to test it, because no
        /// bool conversion happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005966)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// Setter half of the ValueEx property, sharing a DispId with get_ValueEx. Both param and
        /// pVal travel as VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005967)]
        public virtual extern void set_ValueEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Getter half of ValueEx. The same VARIANT param selects what is read, and the result
        /// returns as a VARIANT boxed into object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);
        /// <summary>
        /// bAdd defaults to 1, and the int result is returned as given by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005969)]
        public virtual extern int TagForUpload([System.Runtime.InteropServices.In()] int bAdd=1);
        /// <summary>
        /// Both coordinates arrive through out parameters, so the caller supplies two double
        /// variables. SetCenterPos takes the same pair as inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071488)]
        public virtual extern void GetCenterPos(out double xRet, out double yRet);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071489)]
        public virtual extern void SetCenterPos([System.Runtime.InteropServices.In()] double xIn, [System.Runtime.InteropServices.In()] double yIn);
        /// <summary>
        /// The angle comes back through an out parameter rather than a return value, matching the
        /// COM signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071490)]
        public virtual extern void GetAngle(out double AngleRet);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071491)]
        public virtual extern void SetAngle([System.Runtime.InteropServices.In()] double AngleIn);
        /// <summary>
        /// PreMove and PreDrag take no arguments and return an int. PostMove and PostDrag take a
        /// flags int that defaults to 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071494)]
        public virtual extern int PreMove();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071495)]
        public virtual extern int PostMove([System.Runtime.InteropServices.In()] int flags=0);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071496)]
        public virtual extern int PreDrag();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611071497)]
        public virtual extern int PostDrag([System.Runtime.InteropServices.In()] int flags=0);
        /// <summary>
        /// DispIds are scoped to the interface. 1611137024 names GetSize here, while PolyShapeClass
        /// uses the same number for SetPoint, so neither value can be copied between the classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611137024)]
        public virtual extern void GetSize(out double WidthRet, out double HeightRet);
        /// <summary>
        /// Sends width and height as doubles. No check on sign or size is made here; the COM object
        /// receives the values as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611137025)]
        public virtual extern void SetSize([System.Runtime.InteropServices.In()] double WidthIn, [System.Runtime.InteropServices.In()] double HeightIn);
    }
}
