/*
 * Implements the step tree-view event interface by forwarding each incoming event call to the
 * public delegate field of the same event, one field per event. Code holding the helper sets or
 * clears those fields; a null field turns that event into a no-op. Every ref argument is passed
 * straight to the handler, so any change the handler makes is seen by whoever raised the event.
 */
using System.Runtime.InteropServices;
using Dortevan.Steps;

namespace Dortevan.Internals
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented interface to COM, with no generated
	/// class interface, and FHidden keeps the type out of type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __StepTreeView_SinkHelper : __StepTreeView
	{
		/// <summary>
		/// Plain assignment to one of these fields replaces any handler already there; combining
		/// handlers needs +=.
		/// </summary>
		public __StepTreeView_CompositeNameChangedEventHandler m_CompositeNameChangedDelegate;
		public __StepTreeView_ClickEventHandler m_ClickDelegate;
		public __StepTreeView_DblClickEventHandler m_DblClickDelegate;
		public __StepTreeView_KeyDownEventHandler m_KeyDownDelegate;
		public __StepTreeView_KeyPressEventHandler m_KeyPressDelegate;
		public __StepTreeView_KeyUpEventHandler m_KeyUpDelegate;
		public __StepTreeView_MouseDownEventHandler m_MouseDownDelegate;
		public __StepTreeView_MouseMoveEventHandler m_MouseMoveDelegate;
		public __StepTreeView_MouseUpEventHandler m_MouseUpDelegate;
		public __StepTreeView_NodeOpenedEventHandler m_NodeOpenedDelegate;
		public __StepTreeView_NodeClosedEventHandler m_NodeClosedDelegate;
		public __StepTreeView_NodeSelectedEventHandler m_NodeSelectedDelegate;
		public __StepTreeView_NameChangeBeginEventHandler m_NameChangeBeginDelegate;
		public __StepTreeView_NameChangeEndEventHandler m_NameChangeEndDelegate;
		/// <summary>
		/// Set to 0 by the constructor and never read or written anywhere else in this class.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Reads the field once for the null check and again for the call, so clearing it in
		/// between from another thread would throw.
		/// </summary>
		public void CompositeNameChanged(IComposite param0)
		{
			if ((m_CompositeNameChangedDelegate != null))
			{
				m_CompositeNameChangedDelegate(param0);
			}
		}
		public void Click()
		{
			if ((m_ClickDelegate != null))
			{
				m_ClickDelegate();
			}
		}
		public void DblClick()
		{
			if ((m_DblClickDelegate != null))
			{
				m_DblClickDelegate();
			}
		}
		/// <summary>
		/// If the handler sets param0 to 0, the caller of KeyDown sees 0 once the call returns.
		/// </summary>
		public void KeyDown(ref short param0, ref short param1)
		{
			if ((m_KeyDownDelegate != null))
			{
				m_KeyDownDelegate(ref param0, ref param1);
			}
		}
		public void KeyPress(ref short param0)
		{
			if ((m_KeyPressDelegate != null))
			{
				m_KeyPressDelegate(ref param0);
			}
		}
		public void KeyUp(ref short param0, ref short param1)
		{
			if ((m_KeyUpDelegate != null))
			{
				m_KeyUpDelegate(ref param0, ref param1);
			}
		}
		/// <summary>
		/// The two shorts and two floats reach the handler in the same order and remain writable by
		/// it.
		/// </summary>
		public void MouseDown(ref short param0, ref short param1, ref float param2, ref float param3)
		{
			if ((m_MouseDownDelegate != null))
			{
				m_MouseDownDelegate(ref param0, ref param1, ref param2, ref param3);
			}
		}
		public void MouseMove(ref short param0, ref short param1, ref float param2, ref float param3)
		{
			if ((m_MouseMoveDelegate != null))
			{
				m_MouseMoveDelegate(ref param0, ref param1, ref param2, ref param3);
			}
		}
		public void MouseUp(ref short param0, ref short param1, ref float param2, ref float param3)
		{
			if ((m_MouseUpDelegate != null))
			{
				m_MouseUpDelegate(ref param0, ref param1, ref param2, ref param3);
			}
		}
		/// <summary>
		/// The handler may replace the node reference, and the event's caller receives the
		/// replacement.
		/// </summary>
		public void NodeOpened(ref IComposite param0)
		{
			if ((m_NodeOpenedDelegate != null))
			{
				m_NodeOpenedDelegate(ref param0);
			}
		}
		public void NodeClosed(ref IComposite param0)
		{
			if ((m_NodeClosedDelegate != null))
			{
				m_NodeClosedDelegate(ref param0);
			}
		}
		public void NodeSelected(ref IComposite param0)
		{
			if ((m_NodeSelectedDelegate != null))
			{
				m_NodeSelectedDelegate(ref param0);
			}
		}
		public void NameChangeBegin()
		{
			if ((m_NameChangeBeginDelegate != null))
			{
				m_NameChangeBeginDelegate();
			}
		}
		public void NameChangeEnd()
		{
			if ((m_NameChangeEndDelegate != null))
			{
				m_NameChangeEndDelegate();
			}
		}
		/// <summary>
		/// Only code in the same assembly can create the helper; the explicit nulls and zero match
		/// the field defaults.
		/// </summary>
		internal __StepTreeView_SinkHelper()
		{
			m_dwCookie = 0;
			m_CompositeNameChangedDelegate = null;
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_NodeOpenedDelegate = null;
			m_NodeClosedDelegate = null;
			m_NodeSelectedDelegate = null;
			m_NameChangeBeginDelegate = null;
			m_NameChangeEndDelegate = null;
		}
	}

}
