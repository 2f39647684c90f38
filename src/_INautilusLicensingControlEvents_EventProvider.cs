/*
 * Connects managed handlers to the COM licensing events of a control. The constructor keeps the
 * control as an IConnectionPointContainer. The first add finds the connection point for the event
 * interface and creates the list of helpers. Each add creates one sink helper, advises it on the
 * connection point, records the cookie and stores the handler. Each remove unadvises the first
 * helper whose handler equals the one given. Releasing the connection point, which happens on a
 * remove from a one-item list or on Dispose, clears the state so that a later add starts again
 * from Init. Every add, remove and cleanup runs under a lock on the provider itself.
 */
namespace GalneNix {
    internal sealed partial class _INautilusLicensingControlEvents_EventProvider : _INautilusLicensingControlEvents_Event, System.IDisposable 
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Init relies on m_ConnectionPointContainer, which the constructor sets. The Guid built
        /// from the bytes below is the event interface id passed to FindConnectionPoint.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid eventId;
            eventId = new System.Guid(new byte[] {
                                              0x2d,
                                              0x1f,
                                              0x85,
                                              0x52,
                                              0xf3,
                                              0xbf,
                                              0x46,
                                              0x4f,
                                              0xa9,
                                              0xe2,
                                              0x17,
                                              0xe6,
                                              0x39,
                                              0xbd,
                                              0x47,
                                              0xaa});
            // A failing HRESULT here becomes an exception. m_ConnectionPoint then stays null, so
            // the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out pCP);
            m_ConnectionPoint = pCP;
            // Init creates a fresh, empty list. Init only runs while m_ConnectionPoint is null,
            // and the list is cleared at the same time as m_ConnectionPoint.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each add gets its own helper and cookie, even if the same handler was added before.
        /// Adding a handler twice therefore needs two removes.
        /// </summary>
        public void add_OnCheckOut(_INautilusLicensingControlEvents_OnCheckOutEventHandler h)
        {
            _INautilusLicensingControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                // Enter with lockTaken lets the finally block exit the monitor only if the lock
                // was actually taken.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection is made lazily: on the first add, and again after a release has
                // cleared m_ConnectionPoint.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _INautilusLicensingControlEvents_SinkHelper();
                iCookie = 0;
                // If Advise throws, nothing is added to the list, and the exception reaches the
                // caller after the lock is released.
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                helper.m_OnCheckOutDelegate = h;
                // The list holds every advised helper. remove searches it and Finalize walks it.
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
        /// <summary>
        /// Searches the list in the order handlers were added, comparing by delegate equality.
        /// Helpers created by add_OnCheckIn have a null OnCheckOut field, so the null check skips
        /// them. A null h, a handler that was never added, and an empty or null list all leave
        /// everything unchanged.
        /// </summary>
        public void remove_OnCheckOut(_INautilusLicensingControlEvents_OnCheckOutEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusLicensingControlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = ((_INautilusLicensingControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            if((helper.m_OnCheckOutDelegate != null) && helper.m_OnCheckOutDelegate.Equals(h))
                            {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already gone from the list.
                                m_aEventSinkHelpers.RemoveAt(iIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count still holds the size taken before RemoveAt, so a value
                                // of 1 means the helper just removed was the last one in the
                                // list. Only then is the connection point released and the list
                                // set to null. The next add then finds m_ConnectionPoint null and
                                // runs Init again.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only one helper is removed per call. RemoveAt has also shifted
                                // the indices, so the loop must not go on.
                                break;
                            }
                            iIndex++;
                        } 
                        while (iIndex < count);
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
        /// Follows the same steps as add_OnCheckOut but stores the handler in the OnCheckIn field.
        /// Helpers for both events share one list and one connection point.
        /// </summary>
        public void add_OnCheckIn(_INautilusLicensingControlEvents_OnCheckInEventHandler h)
        {
            _INautilusLicensingControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _INautilusLicensingControlEvents_SinkHelper();
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                helper.m_OnCheckInDelegate = h;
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
        /// <summary>
        /// Works like remove_OnCheckOut. Because count is the size of the shared list, the
        /// connection point is released only when the removed helper was the only helper of either
        /// event. For example, with one OnCheckOut helper and one OnCheckIn helper, count is 2, so
        /// removing the OnCheckIn helper keeps the connection.
        /// </summary>
        public void remove_OnCheckIn(_INautilusLicensingControlEvents_OnCheckInEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusLicensingControlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = ((_INautilusLicensingControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            if((helper.m_OnCheckInDelegate != null) && helper.m_OnCheckInDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(iIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            iIndex++;
                        } 
                        while (iIndex < count);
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
        /// The cast throws InvalidCastException if container does not support
        /// IConnectionPointContainer. No connection is made until the first add.
        /// </summary>
        public _INautilusLicensingControlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container);
        }
        /// <summary>
        /// Calling Dispose a second time does nothing, because the second pass finds
        /// m_ConnectionPoint null.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusLicensingControlEvents_OnCheckOutEventHandler _INautilusLicensingControlEvents_Event.OnCheckOut { add { add_OnCheckOut(value); } remove { remove_OnCheckOut(value); } }
        event _INautilusLicensingControlEvents_OnCheckInEventHandler _INautilusLicensingControlEvents_Event.OnCheckIn { add { add_OnCheckIn(value); } remove { remove_OnCheckIn(value); } }

        /// <summary>
        /// The finalization cleanup that Dispose runs: under the provider's lock, every advised sink
        /// helper is unadvised and the connection point released, leaving both fields null as the last
        /// remove does. A failure during the cleanup is not passed on.
        /// </summary>
        public void Finalize()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list and the connection point are set and cleared together, so checking
                // m_ConnectionPoint alone is enough to know whether there is anything to unadvise.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusLicensingControlEvents_SinkHelper helper = (_INautilusLicensingControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // An Unadvise that throws stops the loop at that helper. The catch below
                        // swallows the exception, so the release and clearing steps after it are
                        // skipped.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // This drops the wrapper's reference to the connection point.
                    // m_ConnectionPointContainer is kept, so a later add can run Init again.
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
