using System.Collections.Generic;
using System.Linq;

namespace Dortevan.Communications
{
    /// <summary>
    /// Contains one summary item from the Report Queue
    /// </summary>
    public class ReportQueueSummary
    {
        // ----- Fields ----- //
        /// <summary>
        /// Whether or not the report queue is enabled
        /// </summary>
        bool m_isOn;
        /// <summary>
        /// Maximum entries in the rpeort queue
        /// </summary>
        int m_maxEntries;
        /// <summary>
        /// Current count of entries in the queue
        /// </summary>
        int m_curEntries;

        // ----- Properties ----- //
        /// <summary>
        /// Gets whether or not the queue is enabled
        /// </summary>
        public bool IsOn
        {
            get { return m_isOn; }
            set { m_isOn = value; }
        }
        /// <summary>
        /// Gets the maximum of entries in the queue
        /// </summary>
        public int MaxEntries
        {
            get { return m_maxEntries; }
            set { m_maxEntries = value; }
        }
        /// <summary>
        /// Gets the current count of entries in the queue
        /// </summary>
        public int CurrentEntries
        {
            get { return m_curEntries; }
            set { m_curEntries = value; }
        }
        
    }
}
