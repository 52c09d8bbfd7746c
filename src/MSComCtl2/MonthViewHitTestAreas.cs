/*
 * Lists the areas HitTest can report, numbered from 0 in declaration order, so mvwNoWhere is 6 and
 * reordering would change the values exchanged with COM.
 */
using System;
using System.Runtime.InteropServices;

namespace MSComCtl2
{
	[Guid("232E4568-87C3-11D1-8BE3-0000F8754DA1")]
	public enum MonthViewHitTestAreas
	{
		mvwCalendarBack,
		mvwCalendarDate,
		mvwCalendarDateNext,
		mvwCalendarDatePrev,
		mvwCalendarDay,
		mvwCalendarWeekNum,
		mvwNoWhere,
		mvwTitleBack,
		mvwTitleBtnNext,
		mvwTitleBtnPrev,
		mvwTitleMonth,
		mvwTitleYear,
		mvwTodayLink
	}
}
