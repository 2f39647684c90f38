#pragma warning disable CS1591

namespace GalneNix
{
    /// <summary>
    /// The provider advises one instance per added handler, and that instance carries only that
    /// handler's delegate. ClassInterfaceType.None exposes only the implemented event interface to
    /// COM. FHidden hides the type in type library browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusMetricsControlEvents_SinkHelper : _INautilusMetricsControlEvents
    {
        
        /// <summary>
        /// Assigned by the provider only after Advise has returned.
        /// </summary>
        public _INautilusMetricsControlEvents_OnGetMetricsEventHandler m_OnGetMetricsDelegate;
        
        /// <summary>
        /// Zero until Advise returns. The provider later passes this value to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        public int OnGetMetrics(NautilusMetricsItem item)
        {
            if ((this.m_OnGetMetricsDelegate != null))
            {
                return this.m_OnGetMetricsDelegate(item);
            }
            // With no delegate the call answers 0.
            return 0;
        }
        
        internal _INautilusMetricsControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGetMetricsDelegate = null;
        }
    }

    internal sealed partial class _INautilusMetricsControlEvents_EventProvider : _INautilusMetricsControlEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Keeps every advised helper reachable together with its cookie. Null while nothing is
        /// subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Interface ID of the event interface to look up in the container, given in
            // Guid(byte[]) order.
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
            // A failing lookup surfaces as an exception before m_ConnectionPoint is assigned, so
            // the field stays null and the next add retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // Init runs only while m_ConnectionPoint is null. In this class that is before the
            // first add and after the last remove, when the list is null as well.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnGetMetrics(_INautilusMetricsControlEvents_OnGetMetricsEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                // Add and remove lock the same instance, so the list and the connection point
                // always change together. lockTaken lets finally exit only a lock that was
                // actually entered.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is looked up lazily, on the first add and again on the
                // first add after the last remove.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _INautilusMetricsControlEvents_SinkHelper helper = new _INautilusMetricsControlEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is stored, so a call arriving in between reaches
                // a sink with no delegate and gets the default reply. If Advise throws, the helper
                // never enters the list, and finally still releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                // This cookie is the only key Unadvise accepts, so each helper keeps the one from
                // its own Advise.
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
                // Null before any add and after the last remove. In that case there is nothing to
                // unsubscribe and the call returns quietly.
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        _INautilusMetricsControlEvents_SinkHelper helper = ((_INautilusMetricsControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Matches by delegate equality, so a new delegate built over the same
                        // target and method removes the earlier subscription.
                        if (((helper.m_OnGetMetricsDelegate != null) 
                                    && helper.m_OnGetMetricsDelegate.Equals(h)))
                        {
                            // RemoveAt shortens the list, but count still holds the old size, so
                            // the loop must break right after a removal rather than go on
                            // indexing. Only the first matching helper is removed, so a handler
                            // added twice needs two removes.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before the removal. Above 1 means other helpers
                            // are still advised, so the connection point stays open.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Reached only when the last helper has just been unadvised. Both
                            // fields are cleared, so the next add runs Init again and a later
                            // remove finds a null list and does nothing.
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
        
        public _INautilusMetricsControlEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if container does not implement
            // IConnectionPointContainer. Nothing is looked up or advised until the first add.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Invokes Finalize on this instance through reflection, then suppresses finalization
            // so the runtime does not run it a second time.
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

    /// <summary>
    /// Each instance is advised for a single handler, so at most one of the five delegates is set.
    /// The other four calls answer false, null or 0.0.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusConfigControlEvents_SinkHelper : _INautilusConfigControlEvents
    {
        
        public _INautilusConfigControlEvents_OnGetBooleanItemEventHandler m_OnGetBooleanItemDelegate;
        
        public _INautilusConfigControlEvents_OnGetStringItemEventHandler m_OnGetStringItemDelegate;
        
        public _INautilusConfigControlEvents_OnGetDoubleItemEventHandler m_OnGetDoubleItemDelegate;

        public _INautilusConfigControlEvents_OnCheckItemExistsEventHandler m_OnCheckItemExistsDelegate;

        public _INautilusConfigControlEvents_OnCheckSecurityEventHandler m_OnCheckSecurityDelegate;

        /// <summary>
        /// Zero until Advise returns. It is used again only for Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        public bool OnGetBooleanItem(string itemName)
        {
            if ((this.m_OnGetBooleanItemDelegate != null))
            {
                return this.m_OnGetBooleanItemDelegate(itemName);
            }
            // An unset delegate answers false.
            return default(bool);
        }
        
        public string OnGetStringItem(string itemName)
        {
            if ((this.m_OnGetStringItemDelegate != null))
            {
                return this.m_OnGetStringItemDelegate(itemName);
            }
            // An unset delegate answers null, not an empty string.
            return null;
        }
        
        public double OnGetDoubleItem(string itemName)
        {
            if ((this.m_OnGetDoubleItemDelegate != null))
            {
                return this.m_OnGetDoubleItemDelegate(itemName);
            }
            // An unset delegate answers 0.0.
            return default(double);
        }

        public bool OnCheckItemExists(string itemName)
        {
            if ((this.m_OnCheckItemExistsDelegate != null))
            {
                return this.m_OnCheckItemExistsDelegate(itemName);
            }
            // An unset delegate reports false.
            return default(bool);
        }

        public bool OnCheckSecurity(string itemName)
        {
            if ((this.m_OnCheckSecurityDelegate != null))
            {
                return this.m_OnCheckSecurityDelegate(itemName);
            }
            // An unset delegate reports false, the same answer as a handler that rejects the item.
            return default(bool);
        }

        internal _INautilusConfigControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGetBooleanItemDelegate = null;
            this.m_OnGetStringItemDelegate = null;
            this.m_OnGetDoubleItemDelegate = null;
            this.m_OnCheckItemExistsDelegate = null;
            this.m_OnCheckSecurityDelegate = null;
        }
    }

    internal sealed partial class _INautilusConfigControlEvents_EventProvider : _INautilusConfigControlEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// The same lazy lookup as the metrics provider, but using the config events' interface ID.
        /// The same retry applies if the lookup throws.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid eventId = new System.Guid(new byte[] {
                        97,
                        44,
                        189,
                        253,
                        252,
                        69,
                        70,
                        70,
                        180,
                        120,
                        252,
                        104,
                        31,
                        134,
                        114,
                        37});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates its own helper and Advise call, so every handler gets a separate
        /// cookie.
        /// </summary>
        public void add_OnGetBooleanItem(_INautilusConfigControlEvents_OnGetBooleanItemEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _INautilusConfigControlEvents_SinkHelper helper = new _INautilusConfigControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetBooleanItemDelegate = h;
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
        /// Removes only the helper whose boolean delegate equals h. Helpers for the other four
        /// events never match here, even when they share the list.
        /// </summary>
        public void remove_OnGetBooleanItem(_INautilusConfigControlEvents_OnGetBooleanItemEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        _INautilusConfigControlEvents_SinkHelper helper = ((_INautilusConfigControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnGetBooleanItemDelegate != null) 
                                    && helper.m_OnGetBooleanItemDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs after RemoveAt. If it throws, the helper is already
                            // gone from the list and the lock is still released.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
        /// Follows the same pattern as add_OnGetBooleanItem, but stores the delegate in the string
        /// slot.
        /// </summary>
        public void add_OnGetStringItem(_INautilusConfigControlEvents_OnGetStringItemEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _INautilusConfigControlEvents_SinkHelper helper = new _INautilusConfigControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetStringItemDelegate = h;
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
        /// Matches on the string slot only. Removing the last helper of any kind releases the
        /// shared connection point.
        /// </summary>
        public void remove_OnGetStringItem(_INautilusConfigControlEvents_OnGetStringItemEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        _INautilusConfigControlEvents_SinkHelper helper = ((_INautilusConfigControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnGetStringItemDelegate != null) 
                                    && helper.m_OnGetStringItemDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
        /// Follows the same pattern, storing the delegate in the double slot.
        /// </summary>
        public void add_OnGetDoubleItem(_INautilusConfigControlEvents_OnGetDoubleItemEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _INautilusConfigControlEvents_SinkHelper helper = new _INautilusConfigControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetDoubleItemDelegate = h;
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
        /// Matches on the double slot only, with the same last-helper release.
        /// </summary>
        public void remove_OnGetDoubleItem(_INautilusConfigControlEvents_OnGetDoubleItemEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        _INautilusConfigControlEvents_SinkHelper helper = ((_INautilusConfigControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnGetDoubleItemDelegate != null) 
                                    && helper.m_OnGetDoubleItemDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
        /// Follows the same pattern, storing the delegate in the exists slot.
        /// </summary>
        public void add_OnCheckItemExists(_INautilusConfigControlEvents_OnCheckItemExistsEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _INautilusConfigControlEvents_SinkHelper helper = new _INautilusConfigControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCheckItemExistsDelegate = h;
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
        /// Matches on the exists slot only, with the same last-helper release.
        /// </summary>
        public void remove_OnCheckItemExists(_INautilusConfigControlEvents_OnCheckItemExistsEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        _INautilusConfigControlEvents_SinkHelper helper = ((_INautilusConfigControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnCheckItemExistsDelegate != null) 
                                    && helper.m_OnCheckItemExistsDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
        /// Follows the same pattern, storing the delegate in the security slot.
        /// </summary>
        public void add_OnCheckSecurity(_INautilusConfigControlEvents_OnCheckSecurityEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _INautilusConfigControlEvents_SinkHelper helper = new _INautilusConfigControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCheckSecurityDelegate = h;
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
        /// Matches on the security slot only, with the same last-helper release.
        /// </summary>
        public void remove_OnCheckSecurity(_INautilusConfigControlEvents_OnCheckSecurityEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        _INautilusConfigControlEvents_SinkHelper helper = ((_INautilusConfigControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnCheckSecurityDelegate != null) 
                                    && helper.m_OnCheckSecurityDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
        /// The cast throws InvalidCastException for a container without IConnectionPointContainer.
        /// The lookup waits for the first add.
        /// </summary>
        public _INautilusConfigControlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes Finalize through reflection, then suppresses finalization so it does not run
        /// again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusConfigControlEvents_OnGetBooleanItemEventHandler _INautilusConfigControlEvents_Event.OnGetBooleanItem { add { add_OnGetBooleanItem(value); } remove { remove_OnGetBooleanItem(value); } }
        event _INautilusConfigControlEvents_OnGetStringItemEventHandler _INautilusConfigControlEvents_Event.OnGetStringItem { add { add_OnGetStringItem(value); } remove { remove_OnGetStringItem(value); } }
        event _INautilusConfigControlEvents_OnGetDoubleItemEventHandler _INautilusConfigControlEvents_Event.OnGetDoubleItem { add { add_OnGetDoubleItem(value); } remove { remove_OnGetDoubleItem(value); } }
        event _INautilusConfigControlEvents_OnCheckItemExistsEventHandler _INautilusConfigControlEvents_Event.OnCheckItemExists { add { add_OnCheckItemExists(value); } remove { remove_OnCheckItemExists(value); } }
        event _INautilusConfigControlEvents_OnCheckSecurityEventHandler _INautilusConfigControlEvents_Event.OnCheckSecurity { add { add_OnCheckSecurity(value); } remove { remove_OnCheckSecurity(value); } }

        /// <summary>
        /// The finalization cleanup that Dispose runs: under the provider's lock, every advised sink
        /// helper is unadvised and the connection point released, leaving both fields null as the last
        /// remove does. A failure during the cleanup is not passed on.
        /// </summary>
        ~_INautilusConfigControlEvents_EventProvider()
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusConfigControlEvents_SinkHelper helper = (_INautilusConfigControlEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    /// <summary>
    /// Seven parameterless string queries. Each one answers null while its delegate is unset.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusSystemControlEvents_SinkHelper : _INautilusSystemControlEvents
    {
        
        public _INautilusSystemControlEvents_OnGetProductEventHandler m_OnGetProductDelegate;
        
        public _INautilusSystemControlEvents_OnGetCompanyEventHandler m_OnGetCompanyDelegate;
        
        public _INautilusSystemControlEvents_OnGetVersionEventHandler m_OnGetVersionDelegate;
        
        public _INautilusSystemControlEvents_OnGetOsTypeEventHandler m_OnGetOsTypeDelegate;
        
        public _INautilusSystemControlEvents_OnGetCpuTypeEventHandler m_OnGetCpuTypeDelegate;

        public _INautilusSystemControlEvents_OnGetComputerNameEventHandler m_OnGetComputerNameDelegate;

        public _INautilusSystemControlEvents_OnGetComputerDetailsEventHandler m_OnGetComputerDetailsDelegate;

        /// <summary>
        /// Zero until an Advise result is stored here.
        /// </summary>
        public int m_dwCookie;
        
        public string OnGetProduct()
        {
            if ((this.m_OnGetProductDelegate != null))
            {
                return this.m_OnGetProductDelegate();
            }
            return null;
        }
        
        public string OnGetCompany()
        {
            if ((this.m_OnGetCompanyDelegate != null))
            {
                return this.m_OnGetCompanyDelegate();
            }
            return null;
        }
        
        public string OnGetVersion()
        {
            if ((this.m_OnGetVersionDelegate != null))
            {
                return this.m_OnGetVersionDelegate();
            }
            return null;
        }
        
        public string OnGetOsType()
        {
            if ((this.m_OnGetOsTypeDelegate != null))
            {
                return this.m_OnGetOsTypeDelegate();
            }
            return null;
        }
        
        public string OnGetCpuType()
        {
            if ((this.m_OnGetCpuTypeDelegate != null))
            {
                return this.m_OnGetCpuTypeDelegate();
            }
            return null;
        }

        public string OnGetComputerName()
        {
            if ((this.m_OnGetComputerNameDelegate != null))
            {
                return this.m_OnGetComputerNameDelegate();
            }
            return null;
        }

        public string OnGetComputerDetails()
        {
            if ((this.m_OnGetComputerDetailsDelegate != null))
            {
                return this.m_OnGetComputerDetailsDelegate();
            }
            return null;
        }

        /// <summary>
        /// Every delegate starts null, so until one is assigned, all seven queries answer null.
        /// </summary>
        internal _INautilusSystemControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGetProductDelegate = null;
            this.m_OnGetCompanyDelegate = null;
            this.m_OnGetVersionDelegate = null;
            this.m_OnGetOsTypeDelegate = null;
            this.m_OnGetCpuTypeDelegate = null;
            this.m_OnGetComputerNameDelegate = null;
            this.m_OnGetComputerDetailsDelegate = null;
        }
    }
}

#pragma warning restore CS1591
