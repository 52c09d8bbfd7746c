namespace Dortevan.Steps
{
    using System.Runtime.InteropServices;
    // Summary:
    //     Helper class for managing event firing and COM connection points. Must be instantiated
    //     on the heap.
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IBufferDmEvents_SinkHelper : _IBufferDmEvents
    {
        public _IBufferDmEvents_OnNewDataEventHandler m_OnNewDataDelegate;
        public int m_dwCookie;
        /// <summary>
        /// Raises the OnNewData event. 
        /// </summary>
        public void OnNewData(BufferDm  param0)
        {
            if (m_OnNewDataDelegate != null)
            {
                m_OnNewDataDelegate.Invoke(param0);
                return;
            }
        }

        internal _IBufferDmEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnNewDataDelegate = null;
        }
    }
}
