/*
 * Receives OnNewData calls from a COM connection point and forwards them to the one delegate set
 * by the event provider. If no delegate is set, the call is ignored.
 */
namespace Dortevan.Steps
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterface None exposes only the implemented event interface to COM, and FHidden hides
    /// the class from type library browsing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IInspectionResultsDmEvents_SinkHelper : _IInspectionResultsDmEvents
    {
        public _IInspectionResultsDmEvents_OnNewDataEventHandler m_OnNewDataDelegate;

        /// <summary>
        /// Cookie returned by Advise, kept so the provider can Unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        
        public void OnNewData(Dortevan.Steps.InspectionResultsDm param0)
        {

            if (m_OnNewDataDelegate != null)
            {
                m_OnNewDataDelegate(param0);
                return;
            }
        } // END public void OnNewData(...)

         internal _IInspectionResultsDmEvents_SinkHelper()
        {
            ///  Cookie and all delegates have a cleared value by default.
            m_dwCookie = 0;
            m_OnNewDataDelegate = null;
        }
    }
} // END namespace Dortevan.Steps
