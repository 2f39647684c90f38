/*
 * Receives the metrics COM event and passes the item to the handler stored in
 * m_OnGetMetricsDelegate, returning that handler's result to the caller.
 */
#pragma warning disable CS1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusMetricsControlEvents_SinkHelper : _INautilusMetricsControlEvents
    {
        
        public _INautilusMetricsControlEvents_OnGetMetricsEventHandler m_OnGetMetricsDelegate;
        
        /// <summary>
        /// Cookie returned by Advise in the event provider, which Unadvise needs in order to detach
        /// this helper.
        /// </summary>
        public int m_dwCookie;
        
        public int OnGetMetrics(NautilusMetricsItem item)
        {
            if ((this.m_OnGetMetricsDelegate != null))
            {
                return this.m_OnGetMetricsDelegate(item);
            }
            // With no handler set, the event answers 0.
            return 0;
        }
        
        internal _INautilusMetricsControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGetMetricsDelegate = null;
        }
    }
}

#pragma warning restore CS1591
