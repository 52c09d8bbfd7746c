/*
 * Event-argument classes, each holding the values given to its constructor in public, mutable
 * fields with no checks. Half of the sixteen classes carry an int hStep. The mouse classes carry
 * button, shift, x and y, and the key classes carry a key code or character, with shift for down
 * and up.
 */
namespace Dortevan.Display.Core
{
	/// <summary>
	/// Pairs two int handles; the fields are public, so handlers may change them after
	/// construction.
	/// </summary>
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
	/// <summary>
	/// Carries the step handle together with a datum name, which may be null because nothing checks
	/// it.
	/// </summary>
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
	public class _DSetupmgrEvents_DatumsChangedEvent
	{
		public int hStep;
		public _DSetupmgrEvents_DatumsChangedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	/// <summary>
	/// keyCode and shift are 16-bit values passed through unchanged.
	/// </summary>
	public class _DSetupmgrEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;
		public _DSetupmgrEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	/// <summary>
	/// Holds a single 16-bit character code.
	/// </summary>
	public class _DSetupmgrEvents_KeyPressEvent
	{
		public short keyAscii;
		public _DSetupmgrEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
	public class _DSetupmgrEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;
		public _DSetupmgrEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	public class _DSetupmgrEvents_LiveModeChangedEvent
	{
		public bool bOn;
		public _DSetupmgrEvents_LiveModeChangedEvent(bool bOn)
		{
			this.bOn = bOn;
		}
	}
	/// <summary>
	/// Button and shift are 16-bit while x and y are ints; MouseMove and MouseUp have the same four
	/// fields in the same constructor order.
	/// </summary>
	public class _DSetupmgrEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DSetupmgrEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class _DSetupmgrEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DSetupmgrEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class _DSetupmgrEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DSetupmgrEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Holds only a step handle, like the five Tool classes that follow.
	/// </summary>
	public class _DSetupmgrEvents_ShapeSelectedEventEvent
	{
		public int hStep;
		public _DSetupmgrEvents_ShapeSelectedEventEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DSetupmgrEvents_ToolInsertedEvent
	{
		public int hStep;
		public _DSetupmgrEvents_ToolInsertedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DSetupmgrEvents_ToolMovedEvent
	{
		public int hStep;
		public _DSetupmgrEvents_ToolMovedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DSetupmgrEvents_ToolRegeneratedEvent
	{
		public int hStep;
		public _DSetupmgrEvents_ToolRegeneratedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DSetupmgrEvents_ToolToBeDeletedEvent
	{
		public int hStep;
		public _DSetupmgrEvents_ToolToBeDeletedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DSetupmgrEvents_ToolTrainedEvent
	{
		public int hStep;
		public _DSetupmgrEvents_ToolTrainedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
}
