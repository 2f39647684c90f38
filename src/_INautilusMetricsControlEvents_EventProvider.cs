/*
 * Lets .NET code subscribe to the metrics COM event through the OnGetMetrics event. Each added
 * handler gets its own sink helper, which is advised on the source object's connection point, and
 * removing the handler unadvises that helper. The connection point and the helper list are found
 * lazily on the first add, kept as a pair, and dropped together when the last helper is removed or
 * the provider is disposed. Every add, remove and cleanup runs under a lock on the provider
 * itself, so the list and the connection point change together.
 */
#pragma warning disable CS1591

namespace GalneNix
{
    internal sealed partial class _INautilusMetricsControlEvents_EventProvider : _INautilusMetricsControlEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Advised sink helpers in add order. It is null before the first add and after the last
        /// remove, and non-null whenever m_ConnectionPoint is set.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The connection point is looked up by the GUID built from these bytes, so changing
            // them would look up a different connection point.
            System.Guid eventId = new System.Guid(new byte[] {
                        215,
                        142,
                        199,
                        79,
                        100,
                        199,
                        211,
                        17,
                        179,
                        197,
                        0,
                        96,
                        8,
                        87,
                        230,
                        11});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // Init runs only when m_ConnectionPoint is null, so each newly found connection point
            // is paired with a fresh, empty list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnGetMetrics(_INautilusMetricsControlEvents_OnGetMetricsEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                // Monitor.Enter sets lockTaken only once the lock is held, so the finally block
                // exits only a lock that was actually taken.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _INautilusMetricsControlEvents_SinkHelper helper = new _INautilusMetricsControlEvents_SinkHelper();
                int cookie = 0;
                // Advise is called before the helper is stored, so a throwing Advise leaves the
                // list unchanged. The returned cookie is kept on the helper for the later
                // Unadvise. Until the delegate is assigned two lines down, a call through this
                // helper returns 0.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetMetricsDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public void remove_OnGetMetrics(_INautilusMetricsControlEvents_OnGetMetricsEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    // Only the first helper whose delegate equals h is removed, so a handler added
                    // twice needs two removes. A handler that was never added changes nothing.
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        _INautilusMetricsControlEvents_SinkHelper helper = ((_INautilusMetricsControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnGetMetricsDelegate != null) 
                                    && helper.m_OnGetMetricsDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so count > 1 means other helpers
                            // remain and the connection point is kept. With two helpers, the first
                            // remove breaks here. The second remove sees count 1, releases the
                            // connection point and clears both fields, so the next add calls Init
                            // again.
                            if ((count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the container, and no COM call happens until the first add. The cast throws
        /// if container is not a connection point container.
        /// </summary>
        public _INautilusMetricsControlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Invoking Object.Finalize through reflection dispatches to this class's finalizer and
            // runs its cleanup now. SuppressFinalize then keeps the garbage collector from running
            // that cleanup a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusMetricsControlEvents_OnGetMetricsEventHandler _INautilusMetricsControlEvents_Event.OnGetMetrics { add { add_OnGetMetrics(value); } remove { remove_OnGetMetrics(value); } }

        /// <summary>
        /// The finalization cleanup that Dispose runs: under the provider's lock, every advised sink
        /// helper is unadvised and the connection point released, leaving both fields null as the last
        /// remove does. A failure during the cleanup is not passed on.
        /// </summary>
        ~_INautilusMetricsControlEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null connection point means nothing was ever added or the last handler was
                // already removed, so there is nothing to unadvise.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusMetricsControlEvents_SinkHelper helper = (_INautilusMetricsControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}

#pragma warning restore CS1591
