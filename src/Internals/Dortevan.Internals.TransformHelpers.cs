/*
 * Declares managed bindings to COM components: five creatable classes that each expose
 * createProcessor under dispatch id 3, and five hidden dual interfaces covering results, result
 * lists, step dialogs, a step cache and a step collection. No member has a managed body. The
 * runtime forwards each call to the COM object behind the wrapper, so the attributes alone decide
 * how arguments and results are marshaled. A class is created with new, which activates the COM
 * class registered under its GUID, and createProcessor then returns an IXSLProcessor wrapper. The
 * two enumerable interfaces expose their items to foreach through the standard enumerator dispatch
 * id.
 */
using Dortevan.Communications.Core;
using Dortevan.Steps;

namespace Dortevan.Internals
{
	/// <summary>
	/// Calling new activates the COM class registered under this GUID, and a class that is not
	/// registered makes construction throw a COMException. ClassInterfaceType.None means no class
	/// interface is generated, so callers reach the object only through the interfaces listed.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("F5078F21-C551-11D3-89B9-0000F81FE221")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class XSLTemplate26Class : IXSLTemplate, XSLTemplate26
	{
		/// <summary>
		/// Because of extern with InternalCall, the call goes through the runtime straight to the
		/// COM object, and the returned interface pointer is wrapped as an IXSLProcessor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IXSLProcessor createProcessor();
	}
}

namespace Dortevan.Internals
{
	/// <summary>
	/// This class has the same shape as XSLTemplate26Class and differs only in the GUID it
	/// activates and the second interface it implements.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("F5078F36-C551-11D3-89B9-0000F81FE221")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class XSLTemplate30Class : IXSLTemplate, XSLTemplate30
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IXSLProcessor createProcessor();
	}
}

namespace Dortevan.Internals
{
	/// <summary>
	/// Same pattern again: only the activated GUID and the paired interface change.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("88D969C3-F192-11D4-A65F-0040963251E5")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class XSLTemplate40Class : IXSLTemplate, XSLTemplate40
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IXSLProcessor createProcessor();
	}
}

namespace Dortevan.Internals
{
	/// <summary>
	/// Same pattern: this GUID is activated, and the class pairs with XSLTemplate60.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("88D96A08-F192-11D4-A65F-0040963251E5")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class XSLTemplate60Class : IXSLTemplate, XSLTemplate60
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IXSLProcessor createProcessor();
	}
}

namespace Dortevan.Internals
{
	/// <summary>
	/// Same pattern, paired with XSLTemplate instead of a numbered interface.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("2933BF94-7B36-11D2-B20E-00C04F983E60")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class XSLTemplateClass : IXSLTemplate, XSLTemplate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IXSLProcessor createProcessor();
	}
}

namespace Dortevan.Internals
{
	/// <summary>
	/// Vtable calls through a dual interface follow declaration order, not DispId. Members here
	/// must therefore stay in the COM interface's order, because inserting or moving one shifts
	/// every later slot.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("F62CB302-59EC-492D-823F-012C97CD9C3E")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
	public interface _CResultInfo
	{
		/// <summary>
		/// Both arguments are passed by reference, so the COM side receives pointers, and anything
		/// it writes into res or resIndex is visible to the caller afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809346)]
		void Create(ref Dortevan.Communications.Core.AvpInspDataRecord res, ref int resIndex);

