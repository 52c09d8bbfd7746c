/*
 * Declares the COM-imported dual interface for a shape datum, extending IDatum. Every member is an
 * InternalCall stub that the runtime forwards to the native object through its vtable or through
 * IDispatch by DispId. The members cover collection access, event firing, searches, hooks,
 * regeneration, keyed values, and position, angle, move and drag calls. Paired get_/set_ members
 * with one DispId make parameterized properties, and optional parameters take fixed values when
 * omitted.
 */
namespace Dortevan.Steps
{
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using Dortevan.Internals;

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

/// <summary>
/// The runtime uses this Guid in QueryInterface when a COM object is cast to IShapeDm. Vtable slots
/// follow declaration order, so the member order here must match the native interface exactly, or
/// early-bound calls reach the wrong method.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[Guid("8BC01DA0-0D19-11D2-894D-006097C3ED04")]
public interface IShapeDm : Dortevan.Steps.IDatum
{
    #region Methods
        
    [DispId(8805)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] Dortevan.Internals.IAvpTimeStamp pVal);
        
    /// <summary>
    /// DispId -4 is the standard new-enumerator id. The custom marshaler turns the native
    /// IEnumVARIANT into an IEnumerator so that foreach can be used.
    /// </summary>
    [DispId(-4)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// As DispId 0, this is the default member. varIndex is sent as a VARIANT, and the returned
    /// IDispatch pointer comes back typed as object for the caller to cast.
    /// </summary>
    [DispId(0)]
    [System.Runtime.CompilerServices.SpecialName]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);

    /// <summary>
    /// Omitted Index and addOption arrive as 0 and the enum's zero value, since [Optional] with no
    /// default value passes default(T).
    /// </summary>
    [DispId(501)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void Add([In][MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In, Optional] int Index, [In, ComAliasName("AVPRUNTIMELib.EAvpCAddOption"), Optional] Dortevan.Internals.EAvpCAddOption addOption);

    [DispId(502)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void Remove([In] int Index);

    [DispId(503)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void Clear();

    [DispId(506)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void FireEvent_DataChanged();

    [DispId(507)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void FireEvent_PreExecute();

    [DispId(508)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void FireEvent_PostExecute();

    /// <summary>
    /// The VARIANT in param is passed by reference, so whatever the native side stores in it is
    /// visible to the caller afterwards.
    /// </summary>
    [DispId(509)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);

    [DispId(1610940425)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Dortevan.Steps.IComposite FindParent([In, MarshalAs(UnmanagedType.BStr)] string stepType);

    /// <summary>
    /// callbackObj is marshalled as an interface pointer rather than IDispatch. findInAllChildren
    /// is 1 when the caller leaves it out.
    /// </summary>
    [DispId(1610940426)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Dortevan.Steps.IAvpCollection FindCustom([In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IQualifyComposite callbackObj, [In] int extraData, [In, Optional, DefaultParameterValue(1)] int findInAllChildren);

    [DispId(1610940436)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void RegisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

    [DispId(1610940437)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void UnregisterHook([In] int op, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.Hook pHook);

    [DispId(1610940438)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void DoHook([In] int op, [In, MarshalAs(UnmanagedType.IDispatch)] object pObjParam);

    /// <summary>
    /// The shared DispId and SpecialName join set_Reference and get_Reference into one Reference
    /// property indexed by followRefLinks, which defaults to 0 when omitted.
    /// </summary>
    [DispId(1611005957)]
    [System.Runtime.CompilerServices.SpecialName]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void set_Reference([In, Optional] int followRefLinks, [In, MarshalAs(UnmanagedType.Interface)] Dortevan.Steps.IDatum ppVal);

    [DispId(1611005957)]
    [System.Runtime.CompilerServices.SpecialName]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Dortevan.Steps.IDatum get_Reference([In, Optional] int followRefLinks);

    [DispId(1611005961)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Dortevan.Steps.IDatum Find([In, MarshalAs(UnmanagedType.BStr)] string name, [In] Dortevan.Steps.EnumAvpFindOption option, [Optional, DefaultParameterValue(EnumAvpDatumCategory.D_ALL)] Dortevan.Steps.EnumAvpDatumCategory whichCategory);

    /// <summary>
    /// Regen() with no argument sends bDoPicture = 1, and RegenStart has the same default.
    /// </summary>
    [DispId(1611005964)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void Regen([In, Optional, DefaultParameterValue(1)] int bDoPicture);

    [DispId(1611005965)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void RegenStart([In, Optional, DefaultParameterValue(1)] int bDoPicture);

    [DispId(1611005966)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    int RegenIsComplete();

    /// <summary>
    /// set_ValueEx and get_ValueEx form one ValueEx property on the same DispId. param is its index
    /// VARIANT, and pVal is the value being set.
    /// </summary>
    [DispId(1611005967)]
    [System.Runtime.CompilerServices.SpecialName]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void set_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

    [DispId(1611005967)]
    [System.Runtime.CompilerServices.SpecialName]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_ValueEx([In, MarshalAs(UnmanagedType.Struct)] object param);

    /// <summary>
    /// TagForUpload() with no argument passes bAdd = 1.
    /// </summary>
    [DispId(1611005969)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    int TagForUpload([In, Optional, DefaultParameterValue(1)] int bAdd);

    /// <summary>
    /// The native side writes both x and y through out parameters before returning.
    /// </summary>
    [DispId(1611071488)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void GetCenterPos([Out] out double xRet, [Out] out double yRet);

    [DispId(1611071489)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void SetCenterPos([In] double xIn, [In] double yIn);

    [DispId(1611071490)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void GetAngle([Out] out double AngleRet);

    [DispId(1611071491)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void SetAngle([In] double AngleIn);

    [DispId(1611071494)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    int PreMove();

    /// <summary>
    /// Leaving out flags sends 0, and PostDrag has the same default.
    /// </summary>
    [DispId(1611071495)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    int PostMove([In, Optional, DefaultParameterValue(0)] int flags);

    [DispId(1611071496)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    int PreDrag();

    [DispId(1611071497)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    int PostDrag([In, Optional, DefaultParameterValue(0)] int flags);

    #endregion
}
}
