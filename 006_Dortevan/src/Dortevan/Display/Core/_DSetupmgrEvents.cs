namespace Dortevan.Display.Core
{
	public class _DSetupmgrEvents_ItemOrShapeSelectedEvent
	{
		public int itemHandle;
		public int shapeHandle;
		public _DSetupmgrEvents_ItemOrShapeSelectedEvent(int itemHandle,
			int shapeHandle)
		{
			this.itemHandle = itemHandle;
			this.shapeHandle = shapeHandle;
		}
	}
	public class _DSetupmgrEvents_DatumGotFocusEvent
	{
		public int hStep;
		public string strDatumName;
		public _DSetupmgrEvents_DatumGotFocusEvent(int hStep,
			string strDatumName)
		{
			this.hStep = hStep;
			this.strDatumName = strDatumName;
		}
	}
}
