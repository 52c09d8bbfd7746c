/*
 * Declares a COM interface that managed code uses to call a native step object through the
 * runtime's COM wrapper. No managed code implements it here. Members reach the native side through
 * their fixed dispatch IDs or their declared order. The members cover collection access, event
 * raising, a tree of child steps and datums, timing and run control, a binary get/set pair, and
 * font handling. Each parameter's MarshalAs sets how it crosses the boundary: as a BSTR, a
 * VARIANT, an IDispatch or interface pointer, or a SAFEARRAY.
 */
namespace Dortevan.Steps.OCV {
    
    
    /// <summary>
    /// The TypeLibType flags only record that the native interface is both dual and dispatchable,
    /// and do not change marshaling. ComImport with the Guid makes a cast from a COM object to this
    /// interface run QueryInterface for that IID. An object lacking it makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("83E42410-0D3D-11D2-894D-006097C3ED04")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ILayoutStep : IStep {

        
        /// <summary>
        /// The timestamp crosses as a raw interface pointer, so any COM object implementing that
        /// interface can be passed, not only a managed one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8805)]
        void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// Dispatch ID -4 is the standard new-enum ID that late-bound loops ask for. The custom
        /// marshaler wraps the returned native enumerator as a managed IEnumerator. That lets C#
        /// foreach work on this interface by pattern, even though it does not declare IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        
        /// <summary>
        /// Dispatch ID 0 marks this as the default member, so late-bound callers can index the
        /// object directly. The index travels as a VARIANT and the native side decides how to read
        /// it. The result comes back as IDispatch, so C# sees object and must cast or use dynamic.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

        
        /// <summary>
        /// Index and addOption are Optional with no stated default, so a C# caller that omits them
        /// passes default values. Add(x) therefore sends Index 0 and the enum's zero-valued member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);

        
        /// <summary>
        /// Unlike get_Item, which takes a VARIANT, Remove accepts only an int position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int Index);

        
        /// <summary>
        /// Takes no arguments, so there is no way to clear part of the collection through this
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        void Clear();

        
        /// <summary>
        /// This and the next two event members carry no arguments, so a listener learns only which
        /// event fired, not what changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        void FireEvent_DataChanged();

        
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        void FireEvent_PreExecute();

        
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        void FireEvent_PostExecute();

        
        /// <summary>
        /// param is a ref VARIANT, so the native side may overwrite it. Whatever it stores is
        /// copied back into the caller's variable when the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        void FireEvent_ObjectNotify([System.Runtime.InteropServices.InAttribute()] int notifyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

        
        /// <summary>
        /// The step type is passed as a BSTR string rather than an enum, so matching is done by the
        /// native side on that text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IComposite FindParent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

        
        /// <summary>
        /// The callback object crosses as an interface pointer, and the native side calls back into
        /// it during the search. findInAllChildren is an int flag, not a bool, and defaults to 1
        /// when omitted from C#.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAvpCollection FindCustom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj, [System.Runtime.InteropServices.InAttribute()] int extraData, [System.Runtime.InteropServices.InAttribute()] int findInAllChildren= 1);

        
        /// <summary>
        /// The Hook argument is a class type but is marshaled as an interface pointer, so its COM
        /// interface, not the managed object, reaches the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940436)]
        void RegisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

        
        /// <summary>
        /// Takes the same (op, hook) pair as RegisterHook, so a caller keeps both values to pass
        /// them again here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940437)]
        void UnregisterHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

        
        /// <summary>
        /// The parameter object is sent as IDispatch, so anything passed must be usable through
        /// late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940438)]
        void DoHook([System.Runtime.InteropServices.InAttribute()] int op, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

        
        /// <summary>
        /// Named like a property getter but declared as a method, so C# callers write
        /// get_Datum("name") rather than indexer syntax.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005955)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum get_Datum([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string symName);

        
        /// <summary>
        /// Returns the datums of one category as an IAvpCollection interface, not a managed list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005956)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAvpCollection get_DatumList([System.Runtime.InteropServices.InAttribute()] EnumAvpDatumCategory cat);

        
        /// <summary>
        /// stepOrType is a VARIANT, so the argument's runtime type is passed through unchanged.
        /// Defaults apply when arguments are omitted: AddStep(x) sends x, S_POSTPROC, a null
        /// relative and the zero-valued add option.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005969)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IStep AddStep([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object stepOrType, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep relative, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        
        /// <summary>
        /// delChildStep is an int flag defaulting to 1, so RemoveStep(i) sends (i, 1).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005970)]
        void RemoveStep([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int delChildStep= 1);

        
        /// <summary>
        /// insertBefore defaults to 1 when omitted. The int result is returned as the native side
        /// produces it, with no managed check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005971)]
        int MoveStep([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepSrc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepDst, [System.Runtime.InteropServices.InAttribute()] int insertBefore= 1);

        
        /// <summary>
        /// Returns int rather than bool, so callers compare the value numerically.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005972)]
        int CanBeContainedBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep Step);

        
        /// <summary>
        /// Mirrors CanBeContainedBy from the container's side and also returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005973)]
        int CanContain([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep Step);

        
        /// <summary>
        /// Takes a position and hands back the step as an IStep interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005974)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IStep Cut([System.Runtime.InteropServices.InAttribute()] int nIndex);

        
        /// <summary>
        /// Only whichCategory has a default, S_ALL, so Find(name, opt) searches every category. The
        /// find option must always be given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005975)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IComposite Find(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string nameOrType, 
                    [System.Runtime.InteropServices.InAttribute()] EnumAvpFindOption option, 
                    [System.Runtime.InteropServices.InAttribute()] EnumAvpStepCategory whichCategory= EnumAvpStepCategory.S_ALL);

        
        /// <summary>
        /// Like FindCustom, this takes an int flag defaulting to 1 instead of a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005976)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAvpCollection FindByType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType, [System.Runtime.InteropServices.InAttribute()] int findInAllChildren= 1);

        
        /// <summary>
        /// This and the next two members select children by the same category enum, so one category
        /// value can be reused across all three calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005977)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAvpCollection GetChildList([System.Runtime.InteropServices.InAttribute()] EnumAvpStepCategory cat);

        
        [System.Runtime.InteropServices.DispIdAttribute(1611005978)]
        int ChildCount([System.Runtime.InteropServices.InAttribute()] EnumAvpStepCategory Category);

        
        [System.Runtime.InteropServices.DispIdAttribute(1611005979)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IStep FirstChild([System.Runtime.InteropServices.InAttribute()] EnumAvpStepCategory Category);

        
        /// <summary>
        /// A C# bool parameter on a COM interface method is marshaled as VARIANT_BOOL by default,
        /// unlike the int flags elsewhere. Omitting doingPaste sends true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005980)]
        void ApplyChanges([System.Runtime.InteropServices.InAttribute()] bool doingPaste= true);

        
        /// <summary>
        /// With no arguments this sends (0, S_ALL, 1). The parameter named TagForUpload does not
        /// clash with the method of that name, because parameter names are scoped to the method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005981)]
        void EnableTiming(
                    [System.Runtime.InteropServices.InAttribute()] int includeChildren= 0, 
                    [System.Runtime.InteropServices.InAttribute()] EnumAvpStepCategory cat= EnumAvpStepCategory.S_ALL, 
                    [System.Runtime.InteropServices.InAttribute()] int TagForUpload= 1);

        
        /// <summary>
        /// includeChildren defaults to 0 here, while ResetTimingCounters defaults it to 1. Calling
        /// both with no arguments therefore covers different sets of steps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005982)]
        void DisableTiming([System.Runtime.InteropServices.InAttribute()] int includeChildren= 0, [System.Runtime.InteropServices.InAttribute()] int deleteTimerDm= 1);

        
        /// <summary>
        /// The only timing member whose includeChildren defaults to 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005983)]
        void ResetTimingCounters([System.Runtime.InteropServices.InAttribute()] int includeChildren= 1);

        
        /// <summary>
        /// Returns int rather than bool, matching the int flags used by the timing members above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005984)]
        int IsTimingEnabled();

        
        /// <summary>
        /// This and the other run members return the native int result unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005985)]
        int Run();

        
        /// <summary>
        /// numIterations is sent as given, with no managed range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005986)]
        int RunStart([System.Runtime.InteropServices.InAttribute()] int numIterations);

        
        /// <summary>
        /// Declared as a separate call from RunStart, so callers hold the object between the two
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005987)]
        int RunStop();

        
        /// <summary>
        /// Returns the native int result unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005988)]
        int Train();

        
        /// <summary>
        /// bAdd is an int flag defaulting to 1, so TagForUpload(name) sends (name, 1).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005990)]
        int TagForUpload([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string datumName, [System.Runtime.InteropServices.InAttribute()] int bAdd= 1);

        
        /// <summary>
        /// The VT_UI1 SAFEARRAY result is marshaled into a managed byte[].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005992)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        byte[] BinDataGet();

        
        /// <summary>
        /// The array is marked In and Out and passed by ref. It is marshaled to the native side,
        /// then marshaled back, so after the call the caller's variable may refer to a different
        /// array. Its element type matches BinDataGet's result, so that output can be passed here
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005993)]
        void BinDataSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] ref byte[] byteArray);

        
        /// <summary>
        /// Omitted arguments become D_WORKSHEET, a null relative and the zero-valued add option.
        /// AddDatum(x) therefore sends those three defaults with x.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005994)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDatum AddDatum(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object datumOrType, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum relative, 
                    [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);

        
        /// <summary>
        /// The index is a VARIANT here, while RemoveStep takes an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005995)]
        void RemoveDatum([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        
        /// <summary>
        /// Takes the changed datum as an interface pointer and returns the native int result
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005998)]
        int RunWithPreRun([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum pChangedDatum);

        
        /// <summary>
        /// Takes the same changed-datum argument as RunWithPreRun but returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005999)]
        void UIAction_Apply([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum pChangedDatum);

        
        /// <summary>
        /// Returns the native int result unchanged, as Train does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611006002)]
        int Untrain();

        
        /// <summary>
        /// Unlike the run members returning int, this returns bool, marshaled as VARIANT_BOOL, as
        /// are both arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611006003)]
        bool TryStart([System.Runtime.InteropServices.InAttribute()] bool bDoAcquire, [System.Runtime.InteropServices.InAttribute()] bool bUseTriggers);

        
        /// <summary>
        /// Returns int, not bool like TryStart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611006004)]
        int TryStop();

        
        /// <summary>
        /// Takes no arguments and returns the native int result unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611006006)]
        int Draw();

        
        /// <summary>
        /// The font name crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        void NewFont([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fontName);

        
        /// <summary>
        /// Identifies the font by its name string alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        void DeleteFont([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fontName);

        
        /// <summary>
        /// The new name comes first and the old name second. Both are strings, so swapping them
        /// still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
        void RenameFont([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldName);

        
        /// <summary>
        /// Uses the same (newName, oldName) order as RenameFont.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
        void DuplicateFont([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldName);

        
        /// <summary>
        /// The result is a VARIANT, so C# receives object and must check its runtime type before
        /// casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAvailableFonts();

        
        /// <summary>
        /// Also returns a VARIANT as object. The font is chosen by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071493)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSymbolsForFont([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fontName);

        
        /// <summary>
        /// Selects a font by its name string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        void SelectFontByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fontName);
    }
}
