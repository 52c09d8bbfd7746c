/*
 * Declares managed proxies for two COM coclasses. Creating either class with new activates the COM
 * object registered under its GUID. Each member is an extern InternalCall stub, so calls pass
 * through COM interop to the native object; the managed class itself stores no fields.
 * StepDataClass reads and writes named data items that callers address by name or handle.
 * StepTreeClass navigates and edits a tree of steps addressed by integer handles. State lives
 * inside each COM object, so a handle is meaningful only to the object it came from.
 */
namespace Dortevan.Internals {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients see only the
    /// implemented interfaces. FCanCreate marks the coclass as creatable, and ComImport means the
    /// runtime supplies the implementation from the registered COM server instead of managed code.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("B9C76882-E59B-11D1-A473-0040051D123E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class StepDataClass : IStepData, StepData, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The custom marshaler wraps the native
        /// IEnumVARIANT in a managed IEnumerator, which lets foreach work over the object.
        /// FRestricted hides the member from late-bound scripting clients.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantM" +
            "arshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03" +
            "f5f7f11d50a3a")]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// This overload takes an argument, so it does not replace object.GetType(); the
        /// parameterless call still returns the runtime Type. The UnmanagedType.Struct argument is
        /// marshaled as a VARIANT, so either a name string or an integer handle can be passed in
        /// the same slot.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern EnumDatumType GetType([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object NameOrHandle);
        
        /// <summary>
        /// The optional param argument is sent as a missing VARIANT when it is omitted. The result
        /// comes back as a VARIANT and unboxes to whatever managed type the native side chose, so
        /// callers must cast or check it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(3)]
        public virtual extern object GetValue([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object NameOrHandle, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// SetValue mirrors GetValue: the same NameOrHandle and optional param addressing, with
        /// value passed as a VARIANT. The managed side does no type checking, so any mismatch is
        /// reported only by the COM call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void SetValue([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object NameOrHandle, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object value, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// FHidden keeps this member and SetPropertyValue out of type-library browsers, but they
        /// are still callable. The property name travels as a BSTR and the datum is addressed as in
        /// GetValue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetPropertyValue([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DatumNameOrHandle, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string property);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetPropertyValue([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DatumNameOrHandle, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string property, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// The names are returned in a single VARIANT, typically a SAFEARRAY that unboxes to a
        /// managed array. Callers should test the runtime type before indexing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(8)]
        public virtual extern object GetAllNames();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern int GetDatatype([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object NameOrHandle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(10)]
        public virtual extern object GetPropertyNames();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [DispIdAttribute(11)]
        public virtual extern string GetClass([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object NameOrHandle);

        /// <summary>
        /// bFollowRefLinks defaults to 0, so a call without it passes 0 to the native method. The
        /// int result is returned as-is, with no conversion to a managed bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern int GetRef([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DatumNameOrHandle, [InAttribute()] int bFollowRefLinks = 0);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void SetRef([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DatumNameOrHandle, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object RefNameOrHandle);
        
        /// <summary>
        /// UnmanagedType.Interface returns a COM interface pointer wrapped in a runtime callable
        /// wrapper. The returned object shares the lifetime of the native object and is not a copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispIdAttribute(16)]
        public virtual extern Dortevan.Steps.IStep GetStepInterface();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispIdAttribute(17)]
        public virtual extern Dortevan.Steps.IDatum GetDatumInterface([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object UserNameOrHandle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [DispIdAttribute(18)]
        public virtual extern Dortevan.Steps.IComposite GetCompositeInterface([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object UserNameOrHandle);

        /// <summary>
        /// Resolves a name to the integer handle accepted by the NameOrHandle parameters above.
        /// Looking up once and reusing the handle avoids passing the string again on each call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern int GetDatumHandle([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Name);
        
        /// <summary>
        /// TargetSync takes the target as a BSTR, while TargetUnsync takes no arguments. Any
        /// pairing between the two is held in native state, not in this proxy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void TargetSync([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string strTarget);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern void TargetUnsync();
        
        /// <summary>
        /// SpecialName marks this as the accessor of a parameterized COM property. C# cannot
        /// declare such a property, so callers invoke get_DatumName(symName) directly as a method.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [DispIdAttribute(22)]
        public virtual extern string get_DatumName([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string symName);
        
        /// <summary>
        /// Returns a VARIANT holding the targets of the given datum. IsRef below returns an int
        /// result for the same addressing, and callers read it as the native side defines it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(23)]
        public virtual extern object GetRefTargets([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DatumNameOrHandle);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern int IsRef([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DatumNameOrHandle);
        
        /// <summary>
        /// Like get_DatumName, this is a parameterized property accessor called as a method, but
        /// its argument is a VARIANT name or handle instead of a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [DispIdAttribute(25)]
        public virtual extern string get_FullDatumName([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object DatumNameOrHandle);
    }

    /// <summary>
    /// Carries its own GUID so the enum can appear in a type library. Its values are the explicit
    /// integers 0 to 3 shown below.
    /// </summary>
    [GuidAttribute("D6A4D825-BC95-4C9B-A2E3-78A218A2B052")]
    public enum StepInsertOption {

        /// <summary>
        /// Value 0 is the default for an uninitialized StepInsertOption variable.
        /// </summary>
        INSERT_INTO_AT_END = 0,

        INSERT_INTO_AT_START = 1,

        INSERT_BEFORE = 2,

        INSERT_AFTER = 3,
    }
    
    /// <summary>
    /// Same interop pattern as StepDataClass: no class interface, creatable coclass, and an
    /// implementation supplied by the registered COM server.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("A076BE1E-E459-11D1-B7F7-0020AF6BC35D")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class StepTreeClass : IStepTree, StepTree {

        /// <summary>
        /// where is a short rather than an enum type, so the marshaler passes any 16-bit value
        /// unchecked. FHidden hides this member and PruneStep from type-library browsers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void InsertStep([InAttribute()] int hStep, [InAttribute()] short where);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void DeleteStep([InAttribute()] int hStep);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void PruneStep([InAttribute()] int hStep);
        
        /// <summary>
        /// Both optional enum arguments are omitted as default enum values. The result is an
        /// integer step handle usable with the other handle-based members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern int FindStep([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrName, [InAttribute()] [OptionalAttribute()] EnumSearchFlags flags, [InAttribute()] [OptionalAttribute()] EnumStepCategory sCategory);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern int FindChildStep([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object vName, [InAttribute()] [OptionalAttribute()] EnumSearchFlags flags, [InAttribute()] [OptionalAttribute()] EnumStepCategory sCategory);
        
        /// <summary>
        /// The result is delivered through an out VARIANT rather than a return value. The caller
        /// receives whatever object the native side stores there and must check its runtime type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void GetInsertableSteps([MarshalAsAttribute(UnmanagedType.Struct)] out object vaStepTypes);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern int IsInsertable([InAttribute()] int hStep);
        
        /// <summary>
        /// sCategory is optional, and leaving it out passes the enum's default value to the native
        /// count.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern int GetCount([InAttribute()] [OptionalAttribute()] EnumStepCategory sCategory);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern int GetNestLevel();
        
        /// <summary>
        /// Takes the previous handle and returns the next one, so a walk feeds each result back in
        /// as hPrevStep. The stopping value is defined by the native side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern int GetNextStep([InAttribute()] int hPrevStep);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern int GetChildStep([InAttribute()] [OptionalAttribute()] EnumStepCategory sCategory);
        
        /// <summary>
        /// GetNextSibling, GetPrevSibling, GetParentStep and GetRootStep take no handle. They
        /// therefore work relative to a position held inside the COM object, which SelectStep
        /// appears to set.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern int GetNextSibling();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern int GetPrevSibling();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern int GetParentStep();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern int GetRootStep();
        
        /// <summary>
        /// pvName is passed by reference in both directions: the caller supplies an initial VARIANT
        /// and reads the result from the same variable after the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern void GetUniqueName([InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] ref object pvName);
        
        /// <summary>
        /// Name and class are VARIANTs and the new step's handle is returned. CreateStepEx adds
        /// explicit EnumStepInsert placement and a category.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern int CreateStep([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object vStepName, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object vStepClass);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern int StepHasChildren();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern void Rename([InAttribute()] int hStep, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object vstrNewName);
        
        /// <summary>
        /// Like GetStepName, this returns its result through an out VARIANT and is hidden from
        /// browsers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetStepType([InAttribute()] int hStep, [MarshalAsAttribute(UnmanagedType.Struct)] out object pvstrType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetStepName([InAttribute()] int hStep, [MarshalAsAttribute(UnmanagedType.Struct)] out object pvName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetStepName([InAttribute()] int hStep, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object vstrName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern int GetCoordPart([InAttribute()] int hStep);
        
        /// <summary>
        /// Unlike InsertStep's raw short, sWhere is typed as EnumStepInsert, so callers pick a
        /// named placement.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        public virtual extern int CreateStepEx([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object vStepName, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object vStepClass, [InAttribute()] EnumStepInsert sWhere, [InAttribute()] EnumStepCategory sCategory);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        public virtual extern void SelectStep([InAttribute()] int hStep);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        public virtual extern int FindStepClass([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrClassname);
        
        /// <summary>
        /// n selects which match to return among steps of the given class name. The numbering base
        /// is defined by the native side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(35)]
        public virtual extern int FindNthStepClass([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrClassname, [InAttribute()] int n);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(40)]
        public virtual extern void ClearTrain();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(47)]
        public virtual extern void SetTrain();
        
        /// <summary>
        /// Takes the same EnumStepInsert placement as CreateStepEx and returns an int result from
        /// the native call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(48)]
        public virtual extern int DoInsertStepDlg([InAttribute()] EnumStepInsert nWhere);
    }
}
