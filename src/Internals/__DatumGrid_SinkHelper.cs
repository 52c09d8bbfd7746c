/*
 * Serves as the event sink that the parameter grid control calls. Each of its three callbacks
 * forwards to the delegate stored for that event and does nothing when that delegate is null. The
 * cookie field holds the connection returned when the helper was advised.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices.ComTypes;

namespace Dortevan.Internals {
	/// <summary>
	/// The DatumGrid Sink Helper type.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibTypeAttribute((short) (System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)),]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class __DatumGrid_SinkHelper : Dortevan.Internals.__DatumGrid {
		public __DatumGrid_DatumChangedEventHandler m_DatumChangedDelegate;
		public __DatumGrid_OnDatumEditorShownEventHandler m_OnDatumEditorShownDelegate;
		public __DatumGrid_OnDatumEditorClosedEventHandler m_OnDatumEditorClosedDelegate;
		/// <summary>
		/// Stays zero until the helper has been advised; it is the value to pass to Unadvise to
		/// disconnect this helper.
		/// </summary>
		public int m_dwCookie;
		public void DatumChanged(ref Dortevan.Steps.IDatum param0) {
			if (m_DatumChangedDelegate != null) {
				// The datum is passed by reference, so a handler that assigns a different datum
				// changes what the caller sees when the call returns.
				m_DatumChangedDelegate(ref param0);
				return;
			}
		}

		public void OnDatumEditorShown(ref Dortevan.Steps.IDatum param0) {
			if (m_OnDatumEditorShownDelegate != null) {
				m_OnDatumEditorShownDelegate(ref param0);
				return;
			}
		}

		public void OnDatumEditorClosed(ref Dortevan.Steps.IDatum param0) {
			if (m_OnDatumEditorClosedDelegate != null) {
				m_OnDatumEditorClosedDelegate(ref param0);
				return;
			}
		}

		/// <summary>
		/// Only code in the same assembly can create helpers. All delegates start null, so any
		/// event that is never assigned is ignored.
		/// </summary>
		internal __DatumGrid_SinkHelper() {
            m_dwCookie = 0;
			m_DatumChangedDelegate = null;
			m_OnDatumEditorShownDelegate = null;
			m_OnDatumEditorClosedDelegate = null;
		}
	} // __DatumGrid_SinkHelper
} // Dortevan.Internals
