/*
 * Two appearance values hidden from the COM type library: gtFlat is 0 and gt3D is 1.
 */
namespace Dortevan.Internals;

using System.Runtime.InteropServices;

[TypeLibType(TypeLibTypeFlags.FHidden)]
public enum Appearance
{
	gtFlat,
	gt3D
}