		/// <summary>
		/// The interface reference itself is passed by reference, so the callee may replace the
		/// caller's IDatum variable as well as use the object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809347)]
		void CreateFromDatum(ref Dortevan.Steps.IDatum dat, ref int resIndex);
	}
}
namespace Dortevan.Internals
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("BA6781A0-978A-4ED3-B4EC-23FE27DB248C")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
	public interface _CResultInfoList : System.Collections.IEnumerable
	{
		/// <summary>
		/// UnmanagedType.Struct marks the result as a VARIANT, which arrives in managed code as a
		/// boxed object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809352)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object InitFromInspection(ref InspectionStep objInsp);

		[System.Runtime.InteropServices.DispId(1610809353)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object InitFromReport(ref AvpInspReport InspReport);

		/// <summary>
		/// sKey is marshaled as a BSTR and passed by reference, and the int result comes straight
		/// from the COM method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809354)]
		int Add(ref CResultInfo ResInfo, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sKey);

		/// <summary>
		/// The key travels as a VARIANT, so the type the boxed object holds is the type the COM
		/// side receives.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809355)]
		void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);

		/// <summary>
		/// DispId -4 is the standard new-enumerator id. The custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator, which is what lets foreach walk the list. Its place in
		/// the declaration also fixes its vtable slot between Remove and Clear.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[System.Runtime.InteropServices.DispId(-4)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// The method takes no arguments and returns nothing, so its only visible effect is on the
		/// list's state inside the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809356)]
		void Clear();

		/// <summary>
		/// bUseWorld and precision are by reference, so callers must pass variables. A short
		/// holding 3, for example, is sent as a pointer and may come back changed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809357)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string BuildResultOutputString(ref AvpInspReport InspReport, ref bool bUseWorld, ref short precision);

		/// <summary>
		/// Both the argument and the result are BSTRs, and because strOptions is by reference the
		/// COM side can rewrite it as well as return a new string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809359)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string BuildPrefixSuffix([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strOptions);
	}
}
namespace Dortevan.Internals
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("A2CF2C1A-B134-4C75-8173-6A77A4F69B63")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
	public interface _CStepBox
	{
		/// <summary>
		/// The parent step goes across as an interface pointer, and the VARIANT result comes back
		/// boxed as object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object InitDialog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepParent);

		/// <summary>
		/// Callers that omit where get INSERT_INTO_AT_END, and the In attribute marshals it one way
		/// only. The step returned is wrapped as an IStep.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809345)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IStep DoInsertDialog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep stepSelected, [System.Runtime.InteropServices.In] Dortevan.Internals.StepInsertOption where = Dortevan.Internals.StepInsertOption.INSERT_INTO_AT_END);

		/// <summary>
		/// SpecialName set_ and get_ methods sharing one DispId form the put and get halves of a
		/// single ShowMiscTab property. The setter takes its value by reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027074)]
		void set_ShowMiscTab(ref bool p0);

		/// <summary>
		/// This getter shares DispId 1745027074 with the setter, so late-bound callers see one
		/// property.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027074)]
		bool get_ShowMiscTab();
	}
}
namespace Dortevan.Internals
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("69B25CE1-8CB0-46A1-9780-9F12B47F66B3")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
	public interface _CStepBoxCache
	{
		/// <summary>
		/// This is the put half of SendProgressEvents, paired with the getter below through the
		/// shared DispId 1745027088.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027088)]
		void set_SendProgressEvents(ref bool p0);

		/// <summary>
		/// This is the get half of SendProgressEvents and returns the flag as a managed bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.InteropServices.DispId(1745027088)]
		bool get_SendProgressEvents();

		/// <summary>
		/// The method takes and returns nothing, so any effect stays inside the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809363)]
		void CacheStepsIfNecessary();
	}
}
namespace Dortevan.Internals
{
	/// <summary>
	/// GetEnumerator is declared before Add, so it takes the first slot after the IUnknown and
	/// IDispatch methods, and keeping that order keeps Add in its slot.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("31C89A7C-4D8F-42A4-9D3E-DBFF88657FA5")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
	public interface _CStepCollection : System.Collections.IEnumerable
	{
		/// <summary>
		/// As in the result list, DispId -4 and the enumerator marshaler let foreach iterate the
		/// steps.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// The step is passed by reference, so the callee could replace the caller's IStep variable
		/// while adding it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809355)]
		void Add(ref IStep st);
	}
}
