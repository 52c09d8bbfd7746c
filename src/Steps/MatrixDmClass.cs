/*
 * Exposes a creatable COM component to managed code as a class whose members are all external
 * calls. Every property read, method call and enumeration is forwarded through interop to the
 * native object by its dispatch ID, and the class keeps no managed state of its own. The native
 * object can be walked as a collection (Count, get_Item, GetEnumerator), edited (Add, Remove,
 * Clear), searched (Find, FindParent, FindCustom) and made to raise events through the source
 * interface named on the class.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid lets new MatrixDmClass() create the COM object registered under that
    /// class ID. ClassInterfaceType.None means no class interface is generated, so calls resolve
    /// through the listed interfaces. The trailing \0 ends the null-separated list of event source
    /// interface names.
    /// </summary>
    [ComImport, ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0"), Guid("5DD87032-377A-11D2-B971-0060970C4FFA"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class MatrixDmClass : IMatrixDm, Steps.MatrixDm, Steps._IAvpComponentEvents_Event, IEnumerable
    {
        /// <summary>
        /// An extern accessor marked InternalCall has no managed body; the runtime routes it to the
        /// COM object under the given DispId.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(8006)]
        public virtual extern string NameSym
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Value is marshaled as a VARIANT, so whatever the native side returns arrives boxed as
        /// object and must be cast by the caller.
        /// </summary>
        [DispId(0x60060001)]
        public virtual extern object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(504)]
        public virtual extern string Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(505)]
        public virtual extern IComposite Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(8005)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x2265), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTimeStampFrom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, which lets foreach work over this class through
        /// IEnumerable.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the object
        /// directly. The index travels as a VARIANT and is not limited to an int, and the item
        /// comes back as an IDispatch object.
        /// </summary>
        [DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern object get_Item([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// Index and addOption carry OptionalAttribute without a declared default value in this
        /// signature.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, Optional, ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        [DispId(0x1f6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [DispId(0x1f7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(0x1fa), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PreExecute();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is passed by reference as a VARIANT, so the native side may replace it, and the
        /// caller sees the new value after the call returns.
        /// </summary>
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In, MarshalAs(UnmanagedType.Struct)] ref object param);
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Steps.IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// When findInAllChildren is left out, the C# compiler inserts its declared default of 1 at
        /// the call site. The same holds for the other int parameters below that default to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(0x6005000a)]
        public virtual extern IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] Steps.IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        [DispId(0x60050014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050015)]
        public virtual extern void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Steps.Hook pHook);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050016)]
        public virtual extern void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        /// <summary>
        /// set_Reference and get_Reference share DispId 0x60060005. Together they form one
        /// parameterized property whose put and get both take the optional followRefLinks argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060005), SpecialName]
        public virtual extern void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] Steps.IDatum ppVal);
        [DispId(0x60060005), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][SpecialName]
        public virtual extern Steps.IDatum get_Reference([In, Optional] int followRefLinks);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060009)]
        public virtual extern Steps.IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] Steps.EnumAvpFindOption option, Steps.EnumAvpDatumCategory whichCategory = Steps.EnumAvpDatumCategory.D_ALL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000c)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        [DispId(0x6006000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        [DispId(0x6006000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RegenIsComplete();
        /// <summary>
        /// This pair works the same way under DispId 0x6006000f, with param acting as the property
        /// argument for both the put and the get.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000f)]
        public virtual extern void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6006000f)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);
        [DispId(0x60060011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
    }
}
