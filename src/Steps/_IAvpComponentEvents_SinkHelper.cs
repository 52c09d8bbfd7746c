/*
 * Implements _IAvpComponentEvents by relaying each of its four callbacks to a delegate stored in a
 * public field, with the callback's arguments passed through unchanged. The sink keeps no other
 * state apart from the m_dwCookie integer. Any callback arriving before its delegate is assigned
 * is dropped.
 */
namespace Dortevan.Steps
{
    using Dortevan.Internals;
    using System.Runtime.InteropServices;
    // Summary:
    //     Helper class for managing event firing and COM connection points. Must be instantiated
    //     on the heap.
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAvpComponentEvents_SinkHelper : _IAvpComponentEvents
    {
        /// <summary>
        /// Assign these fields to receive the callbacks. A null field means the matching method
        /// only performs its null check and then returns.
        /// </summary>
        public _IAvpComponentEvents_OnPreExecuteEventHandler m_OnPreExecuteDelegate;
        public _IAvpComponentEvents_OnPostExecuteEventHandler m_OnPostExecuteDelegate;
        public _IAvpComponentEvents_OnDataChangedEventHandler m_OnDataChangedDelegate;
        public _IAvpComponentEvents_OnObjectNotifyEventHandler m_OnObjectNotifyDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Raises the OnPreExecute event. 
        /// </summary>
        public void OnPreExecute(IAvpComponent  param0)
        {
            if (m_OnPreExecuteDelegate != null)
            {
                m_OnPreExecuteDelegate.Invoke(param0);
                return;
            }
        }

        /// <summary>
        /// Raises the OnPostExecute event. 
        /// </summary>
        public void OnPostExecute(IAvpComponent  param0)
        {
            if (m_OnPostExecuteDelegate != null)
            {
                m_OnPostExecuteDelegate.Invoke(param0);
                return;
            }
        }

        /// <summary>
        /// Raises the OnDataChanged event. 
        /// </summary>
        public void OnDataChanged(IAvpComponent  param0)
        {
            if (m_OnDataChangedDelegate != null)
            {
                m_OnDataChangedDelegate.Invoke(param0);
                return;
            }
        }

        /// <summary>
        /// Raises the OnObjectNotify event. 
        /// </summary>
        public void OnObjectNotify(object  param0, int  param1, ref object  param2)
        {
            // The ref argument lets the handler replace param2, and the replacement is seen by
            // whoever called OnObjectNotify.
            if (m_OnObjectNotifyDelegate != null)
            {
                m_OnObjectNotifyDelegate.Invoke(param0, param1, ref param2);
                return;
            }
        }

        /// <summary>
        /// Only code in this assembly can construct the sink. It starts with m_dwCookie at 0 and
        /// every delegate field null, so it ignores all callbacks until handlers are set.
        /// </summary>
        internal _IAvpComponentEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPreExecuteDelegate = null;
            m_OnPostExecuteDelegate = null;
            m_OnDataChangedDelegate = null;
            m_OnObjectNotifyDelegate = null;
        }

    }


}
