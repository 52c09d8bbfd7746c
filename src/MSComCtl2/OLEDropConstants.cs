/*
 * Drop modes: cc2OLEDropNone is 0 and cc2OLEDropManual is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace MSComCtl2
{
	[Guid("D8898461-742F-11CF-8AEA-00AA00C00905")]
	public enum OLEDropConstants
	{
		cc2OLEDropNone,
		cc2OLEDropManual
	}
}
