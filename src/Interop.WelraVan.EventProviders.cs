namespace WelraVan
{
    internal sealed partial class __xnDialogs_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still held and releases the connection point,
        /// under the same lock as add and remove.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class __xnTimer_EventProvider
    {
        /// <summary>
        /// Called by Dispose, as for the dialog provider.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __xnTimer_SinkHelper helper = (__xnTimer_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
