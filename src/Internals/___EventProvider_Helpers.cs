/*
 * Bridges COM connection-point events to .NET delegates. Each event provider keeps only a weak
 * reference to the COM connection point container, and on the first subscription it looks up one
 * connection point for its event interface. Every add creates a new sink helper holding just that
 * delegate, advises it on the connection point, and stores it with its cookie in a list. The COM
 * source then calls every advised sink for every event, and each sink forwards only the event
 * whose delegate it holds. A remove unadvises the first matching helper; when the last helper
 * goes, the connection point is released and the list dropped, so the next add looks it up again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace Dortevan.Internals
{
	#region DatumGridEvents_EventProvider class

	/// <summary>
	/// This class helps managing the life time of event sink helper objects by adding and removing them. 
	/// It implements a custom event contract that supports multiple delegates.
	/// </summary>
	internal sealed class __DatumGrid_EventProvider : __DatumGrid_Event, System.IDisposable
	{
		#region Data Members

		/// <summary>
		/// Weak reference to the <see cref="IConnectionPointContainer"/> object passed in to the <see cref="__DatumGrid_EventProvider.__DatumGrid_EventProvider"/>
		/// constructor.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Collection of __DatumGridSinkHelper objects for delegate hooked up at run time.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// COM Connection Point wrapped by this object. We have only one connection point see, 
		/// but need many sink helpers or "delegates" to each event. 
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		#endregion Data Members

		#region Constructor and Destructor

		/// <summary>
		/// Lazily binds the provider to the COM source: finds the connection point for this event
		/// interface on the container and starts an empty helper list. Add methods call it whenever
		/// m_ConnectionPoint is null, which covers both first use and use after the last remove
		/// reset the state. Target is read from the weak reference, so the container must still be
		/// alive here.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;

			// The interface ID of the outgoing event interface, built from its raw 16 bytes; the
			// container uses it to pick the matching connection point.
			System.Guid iidDatumGridEvents = new System.Guid(new byte[] {
				0xf5, 0x90, 0x2e, 0xfe, 0xf3, 0x61, 0x9e, 0x4b, 0xa2, 0xda, 0x72, 0xab, 0xfe, 0x45, 0x55, 0x62
			});

			((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidDatumGridEvents, out cp);
			// From here on m_ConnectionPoint is non-null until the last helper is removed, and add
			// methods use it as their "already initialised" test.
			this.m_ConnectionPoint = (IConnectionPoint)cp;
			// A fresh list is created together with the connection point, because the last remove
			// sets both back to null.
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion Constructor and Destructor

		#region Public Event Declarations

		/// <summary>
		/// Subscribes a delegate for the DatumChanged event.
		/// </summary>
		public void add_DatumChanged(__DatumGrid_DatumChangedEventHandler pDelegate)
		{
			// Locking on the provider serialises add and remove, so the null test, Init, Advise
			// and the list update are not interleaved with a concurrent remove that is tearing the
			// connection down.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
					this.Init();

                // One helper per subscribed delegate: adding the same delegate twice creates two
                // helpers and two COM connections, and the handler then runs twice per event.
                __DatumGrid_SinkHelper eventSinkHelper = new __DatumGrid_SinkHelper();
				int cookie = 0;
				// Advise registers the helper as a sink and returns a cookie identifying this
				// connection; from now on the COM source calls the helper for every event on the
				// interface, not only DatumChanged.
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				// The cookie is kept on the helper because Unadvise needs it later to disconnect
				// exactly this sink.
				eventSinkHelper.m_dwCookie = cookie;
				// Only this delegate field is set; the helper's other event fields stay null, so
				// the other events reach this helper but are ignored.
				eventSinkHelper.m_DatumChangedDelegate = pDelegate;
				// The list keeps the helper reachable from .NET and is what remove searches.
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes a delegate for the DatumChanged event.
		/// </summary>
		public void remove_DatumChanged(__DatumGrid_DatumChangedEventHandler pDelegate)
		{
			// Same lock as the add methods, so a remove never sees a half-built list or connection
			// point.
			lock(this)
			{
				// The list is null before any add and after the last remove; removing then does
				// nothing, as does removing a delegate that was never added.
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					// The count is taken before the loop. Only the matching iteration changes the
					// list, and it breaks straight after, so the stale bound is never used to
					// index a shortened list.
					int nCountEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for(index = 0; index < nCountEventSinkHelpers; index++)
					{
						__DatumGrid_SinkHelper eventSinkHelper = (__DatumGrid_SinkHelper) this.m_aEventSinkHelpers[index];
						// Matches on the DatumChanged field only, using delegate equality (same
						// target and method). Helpers created for other events have null here and
						// are skipped. Only the first match is removed, so a delegate added twice
						// needs two removes.
						if (eventSinkHelper.m_DatumChangedDelegate != null && eventSinkHelper.m_DatumChangedDelegate.Equals(pDelegate))
						{
							// The helper is taken out of the list before Unadvise, so the list no
							// longer holds it even if the Unadvise call throws.
							this.m_aEventSinkHelpers.RemoveAt(index);
							// Disconnects this one sink from the COM source using its stored
							// cookie; the other helpers stay connected.
							this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// If we are down to zero hooked up delegate objects,
							// don't hold a reference to the connection point anymore.
							if (nCountEventSinkHelpers == 1)
							{
								// Example: with helpers [A for DatumChanged, B for
								// OnDatumEditorShown], removing A's delegate sees a count of 2 and
								// keeps the connection point; then removing B's sees a count of 1
								// and reaches this release of the runtime wrapper.
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null;
								// Nulling both fields returns the provider to its pre-Init state,
								// so the next add goes through Init again.
								this.m_aEventSinkHelpers = null;
							}
							// Stops after the first match; the loop must not continue because the
							// list has just shrunk.
							break;
						}
					}
				}
			} 
		}
		/// <summary>
		/// Subscribes a delegate for the OnDatumEditorShown event.
		/// </summary>
		public void add_OnDatumEditorShown(__DatumGrid_OnDatumEditorShownEventHandler pDelegate)
		{
			// Subscription for OnDatumEditorShown follows the same lazy-init, advise and store
			// steps as add_DatumChanged.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
					this.Init();

				__DatumGrid_SinkHelper eventSinkHelper = new __DatumGrid_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only the OnDatumEditorShown field is set, so this helper forwards that event
				// alone.
				eventSinkHelper.m_OnDatumEditorShownDelegate = pDelegate;
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes a delegate for the OnDatumEditorShown event.
		/// </summary>
		public void remove_OnDatumEditorShown(__DatumGrid_OnDatumEditorShownEventHandler pDelegate)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int nCountEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for(index = 0; index < nCountEventSinkHelpers; index++)
					{
						__DatumGrid_SinkHelper eventSinkHelper = (__DatumGrid_SinkHelper) this.m_aEventSinkHelpers[index];
						// Helpers for other events have null in this field and are skipped; only
						// the first equal delegate is removed.
						if (eventSinkHelper.m_OnDatumEditorShownDelegate != null && eventSinkHelper.m_OnDatumEditorShownDelegate.Equals(pDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// If we are down to zero hooked up delegate objects,
							// don't hold a reference to the connection point anymore.
							if (nCountEventSinkHelpers == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}
		/// <summary>
		/// Subscribes a delegate for the OnDatumEditorClosed event.
		/// </summary>
		public void add_OnDatumEditorClosed(__DatumGrid_OnDatumEditorClosedEventHandler pDelegate)
		{
			// Subscription for OnDatumEditorClosed; it shares the single connection point and
			// helper list with the other DatumGrid events.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
					this.Init();

				__DatumGrid_SinkHelper eventSinkHelper = new __DatumGrid_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only the OnDatumEditorClosed field is set on this helper.
				eventSinkHelper.m_OnDatumEditorClosedDelegate = pDelegate;
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes a delegate for the OnDatumEditorClosed event.
		/// </summary>
		public void remove_OnDatumEditorClosed(__DatumGrid_OnDatumEditorClosedEventHandler pDelegate)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int nCountEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for(index = 0; index < nCountEventSinkHelpers; index++)
					{
						__DatumGrid_SinkHelper eventSinkHelper = (__DatumGrid_SinkHelper) this.m_aEventSinkHelpers[index];
						// Matching is per event field, so the same delegate instance subscribed to
						// two different events is removed only from this one.
						if (eventSinkHelper.m_OnDatumEditorClosedDelegate != null && eventSinkHelper.m_OnDatumEditorClosedDelegate.Equals(pDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// If we are down to zero hooked up delegate objects,
							// don't hold a reference to the connection point anymore.
							if (nCountEventSinkHelpers == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}


		#endregion Public Event Declarations

		/// <summary>
		/// The constructor does not connect to the COM source; connecting waits for the first add.
		/// The cast throws InvalidCastException if pCPC is not a connection point container, and
		/// the weak reference (no resurrection tracking) means this provider does not keep the
		/// container alive.
		/// </summary>
		public __DatumGrid_EventProvider(object pCPC)
		{
				// pCPC is a IConnectionPointContainer instance.
                this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pCPC, false);
		}


		#region IDisposable members

		/// <summary>
		/// This method is called by user code to explicitly release COM connection points.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (__DatumGrid_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion DatumGridEvents_EventProvider class

	#region ComplexDatumViewEvents_EventProvider class

	/// <summary>
	/// This class implements the event interface expected for the connections that will 
	/// be made between event source and event sink, as expected by the connection point mechanism.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __ComplexDatumView_SinkHelper : __ComplexDatumView
	{
		#region Data Members
		/// <summary>
		/// COM Connection Point Cookie.
		/// </summary>
		public int m_dwCookie;
		#endregion Data Members

		#region Construction and Destruction
		/// <summary>
		/// Explicit constructor used for initializing data members.
		/// </summary>
		internal __ComplexDatumView_SinkHelper()
		{
			// A cookie of 0 means the helper is not yet advised; add methods overwrite it with the
			// value Advise returns.
			this.m_dwCookie = 0;
		}
        #endregion Construction and Destruction
	}

	/// <summary>
	/// Event provider for the ComplexDatumView source, with the same weak container reference, lazy
	/// Init and helper list as the DatumGrid provider.
	/// </summary>
	internal sealed class __ComplexDatumView_EventProvider : __ComplexDatumView_Event, System.IDisposable
	{
		#region Data Members

		/// <summary>
		/// Weak reference to the <see cref="IConnectionPointContainer"/> object passed in to the <see cref="__ComplexDatumView_EventProvider.__ComplexDatumView_EventProvider"/>
		/// constructor.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Collection of __ComplexDatumViewSinkHelper objects for delegate hooked up at run time.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// COM Connection Point wrapped by this object. We have only one connection point see, 
		/// but need many sink helpers or "delegates" to each event. 
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		#endregion Data Members

		#region Constructor and Destructor

		/// <summary>
		/// Looks up the ComplexDatumView event connection point on the weakly held container and
		/// starts an empty helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;

			// Interface ID of the ComplexDatumView event interface, given as raw bytes.
			System.Guid iidComplexDatumViewEvents = new System.Guid(new byte[] {
				0x9, 0x8d, 0x8e, 0x12, 0x26, 0x4f, 0x23, 0x4a, 0x95, 0x84, 0x5e, 0x14, 0x99, 0x3c, 0xd5, 0x79
			});

			((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidComplexDatumViewEvents, out cp);
			this.m_ConnectionPoint = (IConnectionPoint)cp;
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion Constructor and Destructor

        /// <summary>
        /// Stores only a weak reference to the container; nothing is connected until Init runs.
        /// </summary>
        public __ComplexDatumView_EventProvider(object pCPC)
		{
				// pCPC is a IConnectionPointContainer instance.
                this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pCPC, false);
		}


		#region IDisposable members

		/// <summary>
		/// This method is called by user code to explicitly release COM connection points.
		/// </summary>
		public void Dispose()
		{
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion ComplexDatumViewEvents_EventProvider class

	#region EdDatumEvents_SinkHelper class

	/// <summary>
	/// This class implements the event interface expected for the connections that will 
	/// be made between event source and event sink, as expected by the connection point mechanism.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __EdDatum_SinkHelper : __EdDatum
	{
		#region Data Members
		/// <summary>
		/// The delegate to be invoked on the ApplyEdit event being fired. Can have multiple delegate chains.
		/// </summary>
		public __EdDatum_ApplyEditEventHandler m_ApplyEditDelegate;

		/// <summary>
		/// The delegate to be invoked on the CancelEdit event being fired. Can have multiple delegate chains.
		/// </summary>
		public __EdDatum_CancelEditEventHandler m_CancelEditDelegate;

		/// <summary>
		/// COM Connection Point Cookie.
		/// </summary>
		public int m_dwCookie;
		#endregion Data Members

        #region COM Event Implementation
		/// <summary>
		/// This is the method that is actually "called" by the event source.
		/// </summary>
		public void ApplyEdit(ref bool ReformatListWindow)
		{
			// The COM source calls this on every advised EdDatum helper; only a helper created by
			// add_ApplyEdit has a non-null delegate here. ReformatListWindow is passed by ref, so
			// a value the handler assigns reaches the caller.
			if (this.m_ApplyEditDelegate != null)
				this.m_ApplyEditDelegate(ref ReformatListWindow);
			return;
		}

		/// <summary>
		/// This is the method that is actually "called" by the event source.
		/// </summary>
		public void CancelEdit()
		{
			// Forwards CancelEdit only from the helper that add_CancelEdit set up; other helpers
			// on the same connection ignore it.
			if (this.m_CancelEditDelegate != null)
				this.m_CancelEditDelegate();
			return;
		}
		#endregion COM Event Implementation

		#region Construction and Destruction
		/// <summary>
		/// Explicit constructor used for initializing data members.
		/// </summary>
		internal __EdDatum_SinkHelper()
		{
			// All delegate fields start null, so a new helper forwards nothing until an add method
			// sets exactly one of them.
			this.m_dwCookie = 0;
			this.m_ApplyEditDelegate = null;
			this.m_CancelEditDelegate = null;
		}
        #endregion Construction and Destruction
	}


	/// <summary>
	/// Event provider for the EdDatum source (ApplyEdit and CancelEdit), with one connection point
	/// shared by both events.
	/// </summary>
	internal sealed class __EdDatum_EventProvider : __EdDatum_Event, System.IDisposable
	{
		#region Data Members

		/// <summary>
		/// Weak reference to the <see cref="IConnectionPointContainer"/> object passed in to the <see cref="__EdDatum_EventProvider.__EdDatum_EventProvider"/>
		/// constructor.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Collection of __EdDatumSinkHelper objects for delegate hooked up at run time.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// COM Connection Point wrapped by this object. We have only one connection point see, 
		/// but need many sink helpers or "delegates" to each event. 
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		#endregion Data Members

		#region Constructor and Destructor

		/// <summary>
		/// Binds to the EdDatum event connection point when the first delegate is added, or again
		/// after the last remove has reset the provider.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;

			// Interface ID of the EdDatum event interface as raw bytes.
			System.Guid iidEdDatumEvents = new System.Guid(new byte[] {
				0xb2, 0x74, 0x54, 0x85, 0x75, 0x3c, 0xd, 0x41, 0xb5, 0x90, 0x25, 0xc4, 0x1d, 0x36, 0x82, 0x57
			});

			((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidEdDatumEvents, out cp);
			this.m_ConnectionPoint = (IConnectionPoint)cp;
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion Constructor and Destructor

		#region Public Event Declarations

		/// <summary>
		/// Subscribes a delegate for the ApplyEdit event.
		/// </summary>
		public void add_ApplyEdit(__EdDatum_ApplyEditEventHandler pDelegate)
		{
			// Lock, lazy Init, one new helper per delegate, Advise, then store: the same order as
			// every other add method, so the cookie is known before the helper is listed.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
					this.Init();

                __EdDatum_SinkHelper eventSinkHelper = new __EdDatum_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only ApplyEdit is wired on this helper; CancelEdit calls arriving at it are
				// ignored.
				eventSinkHelper.m_ApplyEditDelegate = pDelegate;
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes a delegate for the ApplyEdit event.
		/// </summary>
		public void remove_ApplyEdit(__EdDatum_ApplyEditEventHandler pDelegate)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int nCountEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for(index = 0; index < nCountEventSinkHelpers; index++)
					{
						__EdDatum_SinkHelper eventSinkHelper = (__EdDatum_SinkHelper) this.m_aEventSinkHelpers[index];
						// Compares only ApplyEdit delegates; the first equal one found is
						// disconnected.
						if (eventSinkHelper.m_ApplyEditDelegate != null && eventSinkHelper.m_ApplyEditDelegate.Equals(pDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// If we are down to zero hooked up delegate objects,
							// don't hold a reference to the connection point anymore.
							if (nCountEventSinkHelpers == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}
		/// <summary>
		/// Subscribes a delegate for the CancelEdit event.
		/// </summary>
		public void add_CancelEdit(__EdDatum_CancelEditEventHandler pDelegate)
		{
			// Subscribes to CancelEdit, which takes no arguments; the connection handling is the
			// same as for ApplyEdit.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
					this.Init();

				__EdDatum_SinkHelper eventSinkHelper = new __EdDatum_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only the CancelEdit field is set, so this helper ignores ApplyEdit.
				eventSinkHelper.m_CancelEditDelegate = pDelegate;
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes a delegate for the CancelEdit event.
		/// </summary>
		public void remove_CancelEdit(__EdDatum_CancelEditEventHandler pDelegate)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int nCountEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for(index = 0; index < nCountEventSinkHelpers; index++)
					{
						__EdDatum_SinkHelper eventSinkHelper = (__EdDatum_SinkHelper) this.m_aEventSinkHelpers[index];
						// Helpers created for ApplyEdit have a null CancelEdit field and never
						// match here.
						if (eventSinkHelper.m_CancelEditDelegate != null && eventSinkHelper.m_CancelEditDelegate.Equals(pDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// If we are down to zero hooked up delegate objects,
							// don't hold a reference to the connection point anymore.
							if (nCountEventSinkHelpers == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}


		#endregion Public Event Declarations

		/// <summary>
		/// Keeps only a weak reference to the EdDatum container; the first add performs the lookup.
		/// </summary>
		public __EdDatum_EventProvider(object pCPC)
		{
				// pCPC is a IConnectionPointContainer instance.
                this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pCPC, false);
		}


		#region IDisposable members

		/// <summary>
		/// This method is called by user code to explicitly release COM connection points.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (__EdDatum_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion EdDatumEvents_SinkHelper class

	#region VsRunViewEvents_SinkHelper class

	/// <summary>
	/// This class implements the event interface expected for the connections that will 
	/// be made between event source and event sink, as expected by the connection point mechanism.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __VsRunView_SinkHelper : __VsRunView
	{
		#region Data Members
		/// <summary>
		/// The delegate to be invoked on the OnFilterDeviceButton event being fired. Can have multiple delegate chains.
		/// </summary>
		public __VsRunView_OnFilterDeviceButtonEventHandler m_OnFilterDeviceButtonDelegate;

		/// <summary>
		/// The delegate to be invoked on the OnNewReport event being fired. Can have multiple delegate chains.
		/// </summary>
		public __VsRunView_OnNewReportEventHandler m_OnNewReportDelegate;

		/// <summary>
		/// The delegate to be invoked on the OnShowProgress event being fired. Can have multiple delegate chains.
		/// </summary>
		public __VsRunView_OnShowProgressEventHandler m_OnShowProgressDelegate;

		/// <summary>
		/// COM Connection Point Cookie.
		/// </summary>
		public int m_dwCookie;
		#endregion Data Members

        #region COM Event Implementation
		/// <summary>
		/// This is the method that is actually "called" by the event source.
		/// </summary>
		public void OnFilterDeviceButton(ref Dortevan.Devices.VsDevice Selection, ref bool AllowInactive)
		{
			// Forwards the device-filter request; both Selection and AllowInactive are by ref, so
			// the handler can change the selected device and the flag seen by the source.
			if (this.m_OnFilterDeviceButtonDelegate != null)
				this.m_OnFilterDeviceButtonDelegate(ref Selection, ref AllowInactive);
			return;
		}

		/// <summary>
		/// This is the method that is actually "called" by the event source.
		/// </summary>
		public void OnNewReport(ref short SequenceNumber, ref Dortevan.Communications.Core.AvpInspReport Rpt, ref Dortevan.Devices.VsNameNode Device)
		{
			// Forwards a new inspection report with its sequence number, report object and device
			// node. All three are by ref, so replacements made by the handler reach the caller.
			if (this.m_OnNewReportDelegate != null)
				this.m_OnNewReportDelegate(ref SequenceNumber, ref Rpt, ref Device);
			return;
		}

		/// <summary>
		/// This is the method that is actually "called" by the event source.
		/// </summary>
		public void OnShowProgress(ref int Pos, ref int Max, string Title)
		{
			// Forwards progress as Pos out of Max with a title; Pos and Max are by ref, while
			// Title is passed by value.
			if (this.m_OnShowProgressDelegate != null)
				this.m_OnShowProgressDelegate(ref Pos, ref Max, Title);
			return;
		}
		#endregion COM Event Implementation

		#region Construction and Destruction
		/// <summary>
		/// Explicit constructor used for initializing data members.
		/// </summary>
		internal __VsRunView_SinkHelper()
		{
			// The cookie stays 0 and no event is forwarded until an add method advises this helper
			// and sets one delegate.
			this.m_dwCookie = 0;
			this.m_OnFilterDeviceButtonDelegate = null;
			this.m_OnNewReportDelegate = null;
			this.m_OnShowProgressDelegate = null;
		}
        #endregion Construction and Destruction
	}


	/// <summary>
	/// Event provider for the VsRunView source's three events (device filter, new report,
	/// progress), all sharing one connection point and one helper list.
	/// </summary>
	internal sealed class __VsRunView_EventProvider : __VsRunView_Event, System.IDisposable
	{
		#region Data Members

		/// <summary>
		/// Weak reference to the <see cref="IConnectionPointContainer"/> object passed in to the <see cref="__VsRunView_EventProvider.__VsRunView_EventProvider"/>
		/// constructor.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Collection of __VsRunViewSinkHelper objects for delegate hooked up at run time.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// COM Connection Point wrapped by this object. We have only one connection point see, 
		/// but need many sink helpers or "delegates" to each event. 
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		#endregion Data Members

		#region Constructor and Destructor

		/// <summary>
		/// Finds the VsRunView event connection point on the weakly held container when the
		/// provider has none.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;

			// Interface ID of the VsRunView event interface as raw bytes.
			System.Guid iidVsRunViewEvents = new System.Guid(new byte[] {
				0xc8, 0x5, 0x91, 0x81, 0xf5, 0x57, 0x38, 0x45, 0xa8, 0xe, 0x47, 0x24, 0xb, 0x35, 0x60, 0x3f
			});

			((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidVsRunViewEvents, out cp);
			this.m_ConnectionPoint = (IConnectionPoint)cp;
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion Constructor and Destructor

		#region Public Event Declarations

		/// <summary>
		/// Subscribes a delegate for the OnFilterDeviceButton event.
		/// </summary>
		public void add_OnFilterDeviceButton(__VsRunView_OnFilterDeviceButtonEventHandler pDelegate)
		{
			// Subscribes to OnFilterDeviceButton; a new COM connection is made for each call, even
			// for a delegate already added.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
					this.Init();

                __VsRunView_SinkHelper eventSinkHelper = new __VsRunView_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only the filter-button field is set; the report and progress events reach this
				// helper but do nothing.
				eventSinkHelper.m_OnFilterDeviceButtonDelegate = pDelegate;
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes a delegate for the OnFilterDeviceButton event.
		/// </summary>
		public void remove_OnFilterDeviceButton(__VsRunView_OnFilterDeviceButtonEventHandler pDelegate)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int nCountEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for(index = 0; index < nCountEventSinkHelpers; index++)
					{
						__VsRunView_SinkHelper eventSinkHelper = (__VsRunView_SinkHelper) this.m_aEventSinkHelpers[index];
						// Matches only on the filter-button delegate and removes just the first
						// equal helper.
						if (eventSinkHelper.m_OnFilterDeviceButtonDelegate != null && eventSinkHelper.m_OnFilterDeviceButtonDelegate.Equals(pDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// If we are down to zero hooked up delegate objects,
							// don't hold a reference to the connection point anymore.
							if (nCountEventSinkHelpers == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}
		/// <summary>
		/// Subscribes a delegate for the OnNewReport event.
		/// </summary>
		public void add_OnNewReport(__VsRunView_OnNewReportEventHandler pDelegate)
		{
			// Subscribes to OnNewReport with the same lock, lazy Init and Advise sequence.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
					this.Init();

				__VsRunView_SinkHelper eventSinkHelper = new __VsRunView_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only OnNewReport is wired on this helper, so the handler is not called for
				// filter or progress events.
				eventSinkHelper.m_OnNewReportDelegate = pDelegate;
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes a delegate for the OnNewReport event.
		/// </summary>
		public void remove_OnNewReport(__VsRunView_OnNewReportEventHandler pDelegate)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int nCountEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for(index = 0; index < nCountEventSinkHelpers; index++)
					{
						__VsRunView_SinkHelper eventSinkHelper = (__VsRunView_SinkHelper) this.m_aEventSinkHelpers[index];
						// Only helpers created by add_OnNewReport can match, because the other
						// helpers leave this field null.
						if (eventSinkHelper.m_OnNewReportDelegate != null && eventSinkHelper.m_OnNewReportDelegate.Equals(pDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// If we are down to zero hooked up delegate objects,
							// don't hold a reference to the connection point anymore.
							if (nCountEventSinkHelpers == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}
		/// <summary>
		/// Subscribes a delegate for the OnShowProgress event.
		/// </summary>
		public void add_OnShowProgress(__VsRunView_OnShowProgressEventHandler pDelegate)
		{
			// Subscribes to OnShowProgress; like the other events, it gets its own sink helper and
			// cookie.
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
					this.Init();

				__VsRunView_SinkHelper eventSinkHelper = new __VsRunView_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				// Only the progress field is set on this helper.
				eventSinkHelper.m_OnShowProgressDelegate = pDelegate;
				this.m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes a delegate for the OnShowProgress event.
		/// </summary>
		public void remove_OnShowProgress(__VsRunView_OnShowProgressEventHandler pDelegate)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int index = 0;
					int nCountEventSinkHelpers = this.m_aEventSinkHelpers.Count;
					for(index = 0; index < nCountEventSinkHelpers; index++)
					{
						__VsRunView_SinkHelper eventSinkHelper = (__VsRunView_SinkHelper) this.m_aEventSinkHelpers[index];
						// The search stops at the first helper whose progress delegate equals the
						// argument.
						if (eventSinkHelper.m_OnShowProgressDelegate != null && eventSinkHelper.m_OnShowProgressDelegate.Equals(pDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// If we are down to zero hooked up delegate objects,
							// don't hold a reference to the connection point anymore.
							if (nCountEventSinkHelpers == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint); 
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}


		#endregion Public Event Declarations

		/// <summary>
		/// The constructor only records a weak reference; no connection is made until the first
		/// add.
		/// </summary>
		public __VsRunView_EventProvider(object pCPC)
		{
				// pCPC is a IConnectionPointContainer instance.
                this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pCPC, false);
		}


		#region IDisposable members

		/// <summary>
		/// This method is called by user code to explicitly release COM connection points.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (__VsRunView_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion VsRunViewEvents_SinkHelper class

	#region cBrowseForFolderEvents_SinkHelper class

	/// <summary>
	/// This class implements the event interface expected for the connections that will 
	/// be made between event source and event sink, as expected by the connection point mechanism.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __cBrowseForFolder_SinkHelper : __cBrowseForFolder
	{
		#region Data Members
		/// <summary>
		/// The delegate to be invoked on the Initialized event being fired. Can have multiple delegate chains.
		/// </summary>
		public __cBrowseForFolder_InitializedEventHandler m_InitializedDelegate;

		/// <summary>
		/// The delegate to be invoked on the SelectionChanged event being fired. Can have multiple delegate chains.
		/// </summary>
		public __cBrowseForFolder_SelectionChangedEventHandler m_SelectionChangedDelegate;

		/// <summary>
		/// The delegate to be invoked on the ValidationFailed event being fired. Can have multiple delegate chains.
		/// </summary>
		public __cBrowseForFolder_ValidationFailedEventHandler m_ValidationFailedDelegate;

		/// <summary>
		/// COM Connection Point Cookie.
		/// </summary>
		public int m_dwCookie;
		#endregion Data Members

        #region COM Event Implementation
		/// <summary>
		/// This is the method that is actually "called" by the event source.
		/// </summary>
		public void Initialized()
		{
			// Forwards the dialog's Initialized notification only from a helper whose Initialized
			// delegate was set.
			if (this.m_InitializedDelegate != null)
				this.m_InitializedDelegate();
			return;
		}

		/// <summary>
		/// This is the method that is actually "called" by the event source.
		/// </summary>
		public void SelectionChanged(string FolderPath, ref bool EnableOk)
		{
			// Passes the newly selected folder path; EnableOk is by ref, so the handler can change
			// the value the source uses for the OK button.
			if (this.m_SelectionChangedDelegate != null)
				this.m_SelectionChangedDelegate(FolderPath, ref EnableOk);
			return;
		}

		/// <summary>
		/// This is the method that is actually "called" by the event source.
		/// </summary>
		public void ValidationFailed(string FolderPath, ref bool EnableOk)
		{
			// Same signature as SelectionChanged; the handler gets the failed path and can set
			// EnableOk by ref.
			if (this.m_ValidationFailedDelegate != null)
				this.m_ValidationFailedDelegate(FolderPath, ref EnableOk);
			return;
		}
		#endregion COM Event Implementation

		#region Construction and Destruction
		/// <summary>
		/// Explicit constructor used for initializing data members.
		/// </summary>
		internal __cBrowseForFolder_SinkHelper()
		{
			// The cookie and all three delegates start empty; a helper forwards nothing until one
			// delegate is assigned to it.
			this.m_dwCookie = 0;
			this.m_InitializedDelegate = null;
			this.m_SelectionChangedDelegate = null;
			this.m_ValidationFailedDelegate = null;
		}
        #endregion Construction and Destruction
	}
	#endregion __cBrowseForFolder_SinkHelper class
}
