/*
 * Connects .NET delegates to a COM object's outgoing event interface using the standard
 * connection-point protocol. The constructor keeps only a weak reference to the object's
 * connection-point container. The first add_ call runs Init, which finds the connection point and
 * creates the helper list. Every add_ call Advises a new sink helper that holds one delegate and
 * records the cookie it gets back. The matching remove_ call finds the first helper whose field
 * for that event equals the delegate, Unadvises it, and releases the connection point if it was
 * the last helper of any kind. All add_ and remove_ calls lock on the instance, and the two fields
 * are set and cleared together.
 */
namespace Dortevan.Internals
{
	using System;
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _DBufMgrEvents_EventProvider : _DBufMgrEvents_Event, System.IDisposable
	{

		// Methods
		private void Init()
		{
			// Init runs only when m_ConnectionPoint is null, and only under the caller's lock.
			// These sixteen bytes go to the Guid constructor, which builds the interface ID that
			// FindConnectionPoint looks up. Changing any byte asks the container for a different
			// connection point.
			byte[] b = new byte[] { 
				0xcc, 0xdb, 0x70, 0x49, 0x48, 0xe2, 0xd0, 0x11, 0xb6, 8, 0xd7, 0xb1, 0xa1, 15, 0x9d, 38
			 };

			System.Guid guid = new System.Guid(b);

			// The container is read through the weak reference, so Target is null once the COM
			// object has been collected. The cast then yields null, and the call below throws
			// before either field is assigned, which leaves the provider as it was.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ScriptInfo;

			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target)
					 .FindConnectionPoint(ref guid, out ScriptInfo);

			// From here the connection point is held until the last helper is removed by some
			// remove_ method.
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ScriptInfo;
			// The list exists only while a connection point is held, so each Init starts with an
			// empty one.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each subscription gets its own sink helper and its own Advise call. Adding the same
		/// delegate twice therefore yields two helpers and two cookies, and it takes two
		/// remove_ToolTrained calls to undo both.
		/// </summary>
		public void add_ToolTrained(_DBufMgrEvents_ToolTrainedEventHandler param0)
		{
			// Monitor.Enter sets writeLock only once the lock is held, so the finally block exits
			// the monitor only when this call owns it.
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				// Lazy setup: the connection point is fetched on the first subscription, and again
				// after the last subscriber has been removed.
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				// Advise registers the helper with the COM source and returns the cookie that
				// Unadvise needs later. If Advise throws, the helper is never added to the list.
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				// Only this event's delegate field is set on the helper, which is how
				// remove_ToolTrained tells it apart from helpers made by the other add_ methods.
				helper.m_ToolTrainedDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first helper, in add order, whose ToolTrained
		/// delegate equals param0. A delegate that was never added, or a call made before any add,
		/// changes nothing.
		/// </summary>
		public void remove_ToolTrained(_DBufMgrEvents_ToolTrainedEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				// The list is null before the first add and after the last remove, and in both
				// cases there is nothing to undo.
				if (m_aEventSinkHelpers != null)
				{
					// count is read before RemoveAt, so count == 1 below means the list held a
					// single helper and is now empty.
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							// For single-cast delegates, Equals compares target and method, so a
							// newly built delegate for the same handler on the same object still
							// matches.
							if ((h.m_ToolTrainedDelegate != null)
										 &&
										 h.m_ToolTrainedDelegate.Equals(param0))
							{
								// The helper leaves the list before Unadvise is called, so if
								// Unadvise throws, the helper is already gone from the list.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								// Example: with helpers [X for ToolTrained, Y for KeyDown],
								// removing Y's delegate matches at i = 1 with count 2, so the
								// connection point is kept. A later remove_ToolTrained then sees
								// count 1 and releases it.
								if (count == 1)
								{
									// ReleaseComObject drops the runtime callable wrapper's
									// reference. Nulling both fields makes the next add_ call run
									// Init again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// break ends the scan right after the match, because the list has
								// just shrunk and count no longer matches it.
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same subscribe path as add_ToolTrained, except that the helper carries a ToolSelected
		/// delegate. Subscriptions for every event share one connection point and one helper list.
		/// </summary>
		public void add_ToolSelected(_DBufMgrEvents_ToolSelectedEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_ToolSelectedDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Matches only on the ToolSelected field, so a helper added for any other event is skipped
		/// even when it wraps the same method.
		/// </summary>
		public void remove_ToolSelected(_DBufMgrEvents_ToolSelectedEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_ToolSelectedDelegate != null)
										 &&
										 h.m_ToolSelectedDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Each live-mode subscription is a separate sink registration on the shared connection
		/// point, with its own cookie.
		/// </summary>
		public void add_LiveModeChanged(_DBufMgrEvents_LiveModeChangedEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_LiveModeChangedDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// If this removes the only remaining helper, the shared connection point is released for
		/// all events, whatever event that helper belonged to.
		/// </summary>
		public void remove_LiveModeChanged(_DBufMgrEvents_LiveModeChangedEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_LiveModeChangedDelegate != null)
										 &&
										 h.m_LiveModeChangedDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The lock is held across Init, Advise and Add. This keeps a concurrent remove_ from
		/// releasing the connection point between the lazy setup and the new registration.
		/// </summary>
		public void add_ToolMoved(_DBufMgrEvents_ToolMovedEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_ToolMovedDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Example: with three helpers and the ToolMoved one at index 2, the loop checks i = 0 and
		/// 1 and matches at 2. It Unadvises that cookie and keeps the connection point, because
		/// count is 3.
		/// </summary>
		public void remove_ToolMoved(_DBufMgrEvents_ToolMovedEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_ToolMovedDelegate != null)
										 &&
										 h.m_ToolMovedDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// If the container behind the weak reference has been collected while no connection point
		/// is held, Init throws here and no helper is created.
		/// </summary>
		public void add_AcquireDone(_DBufMgrEvents_AcquireDoneEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_AcquireDoneDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The do-while runs only under 0 &lt; count, so an empty but non-null list is skipped
		/// without indexing. Such a list is left behind when Advise throws right after Init.
		/// </summary>
		public void remove_AcquireDone(_DBufMgrEvents_AcquireDoneEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_AcquireDoneDelegate != null)
										 &&
										 h.m_AcquireDoneDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The cookie is stored on the helper itself, so remove_KeyDown needs no separate map from
		/// delegate to cookie.
		/// </summary>
		public void add_KeyDown(_DBufMgrEvents_KeyDownEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_KeyDownDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// A null param0 never matches: helpers with a null KeyDown field are skipped, and Equals
		/// on a delegate returns false for null.
		/// </summary>
		public void remove_KeyDown(_DBufMgrEvents_KeyDownEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_KeyDownDelegate != null)
										 &&
										 h.m_KeyDownDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The lock is taken on this instance, so any other code that locks the provider object
		/// also blocks subscriptions.
		/// </summary>
		public void add_KeyPress(_DBufMgrEvents_KeyPressEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_KeyPressDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// count is not updated inside the loop, because the loop exits right after any RemoveAt.
		/// </summary>
		public void remove_KeyPress(_DBufMgrEvents_KeyPressEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_KeyPressDelegate != null)
										 &&
										 h.m_KeyPressDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Follows the same order as the other add_ methods: make sure the connection point exists,
		/// Advise, record the cookie and delegate, then append the helper.
		/// </summary>
		public void add_KeyUp(_DBufMgrEvents_KeyUpEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_KeyUpDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// After a match, the helper's cookie goes back to the COM source through Unadvise, which
		/// ends that sink's registration.
		/// </summary>
		public void remove_KeyUp(_DBufMgrEvents_KeyUpEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_KeyUpDelegate != null)
										 &&
										 h.m_KeyUpDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Adds a helper whose only set delegate is ToolToBeDeleted. Its cookie comes from the same
		/// connection point that every other event uses.
		/// </summary>
		public void add_ToolToBeDeleted(_DBufMgrEvents_ToolToBeDeletedEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_ToolToBeDeletedDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Finds the first helper in add order whose ToolToBeDeleted delegate equals param0.
		/// Helpers later in the list are left alone even if they also match.
		/// </summary>
		public void remove_ToolToBeDeleted(_DBufMgrEvents_ToolToBeDeletedEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_ToolToBeDeletedDelegate != null)
										 &&
										 h.m_ToolToBeDeletedDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Mouse-down subscriptions follow the same lazy Init, then Advise, then append path. Each
		/// one keeps its own cookie.
		/// </summary>
		public void add_MouseDown(_DBufMgrEvents_MouseDownEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_MouseDownDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Example: a single MouseDown helper at index 0 gives count 1. Removing it Unadvises the
		/// cookie, releases the connection point and sets the list to null.
		/// </summary>
		public void remove_MouseDown(_DBufMgrEvents_MouseDownEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_MouseDownDelegate != null)
										 &&
										 h.m_MouseDownDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Another one-delegate helper on the shared connection point, with the MouseUp field set.
		/// </summary>
		public void add_MouseUp(_DBufMgrEvents_MouseUpEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_MouseUpDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Removing the last MouseUp helper releases the connection point only if no helpers for
		/// other events remain, since count covers the whole list.
		/// </summary>
		public void remove_MouseUp(_DBufMgrEvents_MouseUpEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_MouseUpDelegate != null)
										 &&
										 h.m_MouseUpDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Registers a MouseMove helper. The lock is held across Advise, so the COM call runs while
		/// the monitor is owned.
		/// </summary>
		public void add_MouseMove(_DBufMgrEvents_MouseMoveEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_MouseMoveDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Compares only the MouseMove field. A delegate added through a different add_ method is
		/// never removed here.
		/// </summary>
		public void remove_MouseMove(_DBufMgrEvents_MouseMoveEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_MouseMoveDelegate != null)
										 &&
										 h.m_MouseMoveDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Creates and Advises a helper for ToolInserted, calling Init first if no connection point
		/// is held.
		/// </summary>
		public void add_ToolInserted(_DBufMgrEvents_ToolInsertedEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_ToolInsertedDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// If the list is non-null but holds no ToolInserted helper equal to param0, the loop runs
		/// to count and nothing changes.
		/// </summary>
		public void remove_ToolInserted(_DBufMgrEvents_ToolInsertedEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_ToolInsertedDelegate != null)
										 &&
										 h.m_ToolInsertedDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// A ToolRegenerated subscription, added under the same lock and lazy setup as the others.
		/// </summary>
		public void add_ToolRegenerated(_DBufMgrEvents_ToolRegeneratedEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_ToolRegeneratedDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Drops one matching ToolRegenerated helper and Unadvises its cookie. The connection point
		/// is released only when that helper was the last one.
		/// </summary>
		public void remove_ToolRegenerated(_DBufMgrEvents_ToolRegeneratedEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_ToolRegeneratedDelegate != null)
										 &&
										 h.m_ToolRegeneratedDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Adds the ZoomChanged helper. Once this returns, the helper's cookie is stored and the
		/// helper sits at the end of the list.
		/// </summary>
		public void add_ZoomChanged(_DBufMgrEvents_ZoomChangedEventHandler param0)
		{
			bool writeLock = false;
			try
			{

				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}

				_DBufMgrEvents_SinkHelper helper = new _DBufMgrEvents_SinkHelper();

				int num = 0;
				m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_ZoomChangedDelegate = param0;
				m_aEventSinkHelpers.Add(helper);

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Undoes one add_ZoomChanged with an equal delegate. If that empties the list, the next
		/// add_ of any event looks up the connection point again through Init.
		/// </summary>
		public void remove_ZoomChanged(_DBufMgrEvents_ZoomChangedEventHandler param0)
		{
			bool writeLock = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref writeLock);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DBufMgrEvents_SinkHelper h = (_DBufMgrEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((h.m_ZoomChangedDelegate != null)
										 &&
										 h.m_ZoomChangedDelegate.Equals(param0))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(h.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}

			}
			finally
			{
				if (writeLock)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Stores the container only through a weak reference with trackResurrection false, so the
		/// provider does not keep the COM object alive. No connection point is looked up until the
		/// first add_ call. The cast throws InvalidCastException when param0 is a non-null object
		/// that is not a connection-point container.
		/// </summary>
		public _DBufMgrEvents_EventProvider(object param0)
		{
			m_wkConnectionPointContainer = new System.WeakReference(
					 (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
								  param0
				, false
			 );

		}

		public void Dispose()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_DBufMgrEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}

		// Fields
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Sink helpers in add order, one per subscription. Null while no connection point is held.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The connection point found by Init, shared by every event and released when the last
		/// helper is removed.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	}
}
