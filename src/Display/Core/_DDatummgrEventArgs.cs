/*
 * The datum manager's event objects, with a public field for each argument of its callbacks.
 */
namespace Dortevan.Display.Core
{
	public class _DDatummgrEvents_OnApplyEvent
	{
		public int hStep;
		public _DDatummgrEvents_OnApplyEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DDatummgrEvents_DatumGotFocusEvent
	{
		public int hStep;
		public string strDatum;
		public _DDatummgrEvents_DatumGotFocusEvent(int hStep, string strDatum)
		{
			this.hStep = hStep;
			this.strDatum = strDatum;
		}
	}
}
