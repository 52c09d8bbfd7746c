/*
 * Pointer shapes are numbered 0 to 15 in declaration order, and cc2Custom is set apart at 99.
 */
using System;
using System.Runtime.InteropServices;

namespace MSComCtl2
{
	[Guid("79311D2F-87C0-11D1-8BE3-0000F8754DA1")]
	public enum MousePointerConstants
	{
		cc2Default,
		cc2Arrow,
		cc2Cross,
		cc2IBeam,
		cc2Icon,
		cc2Size,
		cc2SizeNESW,
		cc2SizeNS,
		cc2SizeNWSE,
		cc2SizeEW,
		cc2UpArrow,
		cc2Hourglass,
		cc2NoDrop,
		cc2ArrowHourglass,
		cc2ArrowQuestion,
		cc2SizeAll,
		cc2Custom = 99
	}
}
