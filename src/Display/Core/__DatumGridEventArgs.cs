/*
 * The datum grid's event objects: each holds the datum of its callback, which a handler may
 * replace.
 */
using Dortevan.Steps;
namespace Dortevan.Display.Core
{
	public class __DatumGrid_DatumChangedEvent
	{
		public IDatum d;
		public __DatumGrid_DatumChangedEvent(IDatum d)
		{
			this.d = d;
		}
	}
	public class __DatumGrid_OnDatumEditorShownEvent
	{
		public IDatum d;
		public __DatumGrid_OnDatumEditorShownEvent(IDatum d)
		{
			this.d = d;
		}
	}
	public class __DatumGrid_OnDatumEditorClosedEvent
	{
		public IDatum d;
		public __DatumGrid_OnDatumEditorClosedEvent(IDatum d)
		{
			this.d = d;
		}
	}
}
