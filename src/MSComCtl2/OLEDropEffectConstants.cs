/*
 * Drop effects are 0, 1 and 2, plus cc2OLEDropEffectScroll at int.MinValue, which has only the
 * highest bit set.
 */
using System;
using System.Runtime.InteropServices;

namespace MSComCtl2
{
	[Guid("D8898463-742F-11CF-8AEA-00AA00C00905")]
	public enum OLEDropEffectConstants
	{
		cc2OLEDropEffectNone,
		cc2OLEDropEffectCopy,
		cc2OLEDropEffectMove,
		cc2OLEDropEffectScroll = -2147483648
	}
}
