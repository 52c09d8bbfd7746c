/*
 * Declares two COM interop interfaces, IGs1ResultsDm and IVerifyResultsDm. Managed code uses them
 * to call results-data objects that live in a COM server, so no C# class implements them. Each
 * interface re-declares, with the new modifier, members it inherits from IDatum, giving every
 * member a dispatch ID and marshaling rules for its arguments and return value. The two member
 * lists are identical in order, signatures and dispatch IDs; only the interface GUID tells them
 * apart. The runtime lays out the vtable from declaration order, so the order of members is part
 * of the contract with the COM object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dortevan;
using Dortevan.Internals;

namespace Dortevan.Steps.DMR
{
    /// <summary>
    /// Data model for GS1 Results step.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("958585A2-6F66-48EA-9B77-BB8100866BE9")]
    [System.Runtime.InteropServices.TypeLibType(
        System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IGs1ResultsDm : IDatum
    {
        /// <summary>
        /// InternalCall with no body means the runtime forwards the call to the COM object behind
        /// the runtime callable wrapper. The new modifier is needed because a ComImport interface
        /// does not take vtable slots from its base interface. Each inherited member must therefore
        /// be listed again here, in slot order, or vtable calls land on the wrong method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8805)]
        new void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach over this interface works from C#. Each
        /// element arrives as a boxed VARIANT value, typed object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes this the default member for late-bound callers.
        /// The index travels as a VARIANT, so any boxed value the caller passes is converted as is.
        /// The result is marshaled as an IDispatch pointer and comes back wrapped in a runtime
        /// callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object get_Item([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// Index and addOption carry OptionalAttribute without DefaultParameterValue. When a C#
        /// caller omits them, the call passes default values: 0 for Index and the zero value of
        /// EAvpCAddOption. ComAliasName only records the type-library name of that enum and does
        /// not change marshaling. AvpThing must be an object that can be marshaled as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1F5)]
        new void Add(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute] int Index,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute][System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

        /// <summary>
        /// Unlike Add, Index is not optional here, so every call must pass a position explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1F6)]
        new void Remove([System.Runtime.InteropServices.InAttribute] int Index);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1F7)]
        new void Clear();

        /// <summary>
        /// The four FireEvent members sit on consecutive dispatch IDs, 0x1FA through 0x1FD.
        /// Late-bound callers address them by those numbers, not by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1FA)]
        new void FireEvent_DataChanged();

        /// <summary>
        /// Declared next to FireEvent_PostExecute with no arguments. Callers that bracket an
        /// operation call this one first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1FB)]
        new void FireEvent_PreExecute();

        /// <summary>
        /// The counterpart of FireEvent_PreExecute, with the same parameterless signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1FC)]
        new void FireEvent_PostExecute();

        /// <summary>
        /// param is a VARIANT passed by reference. Because only InAttribute is applied, marshaling
        /// is set up for the inbound direction, so changes the callee makes may not be copied back
        /// into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1FD)]
        new void FireEvent_ObjectNotify(
            [System.Runtime.InteropServices.InAttribute] int notifyCode,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// stepType is marshaled as a BSTR. The result is typed as IComposite, not IDatum, so
        /// callers get the composite interface directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IComposite FindParent([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// callbackObj is a managed or COM object implementing IQualifyComposite, passed as an
        /// interface pointer for the callee to call back. extraData is an opaque int handed across
        /// unchanged by the marshaler. When findInAllChildren is omitted, C# passes 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IAvpCollection FindCustom(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj,
            [System.Runtime.InteropServices.InAttribute] int extraData,
            [System.Runtime.InteropServices.InAttribute] int findInAllChildren = 1);

        /// <summary>
        /// RegisterHook and UnregisterHook take the same pair of an int op code and a Hook
        /// interface pointer. A caller that wants to undo a registration passes back the same op
        /// and Hook object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940436)]
        new void RegisterHook(
            [System.Runtime.InteropServices.InAttribute] int op,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Same signature and marshaling as RegisterHook, on the next dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940437)]
        new void UnregisterHook(
            [System.Runtime.InteropServices.InAttribute] int op,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Unlike the register pair, the second argument is any object that can be marshaled as
        /// IDispatch, not a Hook.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940438)]
        new void DoHook(
            [System.Runtime.InteropServices.InAttribute] int op,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// set_Reference and get_Reference share one dispatch ID, so together they form a single
        /// COM property with a put and a get accessor. In the put accessor the new value comes
        /// last, after the followRefLinks index argument, as COM property conventions require. An
        /// omitted followRefLinks is passed as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005957)]
        new void set_Reference(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute] int followRefLinks,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);

        /// <summary>
        /// The get accessor of the Reference property. Its optional followRefLinks is also passed
        /// as 0 when a C# caller leaves it out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IDatum get_Reference([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute] int followRefLinks);

        // Find: option is required. whichCategory defaults to D_ALL.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IDatum Find(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name,
            [System.Runtime.InteropServices.InAttribute] EnumAvpFindOption option,
            EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// DefaultParameterValue(1) makes an omitted bDoPicture arrive as 1, not the 0 that a bare
        /// OptionalAttribute would give. The int carries what COM treats as a flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005964)]
        new void Regen([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute][System.Runtime.InteropServices.DefaultParameterValue(1)] int bDoPicture);

        /// <summary>
        /// Has the same bDoPicture default of 1 as Regen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005965)]
        new void RegenStart([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute][System.Runtime.InteropServices.DefaultParameterValue(1)] int bDoPicture);

        /// <summary>
        /// Returns a plain int as the COM result value, with no MarshalAs attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005966)]
        new int RegenIsComplete();

        /// <summary>
        /// ValueEx is a parameterized property: get_ValueEx and set_ValueEx share one dispatch ID.
        /// param selects what is read or written, and pVal carries the value to write. Both travel
        /// as VARIANTs, so their runtime types are only checked on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005967)]
        new void set_ValueEx(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Pass the same param value used with set_ValueEx to read back the matching value. The
        /// result returns as a boxed VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object get_ValueEx([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);

        /// <summary>
        /// bAdd defaults to 1 when omitted, and the int result is returned to the caller unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005969)]
        new int TagForUpload([System.Runtime.InteropServices.InAttribute] int bAdd = 1);
    }

    /// <summary>
    /// Data model for Verify step.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("06A47A0F-0908-435F-BD46-BADD8499F87F")]
    [System.Runtime.InteropServices.TypeLibType(
        System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVerifyResultsDm : IDatum
    {
        /// <summary>
        /// Mirrors IGs1ResultsDm member for member, with the same dispatch IDs, marshaling and
        /// order. Only the GUID differs, and that GUID is the IID requested from the COM object
        /// when casting to this interface. Any member added or reordered here must follow the same
        /// vtable-order rule, or calls will hit the wrong slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8805)]
        new void CopyTimeStampFrom([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// Same enumerator marshaling as the other interface, so iterating this collection in C#
        /// yields boxed VARIANT values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(
            System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The default-member slot, DispId 0, reached by late-bound indexer syntax through
        /// IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object get_Item([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);

        /// <summary>
        /// As in IGs1ResultsDm, an omitted Index or addOption is sent as a zero value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1F5)]
        new void Add(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object AvpThing,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute] int Index,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute][System.Runtime.InteropServices.ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);

        /// <summary>
        /// The index is a 32-bit int and is required.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1F6)]
        new void Remove([System.Runtime.InteropServices.InAttribute] int Index);

        /// <summary>
        /// Declared with no arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1F7)]
        new void Clear();

        /// <summary>
        /// 0x1FA, the first of the four consecutive event-firing dispatch IDs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1FA)]
        new void FireEvent_DataChanged();

        /// <summary>
        /// Dispatch ID 0x1FB, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1FB)]
        new void FireEvent_PreExecute();

        /// <summary>
        /// Dispatch ID 0x1FC, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1FC)]
        new void FireEvent_PostExecute();

        /// <summary>
        /// The by-reference VARIANT with InAttribute only means updates from the callee may not
        /// reach the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x1FD)]
        new void FireEvent_ObjectNotify(
            [System.Runtime.InteropServices.InAttribute] int notifyCode,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param);

        /// <summary>
        /// The BSTR argument is converted from the managed string for the call and released by the
        /// marshaler afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940425)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IComposite FindParent([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string stepType);

        /// <summary>
        /// findInAllChildren is an int, not a bool, and defaults to 1 when omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940426)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IAvpCollection FindCustom(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQualifyComposite callbackObj,
            [System.Runtime.InteropServices.InAttribute] int extraData,
            [System.Runtime.InteropServices.InAttribute] int findInAllChildren = 1);

        /// <summary>
        /// Pair each registration with an UnregisterHook call that passes the same op and Hook
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940436)]
        new void RegisterHook(
            [System.Runtime.InteropServices.InAttribute] int op,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// Removal takes the same op and Hook pair that was registered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940437)]
        new void UnregisterHook(
            [System.Runtime.InteropServices.InAttribute] int op,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Hook pHook);

        /// <summary>
        /// pObjParam must be an object that can be marshaled as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940438)]
        new void DoHook(
            [System.Runtime.InteropServices.InAttribute] int op,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObjParam);

        /// <summary>
        /// The put half of the Reference property. The value argument comes after followRefLinks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005957)]
        new void set_Reference(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute] int followRefLinks,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDatum ppVal);

        /// <summary>
        /// The get half of the Reference property, sharing dispatch ID 1611005957 with
        /// set_Reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005957)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IDatum get_Reference([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute] int followRefLinks);

        /// <summary>
        /// Same defaults as IGs1ResultsDm.Find: whichCategory falls back to D_ALL, while option
        /// must be given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005961)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new IDatum Find(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name,
            [System.Runtime.InteropServices.InAttribute] EnumAvpFindOption option,
            EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);

        /// <summary>
        /// An omitted bDoPicture is sent as 1 because of DefaultParameterValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005964)]
        new void Regen([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute][System.Runtime.InteropServices.DefaultParameterValue(1)] int bDoPicture);

        /// <summary>
        /// Shares the bDoPicture default of 1 with Regen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005965)]
        new void RegenStart([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OptionalAttribute][System.Runtime.InteropServices.DefaultParameterValue(1)] int bDoPicture);

        /// <summary>
        /// The int result is passed back without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005966)]
        new int RegenIsComplete();

        /// <summary>
        /// The setter of the ValueEx parameterized property. Both the selector and the value are
        /// VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005967)]
        new void set_ValueEx(
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param,
            [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// The getter shares dispatch ID 1611005967 with the setter above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1611005967)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object get_ValueEx([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object param);

        /// <summary>
        /// When bAdd is omitted, C# supplies 1, matching the default in the other interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1611005969)]
        new int TagForUpload([System.Runtime.InteropServices.InAttribute] int bAdd = 1);
    }
}
