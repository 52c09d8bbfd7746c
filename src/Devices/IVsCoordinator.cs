/*
 * Declares a managed view of a COM dual interface so .NET code can call a coordinator object that
 * lives outside the runtime. The interop layer marshals each call: strings cross as BSTRs, device
 * and function objects as COM interface pointers, and the object given to BroadcastObj as
 * IDispatch. Members cover device lookup and focus, logging, broadcast messages, global and
 * registry key-value storage, and registering and invoking named functions, several in a plain
 * form and an Ex form that adds a group ID.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace Dortevan.Devices {

	/// <summary>
	/// ComImport with this Guid binds the interface to an existing COM type, and calls are made
	/// through its vtable in declaration order. Members must therefore not be reordered, inserted
	/// or removed, or a call would land in the wrong slot.
	/// </summary>
	[ComImport]
	[Guid("CF74A03D-1E35-4094-AFA1-8070FFC3F75D")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Devices")]
	public interface IVsCoordinator
	{
		/// <summary>
		/// DispId 0 is the default member, matching DefaultMember, so late-bound callers that use
		/// the object as a value get the Devices collection.
		/// </summary>
		[DispId(0)]
		VsDeviceCollection Devices
		{
			get;
		}

		[DispId(2)]
		void ShowLogWindow(bool bShow = true);

		[DispId(4)]
		void LogMessage([MarshalAs(UnmanagedType.BStr)] string strMsg, bool bError = true);

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VsDevice FindDeviceByName([MarshalAs(UnmanagedType.BStr)] string strName);

		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string LookupIPAddress([MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(9)]
		void UpdateUI();

		/// <summary>
		/// When bstrParam is omitted, an empty string is sent; BroadcastObj below carries an
		/// IDispatch object in place of this string parameter.
		/// </summary>
		[DispId(10)]
		void BroadcastMessage([MarshalAs(UnmanagedType.BStr)] string bstrSender, [MarshalAs(UnmanagedType.BStr)] string bstrMsg, [MarshalAs(UnmanagedType.BStr)] string bstrParam = "");

		[DispId(11)]
		void BroadcastObj([MarshalAs(UnmanagedType.BStr)] string bstrSender, [MarshalAs(UnmanagedType.BStr)] string bstrMsg, [MarshalAs(UnmanagedType.IDispatch)] object obj);

		[DispId(12)]
		void SetGlobalString([MarshalAs(UnmanagedType.BStr)] string bstrKey, [MarshalAs(UnmanagedType.BStr)] string bstrString);

		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string LookupGlobalString([MarshalAs(UnmanagedType.BStr)] string bstrKey);

		/// <summary>
		/// When the caller omits the default, an empty string is sent here; GetRegistryLong sends 0
		/// for lDefault in the same way.
		/// </summary>
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetRegistryString([MarshalAs(UnmanagedType.BStr)] string bstrKey, [MarshalAs(UnmanagedType.BStr)] string bstrDefault = "");

		[DispId(15)]
		void SetRegistryString([MarshalAs(UnmanagedType.BStr)] string bstrKey, [MarshalAs(UnmanagedType.BStr)] string bstrValue);

		[DispId(16)]
		void SetRegistryLong([MarshalAs(UnmanagedType.BStr)] string bstrKey, int lValue);

		[DispId(17)]
		int GetRegistryLong([MarshalAs(UnmanagedType.BStr)] string bstrKey, int lDefault = 0);

		/// <summary>
		/// The tagFNEVENTS value crosses as its underlying integer alongside the affected
		/// VsFunction interface pointer.
		/// </summary>
		[DispId(18)]
		void _FireFunctionEvent(tagFNEVENTS ev, [MarshalAs(UnmanagedType.Interface)] VsFunction objFn);

		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VsFunction GetFunction([MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VsFunction AddFunction([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] VsFunctionHandler objHandler);

		[DispId(22)]
		void RemoveFunction([MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(23)]
		void InvokeFunction([MarshalAs(UnmanagedType.BStr)] string bstrName, [MarshalAs(UnmanagedType.BStr)] string bstrParam = "");

		/// <summary>
		/// nGroupID is sent as -1 when the caller leaves it out, and DeviceFocusGet uses the same
		/// default, so calls that omit the group both pass -1.
		/// </summary>
		[DispId(27)]
		void DeviceFocusSet([MarshalAs(UnmanagedType.Interface)] VsDevice pDevice, int nGroupID = -1);

		[DispId(28)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VsDevice DeviceFocusGet(int nGroupID = -1);

		[DispId(29)]
		void RemoveFunctionDirect([MarshalAs(UnmanagedType.Interface)] VsFunction pFunction);

		/// <summary>
		/// The Ex members mirror GetFunction, AddFunction, RemoveFunction and InvokeFunction
		/// (DispIds 20 to 23) with an extra GroupID that defaults to -1.
		/// </summary>
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VsFunction GetFunctionEx([MarshalAs(UnmanagedType.BStr)] string Name, int GroupID = -1);

		[DispId(31)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VsFunction AddFunctionEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] VsFunctionHandler objHandler, int GroupID = -1);

		[DispId(32)]
		void RemoveFunctionEx([MarshalAs(UnmanagedType.BStr)] string Name, int GroupID = -1);

		[DispId(33)]
		void InvokeFunctionEx([MarshalAs(UnmanagedType.BStr)] string bstrName, [MarshalAs(UnmanagedType.BStr)] string bstrParam = "", int GroupID = -1);

		[DispId(34)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VsDevice FindDeviceByIP([MarshalAs(UnmanagedType.BStr)] string strIP);

		[DispId(35)]
		void DeviceFocusSetOnDiscovery([MarshalAs(UnmanagedType.BStr)] string bstrName, int GroupID = -1);

		/// <summary>
		/// FHidden only hides the member from type-library browsers; it stays callable through this
		/// interface like any other member.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(36)]
		void DBGTRACE([MarshalAs(UnmanagedType.BStr)] string bstr);

		[DispId(38)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ExclusiveVscapeApp([MarshalAs(UnmanagedType.BStr)] string NameOfThisApp);

		[DispId(39)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void DeviceRediscovered([MarshalAs(UnmanagedType.Interface)] VsDevice dev);

		[DispId(40)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void DeviceLost([MarshalAs(UnmanagedType.Interface)] VsDevice dev);

		[DispId(41)]
		void RefreshNetworkAdaptors();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(43)]
		void FireFunctionUpdateEvent();

		[DispId(44)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void _CheckBoards();

		[DispId(45)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void _TweakInspectionPriorities(int bDrop);

		/// <summary>
		/// The command string goes out as a BSTR, and the returned BSTR is converted to a managed
		/// string.
		/// </summary>
		[DispId(47)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DoGDSCommand([MarshalAs(UnmanagedType.BStr)] string command);
	}
}
