/*
 * Carries callbacks from the tree control to the handlers on the owning StepTreeView. For each
 * callback, the multicaster wraps the arguments in a small holder object with public fields. It
 * then calls the matching Raise method on the parent, passing the parent as sender. Afterwards it
 * copies the holder's fields back into the ref parameters, so any value a handler writes becomes
 * the value the control sees. Callbacks with no arguments pass a plain EventArgs.
 */
using System;
using System.Runtime.InteropServices;
using Dortevan;
using Dortevan.Steps;
using Dortevan.Internals;

namespace Dortevan.Display.Core
{
	// Declarations of wrapper classes, which provide the core implementation
	// details behind the eventargs passed to .net event handlers.

	public class __StepTreeView_CompositeNameChangedEvent 
	{
		/// <summary>
		/// A handler may overwrite this field, but CompositeNameChanged takes obj by value and
		/// never reads it back, so the change stays inside the handler.
		/// </summary>
		public IComposite obj;

		public __StepTreeView_CompositeNameChangedEvent(IComposite obj) 
		{ 
			this.obj = obj;
		}
	}

	public class __StepTreeView_KeyDownEvent 
	{
		/// <summary>
		/// Public and writable so a handler can change the key or shift state; KeyDown copies both
		/// fields back into its ref parameters once the handlers return.
		/// </summary>
		public short keyCode;
		public short shift;

		public __StepTreeView_KeyDownEvent(short keyCode, short shift) 
		{ 
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public class __StepTreeView_KeyPressEvent 
	{
		public short keyAscii;

		public __StepTreeView_KeyPressEvent(short keyAscii) 
		{ 
			this.keyAscii = keyAscii;
		}
	}

	public class __StepTreeView_KeyUpEvent 
	{
		public short keyCode;
		public short shift;

		public __StepTreeView_KeyUpEvent(short keyCode, short shift) 
		{ 
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public class __StepTreeView_MouseDownEvent 
	{
		/// <summary>
		/// Same copy-back rule as the key holders: MouseDown writes all four fields back to the
		/// caller, so a handler may alter the button, shift state or coordinates.
		/// </summary>
		public short button;
		public short shift;
		public float x;
		public float y;

		public __StepTreeView_MouseDownEvent(short button, short shift, float x, float y) 
		{ 
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class __StepTreeView_MouseMoveEvent 
	{
		public short button;
		public short shift;
		public float x;
		public float y;

		public __StepTreeView_MouseMoveEvent(short button, short shift, float x, float y) 
		{ 
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class __StepTreeView_MouseUpEvent 
	{
		public short button;
		public short shift;
		public float x;
		public float y;

		public __StepTreeView_MouseUpEvent(short button, short shift, float x, float y) 
		{ 
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class __StepTreeView_NodeOpenedEvent 
	{
		/// <summary>
		/// A handler may put a different IComposite here; NodeOpened hands back whatever reference
		/// the field holds after raising, including null if a handler sets it so.
		/// </summary>
		public IComposite comp;

		public __StepTreeView_NodeOpenedEvent(IComposite comp) 
		{ 
			this.comp = comp;
		}
	}

	public class __StepTreeView_NodeClosedEvent 
	{
		public IComposite comp;

		public __StepTreeView_NodeClosedEvent(IComposite comp) 
		{ 
			this.comp = comp;
		}
	}

	public class __StepTreeView_NodeSelectedEvent 
	{
		public IComposite comp;

		public __StepTreeView_NodeSelectedEvent(IComposite comp) 
		{ 
			this.comp = comp;
		}
	}

	/// <summary>
	/// Implementation for reflecting ActiveX events to .net event handlers
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class StepTreeViewEventMulticaster:__StepTreeView
	{
		/// <summary>
		/// Every callback dereferences this field and passes it as sender, so it must be set before
		/// the control fires any callback.
		/// </summary>
		private StepTreeView parent;
		
		public StepTreeViewEventMulticaster(StepTreeView parent)
		{
			this.parent=parent;
		}
	
		/// <summary>
		/// The only callback with an argument that passes nothing back, because obj is not ref and
		/// the holder is dropped after raising.
		/// </summary>
		public virtual void CompositeNameChanged(IComposite obj)
		{
			__StepTreeView_CompositeNameChangedEvent e=new __StepTreeView_CompositeNameChangedEvent(obj);
			parent.RaiseOnCompositeNameChanged(parent, e);
		}
	
		public virtual void Click()
		{
			EventArgs e=new EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
	
		public virtual void DblClick()
		{
			EventArgs e=new EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}
	
		/// <summary>
		/// Order matters: the fields are read only after RaiseOnKeyDownEvent returns, so the values
		/// left by the handlers are what the control receives. If no handler touches the holder,
		/// the original values are written back unchanged.
		/// </summary>
		public virtual void KeyDown(ref short keyCode, ref short shift)
		{
			__StepTreeView_KeyDownEvent e=new __StepTreeView_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode=e.keyCode;
			shift=e.shift;
		}
	
		public virtual void KeyPress(ref short keyAscii)
		{
			__StepTreeView_KeyPressEvent e=new __StepTreeView_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii=e.keyAscii;
		}
	
		public virtual void KeyUp(ref short keyCode, ref short shift)
		{
			__StepTreeView_KeyUpEvent e=new __StepTreeView_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode=e.keyCode;
			shift=e.shift;
		}
	
		public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
		{
			__StepTreeView_MouseDownEvent e=new __StepTreeView_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
			button=e.button;
			shift=e.shift;
			x=e.x;
			y=e.y;
		}
	
		public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
		{
			__StepTreeView_MouseMoveEvent e=new __StepTreeView_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
			button=e.button;
			shift=e.shift;
			x=e.x;
			y=e.y;
		}
	
		public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
		{
			__StepTreeView_MouseUpEvent e=new __StepTreeView_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
			button=e.button;
			shift=e.shift;
			x=e.x;
			y=e.y;
		}
	
		public virtual void NodeOpened(ref IComposite comp)
		{
			__StepTreeView_NodeOpenedEvent e=new __StepTreeView_NodeOpenedEvent(comp);
			parent.RaiseOnNodeOpened(parent, e);
			comp=e.comp;
		}
	
		public virtual void NodeClosed(ref IComposite comp)
		{
			__StepTreeView_NodeClosedEvent e=new __StepTreeView_NodeClosedEvent(comp);
			parent.RaiseOnNodeClosed(parent, e);
			comp=e.comp;
		}
	
		/// <summary>
		/// Follows the same pattern as NodeOpened and NodeClosed: the reference left in e.comp
		/// replaces the caller's comp.
		/// </summary>
		public virtual void NodeSelected(ref IComposite comp)
		{
			__StepTreeView_NodeSelectedEvent e=new __StepTreeView_NodeSelectedEvent(comp);
			parent.RaiseOnNodeSelected(parent, e);
			comp=e.comp;
		}
	
		/// <summary>
		/// Carries no arguments, so a new empty EventArgs is raised rather than a holder object,
		/// and nothing is returned to the control.
		/// </summary>
		public virtual void NameChangeBegin()
		{
			EventArgs e=new EventArgs();
			parent.RaiseOnNameChangeBegin(parent, e);
		}
	
		public virtual void NameChangeEnd()
		{
			EventArgs e=new EventArgs();
			parent.RaiseOnNameChangeEnd(parent, e);
		}
	}
}
