/*
 * Orientation values: vertical is 0 and horizontal is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace MSComCtl2
{
	[Guid("603C7E7D-87C2-11D1-8BE3-0000F8754DA1")]
	public enum OrientationConstants
	{
		cc2OrientationVertical,
		cc2OrientationHorizontal
	}
}
