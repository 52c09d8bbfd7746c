/*
 * Declares a runtime-callable wrapper for a second COM class in which all members are extern
 * InternalCall stubs, so each call is forwarded through COM interop and no managed logic runs. It
 * offers the same collection, datum, event-firing, hook, reference, value and regeneration members
 * as RobustCircleShapeClass, with the same DispIds. It differs in implementing IDatum and Shape,
 * and it has no center, angle, move or drag members. Failing COM results raise a COMException,
 * because no member sets PreserveSig.
 */
namespace Dortevan.Steps
{
    using Dortevan.Internals;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.CompilerServices;
    using stdole;
    
    
    /// <summary>
    /// Creating this type with new activates the COM class registered under this GUID. Its events
    /// arrive through the same _IAvpComponentEvents source interface that RobustCircleShapeClass
    /// uses.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("58784717-FBC3-11D1-8940-006097C3ED04")]
    [ComSourceInterfaces(typeof(Dortevan.Steps._IAvpComponentEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    public class ShapeClass : IDatum, Shape, _IAvpComponentEvents_Event, IEnumerable
    {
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
        /// The VARIANT behind this property arrives as object, so read values need a cast and
        /// assigned values must be convertible to a VARIANT.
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
        
        /// <summary>
        /// Reported by the COM object, and it bounds the indexes used with get_Item and Remove.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(8805)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTimeStampFrom([In()] [MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);
        
        /// <summary>
        /// DISPID_NEWENUM (-4) together with the custom marshaler turns the COM IEnumVARIANT into
        /// the IEnumerator that foreach consumes.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarsh" +
                "aler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// As the DISPID_VALUE member, this is the default indexed member: the index is sent as a
        /// VARIANT and the element is returned through IDispatch.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
        
        /// <summary>
        /// AvpThing must be marshalable as IDispatch. When called from C#, the omitted optional
        /// Index and addOption arguments are sent as zero.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object AvpThing, [In()] [Optional()] int Index, [In()] [Optional()] [ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        
        [DispId(502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In()] int Index);
        
        [DispId(503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [DispId(506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_DataChanged();
        
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PreExecute();
        
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_PostExecute();
        
        /// <summary>
        /// Because param is passed by reference, the COM side can replace the VARIANT, and the
        /// caller's variable then holds the new value.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireEvent_ObjectNotify([In()] int notifyCode, [In()] [MarshalAs(UnmanagedType.Struct)] ref object param);
        
        [DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IComposite FindParent([In()] [MarshalAs(UnmanagedType.BStr)] string stepType);
        
        /// <summary>
        /// findInAllChildren is passed as an int and defaults to 1 when it is omitted.
        /// </summary>
        [DispId(0x6005000A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAvpCollection FindCustom([In()] [MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In()] int extraData, [In()] int findInAllChildren = 1);
        
        [DispId(0x60050014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(0x60050015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterHook([In()] int op, [In()] [MarshalAs(UnmanagedType.Interface)] Hook pHook);
        
        [DispId(0x60050016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoHook([In()] int op, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pObjParam);
        
        /// <summary>
        /// The same DispId and SpecialName link this setter to get_Reference, which gives a single
        /// COM property indexed by followRefLinks.
        /// </summary>
        [DispId(0x60060005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Reference([In()] [Optional()] int followRefLinks, [In()] [MarshalAs(UnmanagedType.Interface)] IDatum ppVal);
        
        [DispId(0x60060005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern IDatum get_Reference([In()] [Optional()] int followRefLinks);
        
        [DispId(0x60060009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDatum Find([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        
        /// <summary>
        /// bDoPicture is an int flag whose default is 1.
        /// </summary>
        [DispId(0x6006000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Regen([In()] int bDoPicture = 1);
        
        [DispId(0x6006000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegenStart([In()] int bDoPicture = 1);
        
        [DispId(0x6006000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RegenIsComplete();
        
        /// <summary>
        /// Together with get_ValueEx below, this makes an indexed property in which both the index
        /// and the value travel as VARIANTs.
        /// </summary>
        [DispId(0x6006000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param, [In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(0x6006000F)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern object get_ValueEx([In()] [MarshalAs(UnmanagedType.Struct)] object param);
        
        /// <summary>
        /// bAdd is an int flag that defaults to 1, and the int result comes back from the COM
        /// method.
        /// </summary>
        [DispId(0x60060011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TagForUpload([In()] int bAdd = 1);
    }
}
