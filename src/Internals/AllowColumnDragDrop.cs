/*
 * Two-value switch for column drag-and-drop, hidden from the COM type library;
 * gtAllowColumnDragDropOff is 0 and gtAllowColumnDragDropOn is 1.
 */
namespace Dortevan.Internals;

using System.Runtime.InteropServices;

[TypeLibType(TypeLibTypeFlags.FHidden)]
public enum AllowColumnDragDrop
{
	gtAllowColumnDragDropOff,
	gtAllowColumnDragDropOn
}
