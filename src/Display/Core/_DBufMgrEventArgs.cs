/*
 * The buffer manager's event objects: one per event, with a public field for each argument
 * of the control's callback, so that handlers can read them and change the ones passed by ref.
 */
namespace Dortevan.Display.Core
{
	/// <summary>
	/// The constructor copies keyCode and shift straight into the public fields without checking
	/// them, so any short value, zero or negative included, reaches the handler unchanged.
	/// </summary>
	public class _DBufMgrEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;
		public _DBufMgrEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	/// <summary>
	/// Unlike the key down and key up objects, this one carries no shift value, only keyAscii as a
	/// short.
	/// </summary>
	public class _DBufMgrEvents_KeyPressEvent
	{
		public short keyAscii;
		public _DBufMgrEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
	/// <summary>
	/// It has the same two fields as the key down object, filled the same way, so code reading one
	/// can read the other.
	/// </summary>
	public class _DBufMgrEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;
		public _DBufMgrEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	/// <summary>
	/// bOn is the only field and is stored exactly as passed.
	/// </summary>
	public class _DBufMgrEvents_LiveModeChangedEvent
	{
		public bool bOn;
		public _DBufMgrEvents_LiveModeChangedEvent(bool bOn)
		{
			this.bOn = bOn;
		}
	}
	/// <summary>
	/// Mouse down, move and up share these four fields in the same order; button and shift are
	/// short, while x and y are int.
	/// </summary>
	public class _DBufMgrEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DBufMgrEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class _DBufMgrEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DBufMgrEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class _DBufMgrEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DBufMgrEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Each of the six tool objects holds only hStep, an int stored unchecked.
	/// </summary>
	public class _DBufMgrEvents_ToolInsertedEvent
	{
		public int hStep;
		public _DBufMgrEvents_ToolInsertedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DBufMgrEvents_ToolMovedEvent
	{
		public int hStep;
		public _DBufMgrEvents_ToolMovedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DBufMgrEvents_ToolRegeneratedEvent
	{
		public int hStep;
		public _DBufMgrEvents_ToolRegeneratedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DBufMgrEvents_ToolSelectedEvent
	{
		public int hStep;
		public _DBufMgrEvents_ToolSelectedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DBufMgrEvents_ToolToBeDeletedEvent
	{
		public int hStep;
		public _DBufMgrEvents_ToolToBeDeletedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	public class _DBufMgrEvents_ToolTrainedEvent
	{
		public int hStep;
		public _DBufMgrEvents_ToolTrainedEvent(int hStep)
		{
			this.hStep = hStep;
		}
	}
	/// <summary>
	/// scale is stored as passed, with no check, so a zero, negative or NaN value reaches the
	/// handler.
	/// </summary>
	public class _DBufMgrEvents_ZoomChangedEvent
	{
		public double scale;
		public _DBufMgrEvents_ZoomChangedEvent(double scale)
		{
			this.scale = scale;
		}
	}
}
