/*
 * Turns subscriptions to the eight process-XML events into COM connection-point advisements on an
 * object that exposes IConnectionPointContainer. The constructor only stores the container; the
 * first add of any event looks up the connection point through Init and creates the shared helper
 * list. Every add creates one sink helper, advises it, and records its cookie and the handler in
 * that event's slot. Every remove finds the first helper whose slot equals the handler, unadvises
 * it, and releases the connection point once the list becomes empty. Dispose, through the Finalize
 * method, unadvises whatever is left, and all of these run under a Monitor lock on the provider
 * itself.
 */
namespace GalneNix {
    internal sealed partial class _INautilusProcessXMLControlEvents_EventProvider : _INautilusProcessXMLControlEvents_Event, System.IDisposable 
    {
        /// <summary>
        /// Same add and remove scheme as the licensing provider, applied to the eight process-XML
        /// events. All eight share one connection point, one helper list and one lock.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by all eight events and kept in subscription order, with one sink helper per
        /// successful add. It is null before the first add and again after the last helper is
        /// removed or the Finalize method runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the last remove or the Finalize method; every add
        /// tests it to decide whether Init must run before Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from the add methods, while the lock is held and no connection point is
        /// kept. It asks the stored container for the connection point of the outgoing interface,
        /// then starts a fresh, empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Passed by ref because FindConnectionPoint takes the interface id that way.
            System.Guid eventId;
            // Read by the Guid(byte[]) constructor as for the licensing provider. This Guid names
            // the process-XML outgoing interface.
            eventId = new System.Guid(new byte[] {
                                              0x75,
                                              0x99,
                                              0x24,
                                              0x4c,
                                              0xdf,
                                              0xc4,
                                              0xd3,
                                              0x11,
                                              0xb3,
                                              0xc5,
                                              0x0,
                                              0x60,
                                              0x8,
                                              0x57,
                                              0xe6,
                                              0xb});
            // A failure here throws and leaves m_ConnectionPoint null, so the next add retries the
            // lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out pCP);
            // The field is written only after the lookup returns, and together with the new list
            // below this is the state every add relies on.
            m_ConnectionPoint = pCP;
            // A new list is made on every Init. Init only runs while the connection point is null,
            // and every path that nulls the connection point also nulls the list, so no listed
            // helper is ever dropped here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Advise comes before the delegate is stored and before the helper is listed, so a
        /// throwing Advise leaves nothing to clean up.
        /// </summary>
        public void add_OnProcessXML(_INautilusProcessXMLControlEvents_OnProcessXMLEventHandler h)
        {
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            int iCookie;
            // Monitor.Enter sets this to true only once the lock is actually held, so the finally
            // block releases the lock only when it was taken.
            bool lockTaken = false;
            try
            {
                // Locking on the provider itself serialises every add, remove and cleanup across
                // all eight events, since they share the connection point and the helper list.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // True for the first subscription and for any subscription after the last remove
                // or Dispose released the connection point; Init recreates both shared fields.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A separate helper per handler means a separate advisement and cookie per
                // handler, even when several handlers belong to the same event.
                helper = new _INautilusProcessXMLControlEvents_SinkHelper();
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                // The cookie returned by Advise is the only key Unadvise accepts, so it is kept on
                // the helper for the matching remove.
                helper.m_dwCookie = iCookie;
                // Cookie and delegate are both in place before the helper is listed, and any
                // remove waits on the same lock, so a listed helper is always complete.
                helper.m_OnProcessXMLDelegate = h;
                // Appended at the end, so the list keeps subscription order and removing a handler
                // that was added twice takes out the earlier helper first.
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
        /// Removes only the first helper whose OnProcessXML slot equals h, after unadvising its
        /// cookie. Unknown handlers are ignored.
        /// </summary>
        public void remove_OnProcessXML(_INautilusProcessXMLControlEvents_OnProcessXMLEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null when nothing is subscribed, so removing any handler then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before any removal, so in the test further down it still
                    // includes the helper that is about to be removed.
                    count = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    // Guards the do-while so that an empty list never has index 0 read.
                    if (0 < count)
                    {
                        do
                        {
                            // Only helpers are ever added to the list, so this cast always
                            // succeeds.
                            helper = ((_INautilusProcessXMLControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            // Delegate.Equals compares target and method, so a new delegate built
                            // from the same method and target matches the stored one. The null
                            // test passes over helpers that hold no OnProcessXML delegate.
                            if((helper.m_OnProcessXMLDelegate != null) && helper.m_OnProcessXMLDelegate.Equals(h))
                            {
                                // The helper leaves the list before its cookie is unadvised;
                                // because the loop breaks right after, the index shift caused by
                                // RemoveAt is never observed.
                                m_aEventSinkHelpers.RemoveAt(iIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The helper list is shared by all eight process-XML events, so
                                // the count here covers every event's helpers. The connection
                                // point is released only when the last handler of any event is
                                // removed, not when the last OnProcessXML handler goes.
                                if (count <= 1)
                                {
                                    // Example: with one OnProcessXML and one OnProcessXMLFile
                                    // helper listed, removing the OnProcessXML handler sees count
                                    // 2 and skips this release; removing the file handler
                                    // afterwards sees count 1, and the connection point is
                                    // released here.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Setting the list to null makes later removals no-ops until
                                    // an add runs Init again.
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so a handler subscribed twice needs
                                // two removes; a handler that is never found leaves the loop after
                                // count steps with nothing changed.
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
        /// One helper and one advisement per handler, as in add_OnProcessXML.
        /// </summary>
        public void add_OnProcessXMLFile(_INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler h)
        {
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                // Takes the same lock as every other add and remove, so an OnProcessXMLFile
                // subscription cannot interleave with a removal that is releasing the shared
                // connection point.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    // Init runs here too when the first subscription of all is to
                    // OnProcessXMLFile; there is no connection point per event, and all eight use
                    // the one Init finds.
                    this.Init();
                }
                helper = new _INautilusProcessXMLControlEvents_SinkHelper();
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only the OnProcessXMLFile slot is assigned here, and that is the slot
                // remove_OnProcessXMLFile compares against.
                helper.m_OnProcessXMLFileDelegate = h;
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
        /// Matches on the OnProcessXMLFile slot only. Helpers for other events are skipped even if
        /// they wrap the same method.
        /// </summary>
        public void remove_OnProcessXMLFile(_INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // This test is what makes a remove after Dispose a no-op, because the Finalize
                // method leaves the list null.
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = ((_INautilusProcessXMLControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            if((helper.m_OnProcessXMLFileDelegate != null) && helper.m_OnProcessXMLFileDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(iIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was captured before RemoveAt, so count 1 means the list is
                                // now empty; with count 3, removing one leaves two helpers and the
                                // connection point stays open.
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
        /// One helper and one advisement per handler, with the cookie kept for removal.
        /// </summary>
        public void add_OnProcessXMLWithResponse(_INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler h)
        {
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The helper is created before Advise because the connection point needs the sink
                // object itself in order to register it.
                helper = new _INautilusProcessXMLControlEvents_SinkHelper();
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The same delegate object subscribed to two events gets two helpers and two
                // cookies, one for each slot.
                helper.m_OnProcessXMLWithResponseDelegate = h;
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
        /// Matches on the OnProcessXMLWithResponse slot and removes the first hit only.
        /// </summary>
        public void remove_OnProcessXMLWithResponse(_INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusProcessXMLControlEvents_SinkHelper helper;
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
                            helper = ((_INautilusProcessXMLControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            // A removal for this event scans the helpers of every event, so its
                            // cost grows with the total number of subscriptions across all eight.
                            if((helper.m_OnProcessXMLWithResponseDelegate != null) && helper.m_OnProcessXMLWithResponseDelegate.Equals(h))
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
        /// One helper and one advisement per handler, with the cookie kept for removal.
        /// </summary>
        public void add_OnProcessXMLFileWithResponse(_INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler h)
        {
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _INautilusProcessXMLControlEvents_SinkHelper();
                // This zero is never kept: Advise overwrites it through the out parameter before
                // it is stored on the helper.
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                helper.m_OnProcessXMLFileWithResponseDelegate = h;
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
        /// Matches on the OnProcessXMLFileWithResponse slot and removes the first hit only.
        /// </summary>
        public void remove_OnProcessXMLFileWithResponse(_INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusProcessXMLControlEvents_SinkHelper helper;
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
                            helper = ((_INautilusProcessXMLControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            // A null h never matches, because a slot is compared only when it
                            // holds a delegate and a delegate never equals null.
                            if((helper.m_OnProcessXMLFileWithResponseDelegate != null) && helper.m_OnProcessXMLFileWithResponseDelegate.Equals(h))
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
        /// One helper and one advisement per handler, with the cookie kept for removal.
        /// </summary>
        public void add_OnSetImportOption(_INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler h)
        {
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _INautilusProcessXMLControlEvents_SinkHelper();
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The enum-argument event uses the same helper type as the string events; only the
                // slot that is filled differs.
                helper.m_OnSetImportOptionDelegate = h;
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
        /// Matches on the OnSetImportOption slot and removes the first hit only.
        /// </summary>
        public void remove_OnSetImportOption(_INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A remove that runs before any add finds the list null and returns at once.
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = ((_INautilusProcessXMLControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            if((helper.m_OnSetImportOptionDelegate != null) && helper.m_OnSetImportOptionDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(iIndex);
                                // Unadvise uses the cookie from the matching add, so only this
                                // handler's advisement ends and the others on the same connection
                                // point stay active.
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
        /// One helper and one advisement per handler, with the cookie kept for removal.
        /// </summary>
        public void add_OnResetImportOptions(_INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler h)
        {
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _INautilusProcessXMLControlEvents_SinkHelper();
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                helper.m_OnResetImportOptionsDelegate = h;
                // The list grows only here and in the other adds; nothing checks for an existing
                // helper with the same delegate, so repeated subscriptions are all kept.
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
        /// Matches on the OnResetImportOptions slot and removes the first hit only.
        /// </summary>
        public void remove_OnResetImportOptions(_INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusProcessXMLControlEvents_SinkHelper helper;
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
                            helper = ((_INautilusProcessXMLControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            if((helper.m_OnResetImportOptionsDelegate != null) && helper.m_OnResetImportOptionsDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(iIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // After this release, a later add for any event finds a null
                                    // connection point and calls Init for a fresh lookup.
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
        /// One helper and one advisement per handler, with the cookie kept for removal.
        /// </summary>
        public void add_OnProcessXMLCacheResponse(_INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler h)
        {
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each add builds its helper inside the lock, so two threads adding at once get
                // two distinct cookies and two list entries.
                helper = new _INautilusProcessXMLControlEvents_SinkHelper();
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                helper.m_OnProcessXMLCacheResponseDelegate = h;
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
        /// Matches on the OnProcessXMLCacheResponse slot and removes the first hit only.
        /// </summary>
        public void remove_OnProcessXMLCacheResponse(_INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusProcessXMLControlEvents_SinkHelper helper;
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
                            helper = ((_INautilusProcessXMLControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            // Equality is by delegate value, so a handler removed through the
                            // _Event interface and one removed by a direct remove_ call behave the
                            // same.
                            if((helper.m_OnProcessXMLCacheResponseDelegate != null) && helper.m_OnProcessXMLCacheResponseDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(iIndex);
                                // The cookie comes from the helper just taken out, not from the
                                // list index, which RemoveAt has already shifted for later
                                // entries.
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
        /// One helper and one advisement per handler, with the cookie kept for removal.
        /// </summary>
        public void add_OnGetXMLResponse(_INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler h)
        {
            _INautilusProcessXMLControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _INautilusProcessXMLControlEvents_SinkHelper();
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Even a handler with no response parameter gets its own advisement, so every
                // subscription costs one Advise now and one Unadvise later.
                helper.m_OnGetXMLResponseDelegate = h;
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
        /// Matches on the OnGetXMLResponse slot and removes the first hit only.
        /// </summary>
        public void remove_OnGetXMLResponse(_INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusProcessXMLControlEvents_SinkHelper helper;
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
                            helper = ((_INautilusProcessXMLControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            // h is compared only with the OnGetXMLResponse slot; its delegate type
                            // already keeps a handler of another event from being passed here.
                            if((helper.m_OnGetXMLResponseDelegate != null) && helper.m_OnGetXMLResponseDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(iIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Both fields go null together, which lets the next add and
                                    // the Finalize method judge from the connection point alone
                                    // whether a list exists.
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
        /// Only stores the container; a wrong type throws on the cast, and the connection point is
        /// found later, on the first add.
        /// </summary>
        public _INautilusProcessXMLControlEvents_EventProvider(object container)
        {
            // No COM call happens here, so construction succeeds even when the container lacks the
            // expected connection point; that failure shows up on the first add instead.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container);
        }
        /// <summary>
        /// Same as the licensing provider: Finalize runs now and is suppressed for the collector.
        /// </summary>
        public void Dispose()
        {
            // Calls the Finalize method below on this thread. A second Dispose has no effect,
            // since the Finalize method then finds a null connection point and does nothing.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusProcessXMLControlEvents_OnProcessXMLEventHandler _INautilusProcessXMLControlEvents_Event.OnProcessXML { add { add_OnProcessXML(value); } remove { remove_OnProcessXML(value); } }
        /// <summary>
        /// These explicit implementations are reachable only through the _Event interface; code
        /// holding the provider class itself calls the add_ and remove_ methods directly.
        /// </summary>
        event _INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler _INautilusProcessXMLControlEvents_Event.OnProcessXMLFile { add { add_OnProcessXMLFile(value); } remove { remove_OnProcessXMLFile(value); } }
        event _INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler _INautilusProcessXMLControlEvents_Event.OnProcessXMLWithResponse { add { add_OnProcessXMLWithResponse(value); } remove { remove_OnProcessXMLWithResponse(value); } }
        event _INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler _INautilusProcessXMLControlEvents_Event.OnProcessXMLFileWithResponse { add { add_OnProcessXMLFileWithResponse(value); } remove { remove_OnProcessXMLFileWithResponse(value); } }
        event _INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler _INautilusProcessXMLControlEvents_Event.OnSetImportOption { add { add_OnSetImportOption(value); } remove { remove_OnSetImportOption(value); } }
        event _INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler _INautilusProcessXMLControlEvents_Event.OnResetImportOptions { add { add_OnResetImportOptions(value); } remove { remove_OnResetImportOptions(value); } }
        event _INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler _INautilusProcessXMLControlEvents_Event.OnProcessXMLCacheResponse { add { add_OnProcessXMLCacheResponse(value); } remove { remove_OnProcessXMLCacheResponse(value); } }
        event _INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler _INautilusProcessXMLControlEvents_Event.OnGetXMLResponse { add { add_OnGetXMLResponse(value); } remove { remove_OnGetXMLResponse(value); } }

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
                // Uses the same lock as add and remove, so cleanup cannot run halfway through a
                // subscription change.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null connection point means nothing is advised and the list is already null,
                // so there is nothing to undo.
                if (m_ConnectionPoint != null)
                {
                    // The list is not changed inside the loop, so this count stays valid; for
                    // example, three listed helpers lead to three Unadvise calls with their three
                    // cookies, then one release.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusProcessXMLControlEvents_SinkHelper helper = (_INautilusProcessXMLControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Each helper's advisement is ended with its own stored cookie, one call
                        // per subscription, whatever the event.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Done once, after every cookie has been unadvised, to drop the runtime
                    // wrapper's reference to the connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // Setting the list to null after the release matches the last remove, so a
                    // later add starts over through Init.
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
