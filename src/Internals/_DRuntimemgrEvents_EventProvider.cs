/*
 * Manages .NET subscriptions to one outgoing event interface of a COM component by creating a
 * separate sink helper for every handler that is added. The constructor keeps only a weak
 * reference to the component's IConnectionPointContainer. The first add call runs Init, which
 * looks up the connection point and creates the helper list. Every add advises a new helper and
 * records its cookie. Every remove finds the first helper holding an equal delegate and unadvises
 * it by that cookie; when that was the last entry, it releases the connection point and resets
 * both fields so the next add starts over. All adds and removes share these two fields and
 * serialize on a lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace Dortevan.Internals
{
	internal sealed partial class _DRuntimemgrEvents_EventProvider : _DRuntimemgrEvents_Event, IDisposable 
	{
		/// <summary>
		/// Weak, so the provider alone does not keep the COM component alive. Init reads Target and
		/// casts it to IConnectionPointContainer each time it runs.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per added handler, in add order. It is null before the first add
		/// and again after the last remove, and that null state is what turns every remove into a
		/// no-op.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until Init runs and again after the last handler is removed. Every add tests it to
		/// decide whether Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only from the add methods, under the lock, while m_ConnectionPoint is null. It
		/// finds the connection point for the event interface and starts a fresh, empty helper
		/// list.
		/// </summary>
		void Init() 
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			// Interface identifier of the outgoing event interface. FindConnectionPoint matches it
			// against the connection points the container exposes.
			Guid tmpGuid = new Guid("11B1938C-506B-11D1-B338-00609769E417");

			
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpGuid, out tmp);

			
			// A failing HRESULT from FindConnectionPoint is raised as an exception before this
			// assignment, so in that case m_ConnectionPoint stays null and the add that called
			// Init fails.
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;
			
			// Created only after the lookup succeeds, so a throwing lookup leaves both fields null
			// and the next add simply tries Init again.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Registers one ImageUploadDone handler. Each call makes its own helper and its own
		/// Advise, even for a delegate already added. A handler added twice therefore holds two
		/// cookies and needs two removes.
		/// </summary>
		public void add_ImageUploadDone(_DRuntimemgrEvents_ImageUploadDoneEventHandler param0)
		{
			// One lock spans the lazy Init, the Advise and the list append, so two threads can't
			// both see a null connection point and run Init twice.
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					// Runs on the very first add, or on the first add after the last remove
					// released everything.
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// Advise hands the helper to the component as an event sink and returns the cookie
				// that Unadvise needs later. If Advise throws, the helper never reaches the list
				// and no state changes.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// The helper carries only this one delegate; this class leaves its other delegate
				// fields unset. That is how remove_ImageUploadDone tells its own helpers apart
				// from those of other events.
				tmp.m_ImageUploadDoneDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the first registration whose ImageUploadDone delegate equals param0, using
		/// Delegate.Equals (same method and same target). A handler never added, a null param0, or
		/// a call with nothing registered falls through with no change.
		/// </summary>
		public void remove_ImageUploadDone(_DRuntimemgrEvents_ImageUploadDoneEventHandler param0)
		{
			lock (this)
			{
				// Null when nothing was ever added or when the last handler was already removed.
				if (null != m_aEventSinkHelpers)
				{
					int len;
					// Count is taken before any removal. Reading it once is enough because the
					// loop breaks right after its single RemoveAt.
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						// Helpers created for other events have a null field here and are skipped.
						if (tmp.m_ImageUploadDoneDelegate != null && tmp.m_ImageUploadDoneDelegate.Equals(param0))
						{
							// Dropped from the list before Unadvise, so if Unadvise throws, the
							// helper is already gone and a later remove won't find it.
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie recorded by add ties this call to exactly one earlier
							// Advise.
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// len is the count before RemoveAt, so len <= 1 means the list has
							// just become empty. With two helpers, removing one sees len 2 and
							// keeps the connection; removing the last sees len 1 and tears down.
							if (len <= 1)
							{
                                // Releases the wrapper's reference to the connection point. The
                                // container itself is still held only weakly.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Both fields are null again, the same state as before the first
								// add, so the next add of any event runs Init.
								m_aEventSinkHelpers = null;
							}

							// Only one registration is withdrawn per call: the earliest matching
							// one in add order.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a ResultsUploadDone handler through a new helper of its own. The shared
		/// connection point is looked up only if no handler of any event is currently registered.
		/// </summary>
		public void add_ResultsUploadDone(_DRuntimemgrEvents_ResultsUploadDoneEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// Advise comes before the delegate is stored and the helper listed, so a failed
				// Advise leaves no half-registered entry behind.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_ResultsUploadDoneDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes the earliest ResultsUploadDone registration equal to param0. When it is the last
		/// helper of any event, the connection point is released too.
		/// </summary>
		public void remove_ResultsUploadDone(_DRuntimemgrEvents_ResultsUploadDoneEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						// Only helpers whose ResultsUploadDone field was set by
						// add_ResultsUploadDone can match.
						if (tmp.m_ResultsUploadDoneDelegate != null && tmp.m_ResultsUploadDoneDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// The teardown test counts helpers for all events together. Removing
							// this handler while, say, one KeyDown helper remains gives len 2, so
							// the connection stays.
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an IOTransition handler under the lock. A null param0 is still advised and
		/// listed, but no remove can ever match it.
		/// </summary>
		public void add_IOTransition(_DRuntimemgrEvents_IOTransitionEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// The cookie is stored on the helper itself because the list keeps no other record
				// of which Advise it came from.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_IOTransitionDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the first listed helper whose IOTransition delegate equals param0; later
		/// duplicates stay registered.
		/// </summary>
		public void remove_IOTransition(_DRuntimemgrEvents_IOTransitionEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_IOTransitionDelegate != null && tmp.m_IOTransitionDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise uses the cookie saved at add time. A helper registered
							// twice has two different cookies, and each remove spends one.
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a SystemConnected handler. Each registration is a separate sink at the
		/// component, so adding one delegate N times makes N advised helpers.
		/// </summary>
		public void add_SystemConnected(_DRuntimemgrEvents_SystemConnectedEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// A new helper is advised on every add. Helpers are never shared between handlers
				// or between events.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_SystemConnectedDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one SystemConnected registration matching param0, or does nothing if the list is
		/// null or holds no match.
		/// </summary>
		public void remove_SystemConnected(_DRuntimemgrEvents_SystemConnectedEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						// Delegate.Equals compares method and target. A lambda rebuilt at remove
						// time may not equal the one that was added, and then nothing is removed.
						if (tmp.m_SystemConnectedDelegate != null && tmp.m_SystemConnectedDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a SystemDisconnected handler under the same lock used by every other add and
		/// remove on this provider.
		/// </summary>
		public void add_SystemDisconnected(_DRuntimemgrEvents_SystemDisconnectedEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// Fails before any list change if the component rejects the sink, keeping the list
				// and the advised sinks in step.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_SystemDisconnectedDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the earliest SystemDisconnected registration equal to param0 and unadvises its
		/// cookie.
		/// </summary>
		public void remove_SystemDisconnected(_DRuntimemgrEvents_SystemDisconnectedEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_SystemDisconnectedDelegate != null && tmp.m_SystemDisconnectedDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// The count includes every event's helpers. Only the removal that
							// empties the whole list releases the connection point.
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a JobStarted handler, running Init first if the connection point was never
		/// obtained or was released by the last remove.
		/// </summary>
		public void add_JobStarted(_DRuntimemgrEvents_JobStartedEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// Set only after Advise succeeds, so a listed helper always has a valid cookie.
				tmp.m_JobStartedDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes a single JobStarted registration equal to param0. If the handler was never
		/// added, the scan runs through the whole list and changes nothing.
		/// </summary>
		public void remove_JobStarted(_DRuntimemgrEvents_JobStartedEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_JobStartedDelegate != null && tmp.m_JobStartedDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								// Nulled after release so the next add sees a null connection
								// point and calls Init rather than reusing a released wrapper.
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a JobStopped handler with its own helper and cookie, appended at the end of
		/// the shared list.
		/// </summary>
		public void add_JobStopped(_DRuntimemgrEvents_JobStoppedEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// The cookie returned here is the only handle for undoing this registration.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_JobStoppedDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the earliest JobStopped helper equal to param0. An empty-handed call leaves
		/// the connection point untouched.
		/// </summary>
		public void remove_JobStopped(_DRuntimemgrEvents_JobStoppedEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_JobStoppedDelegate != null && tmp.m_JobStoppedDelegate.Equals(param0))
						{
							// Removing by index while iterating is fine here because the loop
							// breaks right after, so the shifted indexes are never read.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a JobDownloaded handler. Adding it twice yields two helpers that each must be
		/// removed separately.
		/// </summary>
		public void add_JobDownloaded(_DRuntimemgrEvents_JobDownloadedEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// Each helper fills exactly one delegate field, which later decides which remove
				// method can find it.
				tmp.m_JobDownloadedDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one JobDownloaded registration equal to param0 and unadvises it, tearing down
		/// the connection if the list becomes empty.
		/// </summary>
		public void remove_JobDownloaded(_DRuntimemgrEvents_JobDownloadedEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						// A helper from another event keeps this field null, so the short-circuit
						// skips the Equals call for it.
						if (tmp.m_JobDownloadedDelegate != null && tmp.m_JobDownloadedDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a SnapshotSelected handler; the lazy Init runs only while no handler of any
		/// event is registered.
		/// </summary>
		public void add_SnapshotSelected(_DRuntimemgrEvents_SnapshotSelectedEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// Advise happens inside the lock, so the component can't be advised twice for one
				// add by concurrent callers.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_SnapshotSelectedDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the first SnapshotSelected registration equal to param0, scanning in add
		/// order.
		/// </summary>
		public void remove_SnapshotSelected(_DRuntimemgrEvents_SnapshotSelectedEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_SnapshotSelectedDelegate != null && tmp.m_SnapshotSelectedDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                // Run only when this removal emptied the list. The next add
                                // obtains a fresh connection point through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an InspSelected handler through its own advised helper.
		/// </summary>
		public void add_InspSelected(_DRuntimemgrEvents_InspSelectedEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// Stored after Advise and before the append, all under the lock, so no other add
				// or remove sees a listed helper without its delegate.
				tmp.m_InspSelectedDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one InspSelected registration matching param0; a second identical registration,
		/// if any, stays advised.
		/// </summary>
		public void remove_InspSelected(_DRuntimemgrEvents_InspSelectedEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_InspSelectedDelegate != null && tmp.m_InspSelectedDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// Example: after adding InspSelected once and nothing else, len is 1
							// here, so this removal releases the connection point.
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a TargFreezeFailChange handler by advising a fresh helper on the shared
		/// connection point.
		/// </summary>
		public void add_TargFreezeFailChange(_DRuntimemgrEvents_TargFreezeFailChangeEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// The out cookie comes from the component. The provider never invents or reuses
				// one.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_TargFreezeFailChangeDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the earliest TargFreezeFailChange helper equal to param0. It is a no-op once
		/// all handlers are gone and the list is null.
		/// </summary>
		public void remove_TargFreezeFailChange(_DRuntimemgrEvents_TargFreezeFailChangeEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_TargFreezeFailChangeDelegate != null && tmp.m_TargFreezeFailChangeDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise runs after the list removal. The helper's cookie is still
							// readable because tmp holds the helper.
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a HostFreezeFailChange handler with its own sink at the component.
		/// </summary>
		public void add_HostFreezeFailChange(_DRuntimemgrEvents_HostFreezeFailChangeEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_HostFreezeFailChangeDelegate = param0;
				// Appended last, so among equal delegates the earliest added is the first to be
				// removed.
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one HostFreezeFailChange registration equal to param0 and releases the
		/// connection when it was the final helper.
		/// </summary>
		public void remove_HostFreezeFailChange(_DRuntimemgrEvents_HostFreezeFailChangeEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						// Matches only helpers that add_HostFreezeFailChange created, since only
						// those have this field set.
						if (tmp.m_HostFreezeFailChangeDelegate != null && tmp.m_HostFreezeFailChangeDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a TargetGraphicsEvent handler, creating the connection point on demand.
		/// </summary>
		public void add_TargetGraphicsEvent(_DRuntimemgrEvents_TargetGraphicsEventEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// Every add results in exactly one Advise, so advised sinks and list entries stay
				// one-to-one.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_TargetGraphicsEventDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the first TargetGraphicsEvent registration equal to param0.
		/// </summary>
		public void remove_TargetGraphicsEvent(_DRuntimemgrEvents_TargetGraphicsEventEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_TargetGraphicsEventDelegate != null && tmp.m_TargetGraphicsEventDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// Reaching the teardown depends on the total number of helpers across
							// all events, not just TargetGraphicsEvent handlers.
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a HostGraphicsEvent handler under the instance lock.
		/// </summary>
		public void add_HostGraphicsEvent(_DRuntimemgrEvents_HostGraphicsEventEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// If this is the first add after a full teardown, Init has just supplied a new
				// connection point for this Advise.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_HostGraphicsEventDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one HostGraphicsEvent registration equal to param0, leaving any later duplicates
		/// in place.
		/// </summary>
		public void remove_HostGraphicsEvent(_DRuntimemgrEvents_HostGraphicsEventEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_HostGraphicsEventDelegate != null && tmp.m_HostGraphicsEventDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Tells the component to stop calling this helper. The cookie
							// identifies it among all sinks advised here.
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a StatusBarActive handler through a dedicated helper and cookie.
		/// </summary>
		public void add_StatusBarActive(_DRuntimemgrEvents_StatusBarActiveEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// The only delegate set on this helper, so remove_StatusBarActive is the only
				// remove that can withdraw it.
				tmp.m_StatusBarActiveDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the earliest StatusBarActive helper equal to param0; a null list or no match
		/// changes nothing.
		/// </summary>
		public void remove_StatusBarActive(_DRuntimemgrEvents_StatusBarActiveEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_StatusBarActiveDelegate != null && tmp.m_StatusBarActiveDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Resetting the list to null makes later removes skip the scan
								// entirely until the next add recreates it.
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a ToolbarActive handler, running Init first when no connection point is held.
		/// </summary>
		public void add_ToolbarActive(_DRuntimemgrEvents_ToolbarActiveEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// Advise is made before the helper is recorded, so the list never holds a helper
				// the component does not know.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_ToolbarActiveDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one ToolbarActive registration equal to param0 and unadvises its cookie.
		/// </summary>
		public void remove_ToolbarActive(_DRuntimemgrEvents_ToolbarActiveEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_ToolbarActiveDelegate != null && tmp.m_ToolbarActiveDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// len counts helpers for every event. A lone ToolbarActive handler
							// gives len 1 and triggers the release.
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a HostDisplayActive handler; each call adds one helper at the end of the list.
		/// </summary>
		public void add_HostDisplayActive(_DRuntimemgrEvents_HostDisplayActiveEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// Delegates for other events stay unset on this helper, so removes for those
				// events pass over it.
				tmp.m_HostDisplayActiveDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the first HostDisplayActive registration equal to param0.
		/// </summary>
		public void remove_HostDisplayActive(_DRuntimemgrEvents_HostDisplayActiveEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_HostDisplayActiveDelegate != null && tmp.m_HostDisplayActiveDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie saved at add time pairs this Unadvise with the Advise
							// made for this same helper.
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a TargetDisplayActive handler with a new advised helper.
		/// </summary>
		public void add_TargetDisplayActive(_DRuntimemgrEvents_TargetDisplayActiveEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// Under the lock, so the cookie is stored on the helper before any remove can scan
				// the list.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_TargetDisplayActiveDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one TargetDisplayActive registration equal to param0; further equal
		/// registrations need further calls.
		/// </summary>
		public void remove_TargetDisplayActive(_DRuntimemgrEvents_TargetDisplayActiveEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_TargetDisplayActiveDelegate != null && tmp.m_TargetDisplayActiveDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                // Only on the removal that empties the list; otherwise the
                                // connection point stays shared by the remaining helpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a ResultsDisplayUp handler, obtaining the connection point first if needed.
		/// </summary>
		public void add_ResultsDisplayUp(_DRuntimemgrEvents_ResultsDisplayUpEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// Stored only after a successful Advise, matching the order used by every add
				// method.
				tmp.m_ResultsDisplayUpDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the earliest ResultsDisplayUp registration equal to param0.
		/// </summary>
		public void remove_ResultsDisplayUp(_DRuntimemgrEvents_ResultsDisplayUpEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						// Delegate equality decides the match, so the exact delegate passed to the
						// add, or one equal to it, must be passed here.
						if (tmp.m_ResultsDisplayUpDelegate != null && tmp.m_ResultsDisplayUpDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a KeyDown handler through its own advised helper.
		/// </summary>
		public void add_KeyDown(_DRuntimemgrEvents_KeyDownEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// The same connection point serves all events, so this Advise adds a sink
				// alongside those of any other event.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_KeyDownDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one KeyDown registration equal to param0 and tears down the connection if it was
		/// the last helper.
		/// </summary>
		public void remove_KeyDown(_DRuntimemgrEvents_KeyDownEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_KeyDownDelegate != null && tmp.m_KeyDownDelegate.Equals(param0))
						{
							// Removed first, then unadvised, mirroring the remove order used for
							// every event.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a KeyPress handler; adding the same delegate again creates a second,
		/// independent registration.
		/// </summary>
		public void add_KeyPress(_DRuntimemgrEvents_KeyPressEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// Marks this helper as a KeyPress helper for the remove scan.
				tmp.m_KeyPressDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the first KeyPress helper equal to param0; nothing changes if none matches.
		/// </summary>
		public void remove_KeyPress(_DRuntimemgrEvents_KeyPressEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_KeyPressDelegate != null && tmp.m_KeyPressDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                // Drops the wrapper's reference once no helper remains; Init
                                // obtains a new one on the next add.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a KeyUp handler with a dedicated helper and cookie.
		/// </summary>
		public void add_KeyUp(_DRuntimemgrEvents_KeyUpEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// The cookie returned here is saved so remove_KeyUp can undo exactly this
				// registration.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_KeyUpDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes the earliest KeyUp registration equal to param0.
		/// </summary>
		public void remove_KeyUp(_DRuntimemgrEvents_KeyUpEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_KeyUpDelegate != null && tmp.m_KeyUpDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// Example: KeyUp and MouseMove each added once gives len 2 here, so
							// removing KeyUp keeps the connection for MouseMove.
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a MouseDown handler, running Init first when nothing is currently registered.
		/// </summary>
		public void add_MouseDown(_DRuntimemgrEvents_MouseDownEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// This helper's only delegate; the MouseDown remove is the only one that can match
				// it.
				tmp.m_MouseDownDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws one MouseDown registration equal to param0.
		/// </summary>
		public void remove_MouseDown(_DRuntimemgrEvents_MouseDownEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_MouseDownDelegate != null && tmp.m_MouseDownDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise is called on the connection point still held here, before
							// any release below.
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a MouseMove handler through its own helper at the end of the list.
		/// </summary>
		public void add_MouseMove(_DRuntimemgrEvents_MouseMoveEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// One Advise per add, even when MouseMove handlers are already registered.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_MouseMoveDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes the first MouseMove registration equal to param0; a null list means nothing is
		/// registered and the call returns.
		/// </summary>
		public void remove_MouseMove(_DRuntimemgrEvents_MouseMoveEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_MouseMoveDelegate != null && tmp.m_MouseMoveDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// Teardown needs this to be the last helper of any event, not just of
							// MouseMove.
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a MouseUp handler with a newly advised helper.
		/// </summary>
		public void add_MouseUp(_DRuntimemgrEvents_MouseUpEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// Set after Advise so a failed Advise never leaves a MouseUp delegate listed.
				tmp.m_MouseUpDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the earliest MouseUp helper equal to param0 and unadvises its cookie.
		/// </summary>
		public void remove_MouseUp(_DRuntimemgrEvents_MouseUpEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_MouseUpDelegate != null && tmp.m_MouseUpDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// The null list makes later removes return at once until an add
								// runs Init again.
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a JobPreDownload handler, creating the connection point if none is held.
		/// </summary>
		public void add_JobPreDownload(_DRuntimemgrEvents_JobPreDownloadEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// Each registration gets its own cookie from the component, even for an identical
				// delegate.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_JobPreDownloadDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one JobPreDownload registration equal to param0.
		/// </summary>
		public void remove_JobPreDownload(_DRuntimemgrEvents_JobPreDownloadEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						// Only helpers created by add_JobPreDownload have this field set, so other
						// events' helpers are skipped.
						if (tmp.m_JobPreDownloadDelegate != null && tmp.m_JobPreDownloadDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a JobGoingToStart handler through a dedicated helper.
		/// </summary>
		public void add_JobGoingToStart(_DRuntimemgrEvents_JobGoingToStartEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// The delegate field that marks this helper as a JobGoingToStart helper for the
				// remove scan.
				tmp.m_JobGoingToStartDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the earliest JobGoingToStart registration equal to param0; further matches
		/// stay registered.
		/// </summary>
		public void remove_JobGoingToStart(_DRuntimemgrEvents_JobGoingToStartEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_JobGoingToStartDelegate != null && tmp.m_JobGoingToStartDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// len is the count before this removal, so 1 means the list is now
							// empty.
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a StringResultsUploadDone handler with its own advised helper.
		/// </summary>
		public void add_StringResultsUploadDone(_DRuntimemgrEvents_StringResultsUploadDoneEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				// The same pattern as every add: advise first, then store cookie and delegate,
				// then append.
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				tmp.m_StringResultsUploadDoneDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one StringResultsUploadDone registration equal to param0, releasing the
		/// connection if it was the last helper.
		/// </summary>
		public void remove_StringResultsUploadDone(_DRuntimemgrEvents_StringResultsUploadDoneEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_StringResultsUploadDoneDelegate != null && tmp.m_StringResultsUploadDoneDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Withdraws the sink from the component by the cookie that
							// add_StringResultsUploadDone recorded.
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers a ResultsUploadDoneEx handler. It is kept apart from ResultsUploadDone
		/// handlers because each uses a different helper field.
		/// </summary>
		public void add_ResultsUploadDoneEx(_DRuntimemgrEvents_ResultsUploadDoneExEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// Only this field is set, so remove_ResultsUploadDone never matches this helper
				// and vice versa.
				tmp.m_ResultsUploadDoneExDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Withdraws the earliest ResultsUploadDoneEx registration equal to param0.
		/// </summary>
		public void remove_ResultsUploadDoneEx(_DRuntimemgrEvents_ResultsUploadDoneExEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_ResultsUploadDoneExDelegate != null && tmp.m_ResultsUploadDoneExDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// Releases only when this removal emptied the list of helpers for all
							// events.
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Registers an ImageUploadDoneEx handler, separate from ImageUploadDone registrations.
		/// </summary>
		public void add_ImageUploadDoneEx(_DRuntimemgrEvents_ImageUploadDoneExEventHandler param0)
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}

				_DRuntimemgrEvents_SinkHelper tmp = new _DRuntimemgrEvents_SinkHelper();

				int dwCookie;
				m_ConnectionPoint.Advise(tmp, out dwCookie);
				tmp.m_dwCookie = dwCookie;

				// The field that remove_ImageUploadDoneEx looks for; ImageUploadDone helpers leave
				// it null.
				tmp.m_ImageUploadDoneExDelegate = param0;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removes one ImageUploadDoneEx registration equal to param0, or does nothing when no
		/// match or no list exists.
		/// </summary>
		public void remove_ImageUploadDoneEx(_DRuntimemgrEvents_ImageUploadDoneExEventHandler param0)
		{
			lock (this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int len;
					len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						_DRuntimemgrEvents_SinkHelper tmp = (_DRuntimemgrEvents_SinkHelper) m_aEventSinkHelpers[i];

						if (tmp.m_ImageUploadDoneExDelegate != null && tmp.m_ImageUploadDoneExDelegate.Equals(param0))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (len <= 1)
							{
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// After this, the provider is back in its initial state and the
								// next add of any event runs Init.
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Casts pUnk to IConnectionPointContainer, which throws InvalidCastException if the object
		/// doesn't support it. The connection point itself is looked up later, at the first add.
		/// </summary>
		public _DRuntimemgrEvents_EventProvider(Object pUnk)
		{
			// trackResurrection false makes this a short weak reference, which stops tracking the
			// object once it is finalized.
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pUnk, false);
		}

		public void Dispose()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_DRuntimemgrEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}

}
