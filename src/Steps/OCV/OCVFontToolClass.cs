/*
 * Declares the managed wrapper for a COM coclass, so the type holds no managed state. Every member
 * is extern with InternalCall, and the runtime forwards each call to the underlying COM object
 * through that member's DispId. The members form a child collection (Count, get_Item, enumeration,
 * Add, Remove, Clear), a step tree with datums, run, train and timing controls, and a final block
 * of font-tool operations on layout positions, font training and font scaling. Because no member
 * uses PreserveSig, a failing HRESULT from the COM object surfaces as a .NET exception rather than
 * as a return value.
 */
namespace Dortevan.Steps.OCV {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.ComponentModel;
    
    
    /// <summary>
    /// FCanCreate marks the coclass as creatable. ClassInterfaceType.None stops the runtime from
    /// generating a class interface. ComImport with this Guid makes construction create the COM
    /// object with that class identifier instead of running managed code.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F4235CE2-94E0-11D2-98FB-0060970C56FE")]
    [ComSourceInterfaces("Dortevan.Steps.OCV._IAvpComponentEvents\0")]
    [ComImport()]
    public class OCVFontToolClass : IOCVFontTool, OCVFontTool, _IAvpComponentEvents_Event, IEnumerable {
        /// <summary>
        /// This property and every other one up to Count declare only a getter, except Name, which
        /// also has a setter.
        /// </summary>
        [DispId(0x60060046)]
        public virtual extern EnumVisiblityFlags Visibility {
            // With extern and InternalCall there is no managed body; the runtime routes the getter
            // to the COM member with the DispId above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60060043)]
        public virtual extern int Untrainable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60060042)]
        public virtual extern int Trained {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60060041)]
        public virtual extern int Trainable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60060044)]
        public virtual extern string TrainInfo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60060045)]
        public virtual extern string RunInfo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x60060047)]
        public virtual extern int Index {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The handle is an int rather than an object; the font handles in SelectFontByHandle and
        /// the Get...Handle methods further down are ints as well.
        /// </summary>
        [DispId(0x60060040)]
        public virtual extern int Handle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns a collection interface; get_Datum and get_DatumList reach single datums by
        /// symbol name or lists by category.
        /// </summary>
        [DispId(0x60060048)]
        public virtual extern IAvpCollection Datums {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Comes back as the OLE IPictureDisp from stdole, not as a .NET image type, so any
        /// conversion is left to the caller.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(8006)]
        public virtual extern string NameSym {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(504)]
        public virtual extern string Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(505)]
        public virtual extern IComposite Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(8005)]
        public virtual extern string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(500)]
        public virtual extern int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In()] [MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM member. The custom marshaler turns the
        /// IEnumVARIANT returned by the COM object into an IEnumerator, and that is what makes
        /// foreach work on this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyTo" +
            "ken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes this the default member. SpecialName marks it as the accessor of a
        /// parameterized Item property, called here as a method. The index is passed as a VARIANT,
        /// so this signature does not fix its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// Index and addOption are Optional without a DefaultParameterValue, so when a C# caller
        /// omits them the compiler passes the type's default, which is 0 for both the int and the
        /// enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1F5)]
        public virtual extern void Add(
                    [In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, 
                    [In()] [Optional()] int Index, 
                    [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption addOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1F6)]
        public virtual extern void Remove([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1F7)]
        public virtual extern void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FA)]
        public virtual extern void FireEvent_DataChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FB)]
        public virtual extern void FireEvent_PreExecute();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FC)]
        public virtual extern void FireEvent_PostExecute();
        
        /// <summary>
        /// param is a VARIANT passed by reference, so the caller must supply an assigned variable,
        /// and the COM object may replace its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FD)]
        public virtual extern void FireEvent_ObjectNotify([In()] int notifyCode, [In()] [MarshalAs(UnmanagedType.Struct)] ref object param);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In()] [MarshalAs(UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// The caller supplies callbackObj as a COM interface implementation. findInAllChildren is
        /// an int defaulting to 1 rather than a bool, like the other child and timing flags in this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6005000A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In()] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In()] int extraData, [In()] int findInAllChildren = 1);
        
        /// <summary>
        /// RegisterHook and UnregisterHook take the same op and Hook parameter pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050014)]
        public virtual extern void RegisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050015)]
        public virtual extern void UnregisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60050016)]
        public virtual extern void DoHook([In()] int op, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// SpecialName marks this method and get_DatumList as parameterized property accessors;
        /// both are called directly as methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(0x60060003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Datum([In()] [MarshalAs(UnmanagedType.BStr)] string symName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(0x60060004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection get_DatumList([In()] EnumAvpDatumCategory cat);
        
        /// <summary>
        /// stepOrType is a VARIANT, so this signature does not type its content. When whichCategory
        /// is omitted, DefaultParameterValue supplies S_POSTPROC. An omitted relative becomes null,
        /// and an omitted option becomes the enum's zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep AddStep(
                    [In()] [MarshalAs(UnmanagedType.Struct)] object stepOrType, 
                    [In()] [Optional()] [DefaultParameterValue(EnumAvpStepCategory.S_POSTPROC)] EnumAvpStepCategory whichCategory, 
                    [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IStep relative, 
                    [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        
        /// <summary>
        /// delChildStep is an int flag defaulting to 1, so callers must pass 0 explicitly to get
        /// the other behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060012)]
        public virtual extern void RemoveStep([In()] int Index, [In()] int delChildStep = 1);
        
        /// <summary>
        /// insertBefore defaults to 1, and the int result is reported by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060013)]
        public virtual extern int MoveStep([In()] [MarshalAs(UnmanagedType.Interface)] IStep stepSrc, [In()] [MarshalAs(UnmanagedType.Interface)] IStep stepDst, [In()] int insertBefore = 1);
        
        /// <summary>
        /// CanBeContainedBy and CanContain report their answer as an int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060014)]
        public virtual extern int CanBeContainedBy([In()] [MarshalAs(UnmanagedType.Interface)] IStep Step);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060015)]
        public virtual extern int CanContain([In()] [MarshalAs(UnmanagedType.Interface)] IStep Step);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep Cut([In()] int nIndex);
        
        /// <summary>
        /// option has no default and must always be given, while whichCategory falls back to S_ALL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite Find([In()] [MarshalAs(UnmanagedType.BStr)] string nameOrType, [In()] EnumAvpFindOption option, [In()] EnumAvpStepCategory whichCategory = EnumAvpStepCategory.S_ALL);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindByType([In()] [MarshalAs(UnmanagedType.BStr)] string stepType, [In()] int findInAllChildren = 1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection GetChildList([In()] EnumAvpStepCategory cat);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001A)]
        public virtual extern int ChildCount([In()] EnumAvpStepCategory Category);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStep FirstChild([In()] EnumAvpStepCategory Category);
        
        /// <summary>
        /// ApplyChanges is the only method here with a bool parameter default, and that default is
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001C)]
        public virtual extern void ApplyChanges([In()] bool doingPaste = true);
        
        /// <summary>
        /// includeChildren defaults to 0 here and in DisableTiming but to 1 in ResetTimingCounters,
        /// so pass it explicitly when the same scope is needed for enabling and resetting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001D)]
        public virtual extern void EnableTiming([In()] int includeChildren = 0, [In()] EnumAvpStepCategory cat = EnumAvpStepCategory.S_ALL, [In()] int TagForUpload = 1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001E)]
        public virtual extern void DisableTiming([In()] int includeChildren = 0, [In()] int deleteTimerDm = 1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006001F)]
        public virtual extern void ResetTimingCounters([In()] int includeChildren = 1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060020)]
        public virtual extern int IsTimingEnabled();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060021)]
        public virtual extern int Run();
        
        /// <summary>
        /// numIterations is passed unchanged to the COM object; this signature puts no range on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060022)]
        public virtual extern int RunStart([In()] int numIterations);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060023)]
        public virtual extern int RunStop();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060024)]
        public virtual extern int Train();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060026)]
        public virtual extern int TagForUpload([In()] [MarshalAs(UnmanagedType.BStr)] string datumName, [In()] int bAdd = 1);
        
        /// <summary>
        /// In both BinDataGet and BinDataSet, the bytes cross the boundary as a SAFEARRAY of VT_UI1
        /// elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060028)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] BinDataGet();
        
        /// <summary>
        /// In and Out on a ref array mean the array is marshaled to the COM object and back again,
        /// so after the call the caller's variable may refer to a different array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060029)]
        public virtual extern void BinDataSet([In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] byteArray);
        
        /// <summary>
        /// Mirrors AddStep: datumOrType is an untyped VARIANT, and whichCategory defaults to
        /// D_WORKSHEET through DefaultParameterValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum AddDatum(
                    [In()] [MarshalAs(UnmanagedType.Struct)] object datumOrType, 
                    [In()] [Optional()] [DefaultParameterValue(EnumAvpDatumCategory.D_WORKSHEET)] EnumAvpDatumCategory whichCategory, 
                    [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IDatum relative, 
                    [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] Dortevan.Internals.EAvpCAddOption option);
        
        /// <summary>
        /// The index is a VARIANT here, whereas Remove and RemoveStep take a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002B)]
        public virtual extern void RemoveDatum([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// RunWithPreRun and UIAction_Apply both receive the datum that changed as their only
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002E)]
        public virtual extern int RunWithPreRun([In()] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6006002F)]
        public virtual extern void UIAction_Apply([In()] [MarshalAs(UnmanagedType.Interface)] IDatum pChangedDatum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060032)]
        public virtual extern int Untrain();
        
        /// <summary>
        /// TryStart returns a bool, while TryStop and the Run and Train methods return int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060033)]
        public virtual extern bool TryStart([In()] bool bDoAcquire, [In()] bool bUseTriggers);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060034)]
        public virtual extern int TryStop();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60060036)]
        public virtual extern int Draw();
        
        /// <summary>
        /// The methods from here to the end are the font-tool operations. Font handles are
        /// exchanged as int values, matching the Handle property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070000)]
        public virtual extern int GetSelectedFontHandle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070001)]
        public virtual extern int GetNumberOfSymbolsInLayout();
        
        /// <summary>
        /// The list comes back through an out VARIANT, so its element layout is set by the COM
        /// object and not by this signature. SetAllLayoutInfo accepts a VARIANT of the same
        /// declared form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070002)]
        public virtual extern void GetAllLayoutInfo([Out()] [MarshalAs(UnmanagedType.Struct)] out object pvList);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070003)]
        public virtual extern void SetAllLayoutInfo([In()] [MarshalAs(UnmanagedType.Struct)] object pvList);
        
        /// <summary>
        /// The get form returns through out, but SetALayoutPosition takes ref, so the set form
        /// needs an assigned variable, which it may change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070004)]
        public virtual extern void GetALayoutPosition([In()] int layoutPos, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvList);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070005)]
        public virtual extern void SetALayoutPosition([In()] int layoutPos, [In()] [MarshalAs(UnmanagedType.Struct)] ref object pvList);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070006)]
        public virtual extern void RemoveALayoutPosition([In()] int layoutPos);
        
        /// <summary>
        /// GetXPosition and GetYPosition take no layout position and each return a single int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070007)]
        public virtual extern int GetXPosition();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070008)]
        public virtual extern int GetYPosition();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070009)]
        public virtual extern void DrawALayoutPosition([In()] int layoutPos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6007000A)]
        public virtual extern void ClearGraphics();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6007000B)]
        public virtual extern int GetAvgHeightOfLayoutSymbols();
        
        /// <summary>
        /// The parameter is named pFont but is an int, the same type as the handles that
        /// GetSelectedFontHandle, GetTrainFontHandle and GetScaleFontHandle return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6007000C)]
        public virtual extern int SelectFontByHandle([In()] int pFont);
        
        /// <summary>
        /// SelectTrainFont and SaveTrainFont identify the font by a BSTR name, while TrainFont
        /// takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6007000D)]
        public virtual extern void SelectTrainFont([In()] [MarshalAs(UnmanagedType.BStr)] string fontName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6007000E)]
        public virtual extern void TrainFont();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6007000F)]
        public virtual extern int GetTrainFontHandle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070010)]
        public virtual extern void SetFontTrainDebugDelay([In()] int debugDelay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070011)]
        public virtual extern void SaveTrainFont([In()] [MarshalAs(UnmanagedType.BStr)] string fontName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070012)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTrainFontSymbols();
        
        /// <summary>
        /// Returns a font name as a BSTR plus two out ints. Their names, changeWD and changeHT,
        /// match the ScaleFontByDeltas parameters, which also take a font name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070013)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBestFont([In()] [MarshalAs(UnmanagedType.BStr)] string symbName, out int changeWD, out int changeHT);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070014)]
        public virtual extern void ScaleFontByDeltas([In()] [MarshalAs(UnmanagedType.BStr)] string fontName, [In()] int changeWD, [In()] int changeHT);
        
        /// <summary>
        /// Takes the same kind of symbName string that GetBestFont accepts, alongside the font
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070015)]
        public virtual extern void ScaleFontByShape([In()] [MarshalAs(UnmanagedType.BStr)] string fontName, [In()] [MarshalAs(UnmanagedType.BStr)] string symbName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070016)]
        public virtual extern void SaveScaleFont([In()] [MarshalAs(UnmanagedType.BStr)] string fontName);
        
        /// <summary>
        /// The status arrives as a BSTR, so any structure inside it is defined by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070017)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTrainFontStatus();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070018)]
        public virtual extern int GetScaleFontHandle();
    }
}
