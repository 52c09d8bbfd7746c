/*
 * Declares a .NET wrapper for a COM class; it has no logic of its own. Each property and method is
 * an extern member, and the runtime forwards each call to the COM object it creates from the class
 * GUID. DispId attributes pick the dispatch member each call reaches. MarshalAs attributes fix how
 * strings, variants and interfaces cross the boundary. One object exposes an indexed, enumerable
 * collection, a named value with parameterized accessors, and the events of _IAvpComponentEvents,
 * which .NET code handles through _IAvpComponentEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using Dortevan.Internals;

namespace Dortevan.Steps {
    /// <summary>
    /// With ComImport, constructing this class creates the COM object registered under this GUID,
    /// and every member must stay extern because its implementation lives in that object.
    /// </summary>
    [Guid("D531AC21-4781-11D0-AA2E-0020AF63DBFE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Dortevan.Steps._IAvpComponentEvents\0")]
    [ComImport]
    public class PointDmClass : IPointDm, PointDm, _IAvpComponentEvents_Event, IEnumerable {
        /// <summary>
        /// The picture comes back as an OLE IPictureDisp from the stdole library, not as a .NET
        /// image type.
        /// </summary>
        [DispId(0x60050017)]
        public virtual extern stdole.IPictureDisp Picture {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Only a getter is declared, so C# code that assigns this property does not compile.
        /// </summary>
        [DispId(1611071600)]
        public virtual extern int NumScalars {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        [DispId(8006)]
        public virtual extern string NameSym {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// The getter and setter share one DispId, so they are the get and put halves of a single
        /// dispatch property holding a variant.
        /// </summary>
        [DispId(0x60060001)]
        public virtual extern object Value {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
        [DispId(504)]
        public virtual extern string Type {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        [DispId(505)]
        public virtual extern IComposite Parent {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        [DispId(8005)]
        public virtual extern string Name {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// Count and get_Item are used together to walk the collection by index.
        /// </summary>
        [DispId(500)]
        public virtual extern int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        [DispId(8805)]
        public virtual extern void CopyTimeStampFrom([In][MarshalAs(UnmanagedType.Interface)] IAvpTimeStamp pVal);

        /// <summary>
        /// DispId -4 is the standard enumerator member. The custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach iterate this object.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the standard default member. varIndex travels as a VARIANT, and the COM
        /// object decides which index types it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In][MarshalAs(UnmanagedType.Struct)] object varIndex);
        /// <summary>
        /// The item is passed as IDispatch, so it must be a COM-visible object; addOption is
        /// recorded in the type library under the alias given in ComAliasName.
        /// </summary>
        [DispId(501)]
        public virtual extern void Add([MarshalAs(UnmanagedType.IDispatch), In] object AvpThing, [Optional, In] int Index, [Optional, In][ComAliasName("AVPRUNTIMELib.EAvpCAddOption")] EAvpCAddOption addOption);
        [DispId(502)]
        public virtual extern void Remove([In] int Index);
        [DispId(503)]
        public virtual extern void Clear();
        [DispId(506)]
        public virtual extern void FireEvent_DataChanged();
        [DispId(507)]
        public virtual extern void FireEvent_PreExecute();
        [DispId(508)]
        public virtual extern void FireEvent_PostExecute();
        /// <summary>
        /// param is a VARIANT passed by ref, so the callee can write a value back into the caller's
        /// variable.
        /// </summary>
        [DispId(509)]
        public virtual extern void FireEvent_ObjectNotify([In] int notifyCode, [In][MarshalAs(UnmanagedType.Struct)] ref object param);
        [DispId(1610940425)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComposite FindParent([In][MarshalAs(UnmanagedType.BStr)] string stepType);
        /// <summary>
        /// The callback goes across as a COM interface; findInAllChildren is an int flag whose
        /// default is 1.
        /// </summary>
        [DispId(1610940426)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAvpCollection FindCustom([In][MarshalAs(UnmanagedType.Interface)] IQualifyComposite callbackObj, [In] int extraData, [In] int findInAllChildren = 1);
        /// <summary>
        /// Register and unregister calls take the same op and Hook pair.
        /// </summary>
        [DispId(1610940436)]
        public virtual extern void RegisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(1610940437)]
        public virtual extern void UnregisterHook([In] int op, [In][MarshalAs(UnmanagedType.Interface)] Hook pHook);
        [DispId(1610940438)]
        public virtual extern void DoHook([In] int op, [MarshalAs(UnmanagedType.IDispatch), In] object pObjParam);

        /// <summary>
        /// set_Reference and get_Reference share a DispId, so they are the put and get of one
        /// property that takes followRefLinks as an argument. C# cannot declare such non-default
        /// parameterized properties, so they appear as two methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1611005957)]
        public virtual extern void set_Reference([In][Optional] int followRefLinks, [In][MarshalAs(UnmanagedType.Interface)] IDatum ppVal);

        [DispId(1611005957)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum get_Reference([In][Optional] int followRefLinks);
        [DispId(1611005961)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDatum Find([In][MarshalAs(UnmanagedType.BStr)] string name, [In] EnumAvpFindOption option, EnumAvpDatumCategory whichCategory = EnumAvpDatumCategory.D_ALL);
        [DispId(1611005964)]
        public virtual extern void Regen([In] int bDoPicture = 1);
        [DispId(1611005965)]
        public virtual extern void RegenStart([In] int bDoPicture = 1);
        /// <summary>
        /// The result is an int rather than a bool.
        /// </summary>
        [DispId(1611005966)]
        public virtual extern int RegenIsComplete();

        /// <summary>
        /// The same shared-DispId pattern as Reference: param selects the entry and pVal is the
        /// value to store.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1611005967)]
        public virtual extern void set_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param, [In][MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(1611005967)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ValueEx([In][MarshalAs(UnmanagedType.Struct)] object param);
        /// <summary>
        /// bAdd is an int flag that defaults to 1; the int result comes straight from the COM
        /// method.
        /// </summary>
        [DispId(1611005969)]
        public virtual extern int TagForUpload([In] int bAdd = 1);
    }
}
