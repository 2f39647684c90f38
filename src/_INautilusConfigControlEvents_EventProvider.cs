/*
 * Bridges managed event subscription to COM connection points for the config events interface. The
 * constructor keeps the container, and the first add of any of the five events looks up one shared
 * connection point. Every add then advises a new sink helper that holds one delegate and its
 * cookie. Removes search the shared helper list for the matching delegate and unadvise it; when
 * the last helper goes, they release the connection point so the next add starts over. All of
 * this, including the finalizer that Dispose calls, runs under a lock on the provider instance.
 */
#pragma warning disable CS1591

namespace GalneNix
{
    internal sealed partial class _INautilusConfigControlEvents_EventProvider : _INautilusConfigControlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor. Init reads it each time the connection point has to be
        /// looked up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one entry per successful add, each a sink helper with the cookie from Advise and
        /// the one delegate it was created for. It is null until the first add, and again after the
        /// last remove or after finalization.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by all five events: every helper, whatever delegate slot it fills, is advised on
        /// this one connection point. A null value here is what makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// The same lazy lookup as the metrics provider, but using the config events' interface ID.
        /// The same retry applies if the lookup throws.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The interface ID is built from a 16-byte array and passed by ref, as
            // FindConnectionPoint requires.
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
            // A failing lookup throws before either field is assigned, so m_ConnectionPoint stays
            // null and the add that called Init fails without recording a helper.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // A fresh list is made each time the lookup is redone, because the last remove sets
            // the list to null along with the connection point.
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
                // Monitor.Enter sets lockTaken only once the lock is held, so the finally exits
                // the monitor only when it was entered. Every add, every remove and the finalizer
                // lock on this same instance.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Only the first add, or the first one after the connection point was released,
                // does the lookup.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // A new helper is made for every handler, even one already added. Adding the same
                // handler twice advises twice and gets two cookies, and each remove then takes out
                // only one of them.
                _INautilusConfigControlEvents_SinkHelper helper = new _INautilusConfigControlEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is put in the list, so if it throws, nothing is
                // recorded and the list keeps its earlier entries.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetBooleanItemDelegate = h;
                // Only now does the helper become visible to the removes and the finalizer, which
                // find it by its delegate and unadvise it by its cookie.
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
                // A null list means nothing was added yet or the last helper was already removed,
                // so the call does nothing. Removing a handler that was never added likewise finds
                // no match and changes nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    // count is taken before any RemoveAt and is used later to tell whether the
                    // removed helper was the last one.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        _INautilusConfigControlEvents_SinkHelper helper = ((_INautilusConfigControlEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate Equals matches an equal delegate even when it is a different
                        // instance. A helper added with a null handler keeps a null slot, so it is
                        // never matched here.
                        if (((helper.m_OnGetBooleanItemDelegate != null) 
                                    && helper.m_OnGetBooleanItemDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs after RemoveAt. If it throws, the helper is already
                            // gone from the list and the lock is still released.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With a count of two or more, other helpers remain on the shared
                            // connection point, so it is kept. Example: one boolean helper and one
                            // string helper give a count of 2, so removing the boolean one breaks
                            // here; the later string remove sees a count of 1 and falls through to
                            // the release.
                            if ((count > 1))
                            {
                                break;
                            }
                            // Releasing the connection point and nulling both fields returns the
                            // provider to its starting state, so the next add of any event runs
                            // Init again.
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
                            // This is the same last-helper test as in the boolean remove: count is
                            // the size before RemoveAt, so a value of 1 means the list is now
                            // empty.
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
                // Only the double slot is filled and the other four stay null, which is what keeps
                // the other removes from matching this helper.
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
                            // The cookie stored at add time identifies exactly this helper's
                            // advise, so other handlers on the same connection point stay
                            // connected.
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
            // Nothing is looked up or advised here. A provider that never gets an add holds only
            // this reference, and its finalizer finds nothing to clean.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes Finalize through reflection, then suppresses finalization so it does not run
        /// again.
        /// </summary>
        public void Dispose()
        {
            // The lookup is made on typeof(object), but the call dispatches to this class's
            // finalizer override, so the cleanup runs now rather than at collection.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Calling Dispose twice runs the cleanup twice; the second time m_ConnectionPoint is
            // already null, so that run does nothing.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusConfigControlEvents_OnGetBooleanItemEventHandler _INautilusConfigControlEvents_Event.OnGetBooleanItem { add { add_OnGetBooleanItem(value); } remove { remove_OnGetBooleanItem(value); } }
        /// <summary>
        /// These are explicit implementations, so the events are reached only through the _Event
        /// interface, which is how the runtime subscribes on behalf of COM event users.
        /// </summary>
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
                // A null value here means no add succeeded since construction or since the last
                // release, so there is nothing to unadvise.
                if (m_ConnectionPoint != null)
                {
                    // Each remaining helper is unadvised by its cookie. The list is not emptied
                    // entry by entry, because it is dropped as a whole afterwards.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusConfigControlEvents_SinkHelper helper = (_INautilusConfigControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Handlers for all five events are unadvised alike, since they all share
                        // this one connection point.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // ReleaseComObject drops the runtime wrapper's reference to the connection
                    // point, and the field is nulled next so no later add or remove uses the
                    // released object.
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
