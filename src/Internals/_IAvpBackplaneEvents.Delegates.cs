/*
 * Delegate for the argument-free OnBackplaneChange event, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Dortevan.Internals
{
	[ComVisible(false)]
	public delegate void _IAvpBackplaneEvents_OnBackplaneChangeEventHandler();
}
