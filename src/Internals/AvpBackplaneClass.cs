/*
 * Declares a creatable COM class, identified by its Guid, that the .NET runtime wraps.
 * Constructing it with new activates that COM object. Every method here is an extern InternalCall
 * with no C# body, so each call is forwarded to the COM object under its DispId, with strings
 * marshaled as BSTRs. ComSourceInterfaces lets managed code subscribe to the events of
 * _IAvpBackplaneEvents through this same object.
 */
namespace Dortevan.Internals;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComSourceInterfaces("Dortevan.Internals._IAvpBackplaneEvents\0")]
[ClassInterface(ClassInterfaceType.None)]
[Guid("5F54E3AD-D892-11D3-B6C4-D9E267610567")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
public class AvpBackplaneClass : IAvpBackplane, AvpBackplane, _IAvpBackplaneEvents_Event
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743810)]
	public virtual extern int ShutdownGlobalObject();

	/// <summary>
	/// The board-info argument crosses as a COM interface pointer, not a copy of its fields.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743814)]
	public virtual extern void CreateVisionSystem([In][MarshalAs(UnmanagedType.BStr)] string systemName, [In][MarshalAs(UnmanagedType.Interface)] AvpBoardInfo boardInfoObj);

	/// <summary>
	/// Takes a plain int flag, unlike ShowBackplaneWindow below, whose bool crosses to COM as a
	/// VARIANT_BOOL by default COM-interop marshaling.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743815)]
	public virtual extern void DebugWndShow([In] int bShow);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743816)]
	public virtual extern void ShowBackplaneWindow([In] bool bShow);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743817)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern AvpSystem SystemFromID([In] int id);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743819)]
	public virtual extern EnumAddRemoveSystem CreateSoftwareSystem([In][MarshalAs(UnmanagedType.BStr)] string name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743820)]
	public virtual extern EnumAddRemoveSystem RemoveSoftwareSystem([In][MarshalAs(UnmanagedType.BStr)] string name);

	/// <summary>
	/// Unlike CreateSoftwareSystem, this takes a system type and an index for that type, and also
	/// hands back an int through dirID besides the EnumAddRemoveSystem result.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743821)]
	public virtual extern EnumAddRemoveSystem CreateSystem([In][MarshalAs(UnmanagedType.BStr)] string name, [In] EnumSystemType ty, [In] int indexForThisType, out int dirID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743822)]
	public virtual extern void CleanUpResources();
}
