/*
 * Routes the events of a combo-tree COM control to .NET event handlers through one COM connection
 * point. Each add accessor creates a fresh sink helper, advises it on the shared connection point
 * and records the returned cookie and the handler in a shared list. Init finds the connection
 * point lazily, when the first handler arrives. Each remove accessor looks up the helper holding
 * an equal delegate, unadvises its cookie and, if it was the last entry, releases the connection
 * point and drops the list so the next add starts over. Every accessor locks the same object
 * because all of them read and replace these two shared fields.
 */
namespace Dortevan.Internals
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;
	/// <summary>
	/// Exposes the events of the combo tree's outgoing COM interface by
	/// advising event sinks on the container's connection point.
	/// </summary>
	internal sealed class _DGTComboTreeEvents_EventProvider: _DGTComboTreeEvents_Event, IDisposable 
	{
		#region local variables
		/// <summary>
		/// Kept weak so the provider does not extend the container's lifetime. Init reads Target
		/// each time the connection point has to be found again, so the container must still be
		/// reachable when the first handler is added.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One entry per advised sink, across all event types, in the order handlers were added. It
		/// is null before the first add and again after the last remove, and every remove accessor
		/// checks for that null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Holds a reference to the connection point for our current sink.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion

		/// <summary>
		/// Runs only when m_ConnectionPoint is null: on the first add, or on the first add after
		/// the last handler was removed. It always replaces the helper list with a new empty one,
		/// so no entries survive from an earlier round.
		/// </summary>
		private void Init()
		{
			// Local out target for FindConnectionPoint, so m_ConnectionPoint is assigned only if
			// the lookup returns without throwing. If it throws, the field stays null and the next
			// add calls Init again.
			IConnectionPoint connectionPoint=null;
			// The interface ID of the outgoing event interface, built from its fixed numeric
			// parts. It must match exactly the interface the container exposes, or
			// FindConnectionPoint finds no connection point.
			Guid IID_DGTComboTreeEvents = new Guid(848621095, Convert.ToInt16(15468), Convert.ToInt16(4560), 186, 223, 0, 32, 24, 2, 187, 135);
			((IConnectionPointContainer) (m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_DGTComboTreeEvents, out connectionPoint);
			m_ConnectionPoint=(IConnectionPoint) connectionPoint;
			// A new list is created only after the connection point is stored. If the lookup
			// throws, the list stays null as well, and remove accessors then do nothing.
			m_aEventSinkHelpers=new System.Collections.ArrayList(); 		}
		
		/// <summary>
		/// Subscribing gives each handler its own sink and cookie, even when the same handler is
		/// added twice. Adding handler h twice creates two list entries and two advises, so h has
		/// to be removed twice before both sinks are gone.
		/// </summary>
		public event _DGTComboTreeEvents_ChangeEventHandler Change
		{
			add
			{
				// Every accessor of every event locks this same instance. This keeps an add from
				// running Init while a remove is releasing the connection point, since both touch
				// m_ConnectionPoint and m_aEventSinkHelpers.
				lock(this)				
				{
					// The null connection point is the signal that no sink is currently advised,
					// either because this is the first add or because the last handler was removed
					// and the fields were reset.
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					// Advise registers the helper with the COM control and returns the cookie that
					// identifies this registration. Unadvise needs that cookie later. If Advise
					// throws, the helper is never added to the list, so the list holds only sinks
					// that were advised.
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					// The cookie is stored on the helper itself, so a remove accessor can unadvise
					// exactly this registration after finding the helper by its delegate.
					eventSinkHelper.m_dwCookie=cookie;
					// Only the Change field is set on this helper; its other delegate fields stay
					// null. That is why each remove accessor checks its own field for null before
					// comparing.
					eventSinkHelper.m_ChangeDelegate =value;
					// Appended last, after Advise returned, so an entry in the list always carries
					// a valid cookie.
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					// Null when no handler of any event is subscribed, or when Init never ran.
					// Removing a handler in that state changes nothing and calls nothing on COM.
					if (m_aEventSinkHelpers!=null)
					{
						// The count is read before anything is removed, so the last-sink check
						// below compares against the size before removal. A value of 1 means the
						// list becomes empty after RemoveAt.
						int length =m_aEventSinkHelpers.Count;
						// The scan runs front to back, so when the same handler was added several
						// times, the earliest-added matching helper is the one removed.
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Delegate equality compares target and method, so a new delegate
							// built from the same instance method still matches. A handler that
							// was never added matches nothing, and the loop ends without changing
							// anything.
							if (eventSinkHelper.m_ChangeDelegate!=null && eventSinkHelper.m_ChangeDelegate.Equals(value) == true)
							{
								// Removing at index i while iterating is fine here only because
								// the loop breaks right after, so the shifted indices and the
								// stale length are never used again.
								m_aEventSinkHelpers.RemoveAt(i);
								// Detaches this helper's registration by its cookie. Other sinks
								// on the same connection point, whether for this event or for
								// others, stay advised.
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								// Example: with one Change handler and one Click handler the list
								// holds 2 entries. Removing Click sees length 2 and keeps the
								// connection point; removing Change afterwards sees length 1 and
								// releases it.
								if (length==1)
								{
									// Releases the runtime callable wrapper for the connection
									// point obtained in Init, now that no sink is left.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Resetting both fields returns the provider to its initial
									// state: the next add sees a null connection point and runs
									// Init, which finds the connection point again and creates a
									// new list.
									m_aEventSinkHelpers=null;
								}
								// Only one registration is removed per call, matching the one
								// registration made per add.
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same add and remove pattern as Change, but the handler is stored in
		/// m_ExtendTipBeginDelegate. Each handler gets its own sink on the shared connection point.
		/// </summary>
		public event _DGTComboTreeEvents_ExtendTipBeginEventHandler ExtendTipBegin
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ExtendTipBeginDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Helpers created for other events have a null ExtendTipBegin field,
							// so the null check skips them before Equals is called.
							if (eventSinkHelper.m_ExtendTipBeginDelegate!=null && eventSinkHelper.m_ExtendTipBeginDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Follows the Change pattern. The handler lives in m_ExtendTipEndDelegate on its own
		/// helper, which shares the provider-wide list with helpers of every other event.
		/// </summary>
		public event _DGTComboTreeEvents_ExtendTipEndEventHandler ExtendTipEnd
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ExtendTipEndDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_ExtendTipEndDelegate!=null && eventSinkHelper.m_ExtendTipEndDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// The list is dropped only when this removal emptied it. A
									// remaining handler of any other event keeps both the list and
									// the connection point alive.
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// NodeSelected handlers each get their own advised helper. Subscribing lazily initializes
		/// the connection point just as any other event does.
		/// </summary>
		public event _DGTComboTreeEvents_NodeSelectedEventHandler NodeSelected
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_NodeSelectedDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Only helpers whose NodeSelected field is set are compared. Removing
							// a NodeSelected handler cannot detach a sink that was registered for
							// another event.
							if (eventSinkHelper.m_NodeSelectedDelegate!=null && eventSinkHelper.m_NodeSelectedDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern. The handler is kept in m_NodeDragBeginDelegate, and the cookie from Advise
		/// is kept with it for the matching remove.
		/// </summary>
		public event _DGTComboTreeEvents_NodeDragBeginEventHandler NodeDragBegin
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_NodeDragBeginDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_NodeDragBeginDelegate!=null && eventSinkHelper.m_NodeDragBeginDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								// Example: three NodeDragBegin handlers give a list of 3. Removing
								// the first sees length 3 and keeps the connection point; only the
								// removal that sees length 1 releases it.
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Click handlers are subscribed one sink per handler, through the shared Init and lock.
		/// </summary>
		public event _DGTComboTreeEvents_ClickEventHandler Click
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ClickDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// A Click handler added twice occupies two entries. This comparison
							// matches the first one, so a second remove is needed for the other.
							if (eventSinkHelper.m_ClickDelegate!=null && eventSinkHelper.m_ClickDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the handler goes into m_ClickColumnDelegate on a newly created helper.
		/// </summary>
		public event _DGTComboTreeEvents_ClickColumnEventHandler ClickColumn
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ClickColumnDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_ClickColumnDelegate!=null && eventSinkHelper.m_ClickColumnDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// The cookie stored at add time identifies this helper's
								// registration. Unadvising it leaves sinks of other events
								// attached.
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// ClickNode subscription follows the same add and remove pattern as every other event in
		/// this class.
		/// </summary>
		public event _DGTComboTreeEvents_ClickNodeEventHandler ClickNode
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ClickNodeDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Sinks from other events have a null ClickNode field and fail the
							// first test; only an equal ClickNode delegate is removed.
							if (eventSinkHelper.m_ClickNodeDelegate!=null && eventSinkHelper.m_ClickNodeDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The handler is stored in m_ColumnAfterMoveDelegate. Subscribing first calls Init if no
		/// connection point is held.
		/// </summary>
		public event _DGTComboTreeEvents_ColumnAfterMoveEventHandler ColumnAfterMove
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ColumnAfterMoveDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_ColumnAfterMoveDelegate!=null && eventSinkHelper.m_ColumnAfterMoveDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								// The length checked here is the count before RemoveAt, so the
								// release happens exactly when this helper was the only one left.
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// ColumnBeforeMove handlers each get their own helper and cookie on the shared connection
		/// point.
		/// </summary>
		public event _DGTComboTreeEvents_ColumnBeforeMoveEventHandler ColumnBeforeMove
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ColumnBeforeMoveDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_ColumnBeforeMoveDelegate!=null && eventSinkHelper.m_ColumnBeforeMoveDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Setting the list to null makes later removes of any event do
									// nothing until a new add runs Init again.
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the handler goes into m_DropDownDelegate.
		/// </summary>
		public event _DGTComboTreeEvents_DropDownEventHandler DropDown
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_DropDownDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Removing a DropDown handler that was never added, or was already
							// removed, finds no match and leaves the connection point as it was.
							if (eventSinkHelper.m_DropDownDelegate!=null && eventSinkHelper.m_DropDownDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// HorzScroll handlers are advised one per sink, under the same lock as every other
		/// accessor.
		/// </summary>
		public event _DGTComboTreeEvents_HorzScrollEventHandler HorzScroll
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_HorzScrollDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_HorzScrollDelegate!=null && eventSinkHelper.m_HorzScrollDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// Only this helper's registration is detached, identified by the
								// cookie that Advise returned when the handler was added.
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the handler goes into m_KeyDownDelegate, and the cookie is stored before
		/// the helper joins the list.
		/// </summary>
		public event _DGTComboTreeEvents_KeyDownEventHandler KeyDown
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_KeyDownDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Each helper carries exactly one non-null delegate field, so the
							// KeyDown null check skips helpers of every other event.
							if (eventSinkHelper.m_KeyDownDelegate!=null && eventSinkHelper.m_KeyDownDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// KeyPress handlers follow the shared pattern: lazy Init, one Advise per handler, then the
		/// entry is appended to the list.
		/// </summary>
		public event _DGTComboTreeEvents_KeyPressEventHandler KeyPress
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_KeyPressDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Equal delegates match even if they are separate instances, so
							// removing with a newly built delegate for the same method works.
							if (eventSinkHelper.m_KeyPressDelegate!=null && eventSinkHelper.m_KeyPressDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The handler is stored in m_KeyUpDelegate on its own helper.
		/// </summary>
		public event _DGTComboTreeEvents_KeyUpEventHandler KeyUp
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_KeyUpDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_KeyUpDelegate!=null && eventSinkHelper.m_KeyUpDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									// Release happens only when length was 1 before removal,
									// meaning no handler of any event remains subscribed.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// NodeDataRequest handlers are subscribed the same way, one advised helper each.
		/// </summary>
		public event _DGTComboTreeEvents_NodeDataRequestEventHandler NodeDataRequest
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_NodeDataRequestDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Only the earliest-added helper holding an equal NodeDataRequest
							// delegate is removed per call.
							if (eventSinkHelper.m_NodeDataRequestDelegate!=null && eventSinkHelper.m_NodeDataRequestDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the handler goes into m_MouseDownDelegate.
		/// </summary>
		public event _DGTComboTreeEvents_MouseDownEventHandler MouseDown
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_MouseDownDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_MouseDownDelegate!=null && eventSinkHelper.m_MouseDownDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// Unadvise uses the cookie kept on the helper, not a new lookup,
								// so it targets exactly the registration made when this handler
								// was added.
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// MouseMove handlers each get their own sink on the shared connection point.
		/// </summary>
		public event _DGTComboTreeEvents_MouseMoveEventHandler MouseMove
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_MouseMoveDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_MouseMoveDelegate!=null && eventSinkHelper.m_MouseMoveDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Dropping the list together with the connection point keeps
									// the two fields consistent: both are null, or both are set.
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the handler goes into m_MouseUpDelegate.
		/// </summary>
		public event _DGTComboTreeEvents_MouseUpEventHandler MouseUp
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_MouseUpDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// The null check on m_MouseUpDelegate restricts the comparison to
							// helpers created by MouseUp's add accessor.
							if (eventSinkHelper.m_MouseUpDelegate!=null && eventSinkHelper.m_MouseUpDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// PositionTree handlers follow the shared lazy-Init, advise-and-record pattern.
		/// </summary>
		public event _DGTComboTreeEvents_PositionTreeEventHandler PositionTree
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_PositionTreeDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_PositionTreeDelegate!=null && eventSinkHelper.m_PositionTreeDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// Only this helper's registration is detached; a provider with
								// other entries left keeps its connection point.
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the handler goes into m_ScrollTipBeginDelegate.
		/// </summary>
		public event _DGTComboTreeEvents_ScrollTipBeginEventHandler ScrollTipBegin
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ScrollTipBeginDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// A ScrollTipBegin handler that was never added leaves the list and
							// connection point unchanged, because the loop ends without a match.
							if (eventSinkHelper.m_ScrollTipBeginDelegate!=null && eventSinkHelper.m_ScrollTipBeginDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// ScrollTipEnd handlers are advised one per helper, like every other event here.
		/// </summary>
		public event _DGTComboTreeEvents_ScrollTipEndEventHandler ScrollTipEnd
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ScrollTipEndDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_ScrollTipEndDelegate!=null && eventSinkHelper.m_ScrollTipEndDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// After this reset the next add of any event finds the
									// connection point again through the container's weak
									// reference.
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the handler goes into m_VertScrollDelegate.
		/// </summary>
		public event _DGTComboTreeEvents_VertScrollEventHandler VertScroll
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_VertScrollDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Matching uses delegate equality on the VertScroll field only;
							// helpers of other events are skipped by the null test.
							if (eventSinkHelper.m_VertScrollDelegate!=null && eventSinkHelper.m_VertScrollDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// ColumnResize handlers each get their own sink and cookie.
		/// </summary>
		public event _DGTComboTreeEvents_ColumnResizeEventHandler ColumnResize
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ColumnResizeDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_ColumnResizeDelegate!=null && eventSinkHelper.m_ColumnResizeDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// Only the cookie of the matched helper is unadvised, and the loop
								// then stops.
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the handler goes into m_NodeDragDropDelegate.
		/// </summary>
		public event _DGTComboTreeEvents_NodeDragDropEventHandler NodeDragDrop
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_NodeDragDropDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Example: with NodeDragDrop handlers a and b subscribed, removing b
							// skips index 0 (holding a) and removes index 1, leaving the
							// connection point in place.
							if (eventSinkHelper.m_NodeDragDropDelegate!=null && eventSinkHelper.m_NodeDragDropDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// NodeDragOver handlers follow the shared pattern under the common lock.
		/// </summary>
		public event _DGTComboTreeEvents_NodeDragOverEventHandler NodeDragOver
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_NodeDragOverDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_NodeDragOverDelegate!=null && eventSinkHelper.m_NodeDragOverDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// The list is dropped only when this was the last helper of
									// any event.
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern; the handler goes into m_ExpandDelegate.
		/// </summary>
		public event _DGTComboTreeEvents_ExpandEventHandler Expand
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_ExpandDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Only a helper with a non-null, equal Expand delegate is removed.
							if (eventSinkHelper.m_ExpandDelegate!=null && eventSinkHelper.m_ExpandDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Collapse handlers each get their own advised helper, like every other event in this
		/// class.
		/// </summary>
		public event _DGTComboTreeEvents_CollapseEventHandler Collapse
		{
			add
			{
				lock(this)				
				{
					if (m_ConnectionPoint==null)
					{
						Init();
					}
					_DGTComboTreeEvents_SinkHelper eventSinkHelper;
					eventSinkHelper=new _DGTComboTreeEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie=cookie;
					eventSinkHelper.m_CollapseDelegate =value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			}
			remove
			{
				lock(this)				
				{
					if (m_aEventSinkHelpers!=null)
					{
						int length =m_aEventSinkHelpers.Count;
						for (int i = 0; i < length; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (eventSinkHelper.m_CollapseDelegate!=null && eventSinkHelper.m_CollapseDelegate.Equals(value) == true)
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
								if (length==1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									// Clearing the field after release makes the next add call
									// Init instead of using the released wrapper.
									m_ConnectionPoint = null;
									m_aEventSinkHelpers=null;
								}
								break; 
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Constructor for the event provider. 
		/// </summary>
		/// <param name="container">
		/// The container of the connection points.
		/// </param>
		public _DGTComboTreeEvents_EventProvider(object container)
		{
			// The cast makes construction fail if the object does not implement
			// IConnectionPointContainer. Nothing is advised here; the first add accessor does that
			// through Init.
			this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container);
		}
		
		#region IDisposable Members
		public void Dispose()
		{
			// Unadvises every sink still registered and releases the connection point, then
			// suppresses finalization.
			lock(this)
			{
				if (m_ConnectionPoint!=null)
				{
					if (m_aEventSinkHelpers!=null)
					{
						for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
						{
							_DGTComboTreeEvents_SinkHelper eventSinkHelper;
							eventSinkHelper=(_DGTComboTreeEvents_SinkHelper) m_aEventSinkHelpers[i];
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						}
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers=null;
				}
			}
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
