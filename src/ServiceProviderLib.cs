namespace GalneNix {
    internal sealed partial class _INautilusLicensingControlEvents_EventProvider : _INautilusLicensingControlEvents_Event, System.IDisposable 
    {
        /// <summary>
        /// Maps .NET event add and remove onto a COM connection point for the licensing events. The
        /// container is held for the object's lifetime, while the connection point and helper list
        /// exist only while at least one handler is subscribed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called under the lock from an add method whenever no connection point is held. It also
        /// replaces the helper list with a new empty one, so it must not run while helpers are
        /// still listed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid eventId;
            // The Guid(byte[]) constructor reads the first three fields of these 16 bytes in
            // little-endian order. The resulting Guid names the outgoing interface whose
            // connection point is requested from the container.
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
            // A failing HRESULT from FindConnectionPoint surfaces as an exception.
            // m_ConnectionPoint then stays null, so the next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public void add_OnCheckOut(_INautilusLicensingControlEvents_OnCheckOutEventHandler h)
        {
            _INautilusLicensingControlEvents_SinkHelper helper;
            int iCookie;
            bool lockTaken = false;
            try
            {
                // lockTaken lets the finally block call Exit only if Enter actually took the lock.
                // Every add and remove on one provider locks the provider itself, so they run one
                // at a time and Init runs at most once per null-to-set transition.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is looked up lazily on the first add, and again after the
                // last removal has released it.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _INautilusLicensingControlEvents_SinkHelper();
                iCookie = 0;
                // Each handler gets its own helper and its own Advise, so the COM source holds one
                // connection per subscribed handler. If Advise throws, the helper is not yet in
                // the list and nothing needs undoing.
                m_ConnectionPoint.Advise(helper, out iCookie);
                // The cookie must be kept because Unadvise in the remove method identifies this
                // connection only by it.
                helper.m_dwCookie = iCookie;
                // The delegate is stored only after Advise returns. An event raised in that gap
                // reaches a helper whose slot is still null, and the sink ignores it.
                helper.m_OnCheckOutDelegate = h;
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
        public void remove_OnCheckOut(_INautilusLicensingControlEvents_OnCheckOutEventHandler h)
        {
            int count;
            int iIndex;
            _INautilusLicensingControlEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before the first add and after the last removal. Removing in
                // either state does nothing, and so does removing a handler that was never added.
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = ((_INautilusLicensingControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            // Delegate.Equals matches on target and method, so a separate delegate
                            // instance over the same method and object still matches. Helpers
                            // whose OnCheckOut slot is null were added for another event and are
                            // passed over.
                            if((helper.m_OnCheckOutDelegate != null) && helper.m_OnCheckOutDelegate.Equals(h))
                            {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, a later removal of the same handler will not find that
                                // helper again.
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
                                // Only the first matching helper is removed. A handler added twice
                                // has two helpers and two advisements, so stopping both takes two
                                // removals.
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
        /// Same steps as add_OnCheckOut, but fills the OnCheckIn slot of a fresh helper.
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
        /// Same search as remove_OnCheckOut, matching on the OnCheckIn slot only.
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
                                // OnCheckOut and OnCheckIn helpers share one list. The connection
                                // point is released only when the removed helper was the last one
                                // of either kind.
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
        /// The cast throws if container does not implement IConnectionPointContainer. No connection
        /// point is looked up here; that waits for the first add.
        /// </summary>
        public _INautilusLicensingControlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container);
        }
        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize stops the garbage collector from calling
        /// it again for this object.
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
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusLicensingControlEvents_SinkHelper helper = (_INautilusLicensingControlEvents_SinkHelper)m_aEventSinkHelpers[i];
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
    /// COM receiver for the process-XML events. ClassInterface None exposes only the implemented
    /// event interface to COM, and FHidden keeps the class out of type library browsers. Each
    /// helper is advised on the whole interface, so it receives every event. The provider fills
    /// only one delegate slot per helper, so only that event reaches managed code and the others
    /// fall through the null checks.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusProcessXMLControlEvents_SinkHelper : _INautilusProcessXMLControlEvents 
    {
        public _INautilusProcessXMLControlEvents_OnProcessXMLEventHandler m_OnProcessXMLDelegate;
        public _INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler m_OnProcessXMLFileDelegate;
        public _INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler m_OnProcessXMLWithResponseDelegate;
        public _INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler m_OnProcessXMLFileWithResponseDelegate;
        public _INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler m_OnSetImportOptionDelegate;
        public _INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler m_OnResetImportOptionsDelegate;
        public _INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler m_OnProcessXMLCacheResponseDelegate;
        public _INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler m_OnGetXMLResponseDelegate;
        /// <summary>
        /// Zero until the provider stores the cookie that Advise returned. Unadvise needs this
        /// value to drop this helper's connection.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The COM caller passes strResponseXML by reference, and the delegate takes it as out. A
        /// handler must therefore assign it, and that value goes back to the caller. With no
        /// handler attached, the caller's incoming value is returned unchanged.
        /// </summary>
        public void OnProcessXML(object xmlElement, ref string strResponseXML)
        {
            if (m_OnProcessXMLDelegate != null)
            {
                m_OnProcessXMLDelegate(xmlElement, out strResponseXML);
            }
        }
        public void OnProcessXMLFile(string strXMLPath, ref string strResponseXML)
        {
            if (m_OnProcessXMLFileDelegate != null)
            {
                m_OnProcessXMLFileDelegate(strXMLPath, out strResponseXML);
            }
        }
        /// <summary>
        /// xmlHandle is passed through to the handler untouched, typed as object. The response
        /// follows the same ref-to-out rule as OnProcessXML.
        /// </summary>
        public void OnProcessXMLWithResponse(object xmlElement, object xmlHandle, ref string strResponseXML)
        {
            if (m_OnProcessXMLWithResponseDelegate != null)
            {
                m_OnProcessXMLWithResponseDelegate(xmlElement, xmlHandle, out strResponseXML);
            }
        }
        public void OnProcessXMLFileWithResponse(string strXMLPath, object xmlHandle, ref string strResponseXML)
        {
            if (m_OnProcessXMLFileWithResponseDelegate != null)
            {
                m_OnProcessXMLFileWithResponseDelegate(strXMLPath, xmlHandle, out strResponseXML);
            }
        }
        public void OnSetImportOption(GalneNix.ProcessXMLOption eOption, GalneNix.ProcessXMLSetting eSetting)
        {
            if (m_OnSetImportOptionDelegate != null)
            {
                m_OnSetImportOptionDelegate(eOption, eSetting);
            }
        }
        public void OnResetImportOptions()
        {
            if (m_OnResetImportOptionsDelegate != null)
            {
                m_OnResetImportOptionsDelegate();
            }
        }
        /// <summary>
        /// strID is typed object, not string, so the handler receives whatever the COM caller
        /// passed.
        /// </summary>
        public void OnProcessXMLCacheResponse(object strID, ref string strResponseXML)
        {
            if (m_OnProcessXMLCacheResponseDelegate != null)
            {
                m_OnProcessXMLCacheResponseDelegate(strID, out strResponseXML);
            }
        }
        /// <summary>
        /// No response parameter here; the event only delivers xmlElement to the handler.
        /// </summary>
        public void OnGetXMLResponse(object xmlElement)
        {
            if (m_OnGetXMLResponseDelegate != null)
            {
                m_OnGetXMLResponseDelegate(xmlElement);
            }
        }
        /// <summary>
        /// Every slot starts null. The provider's add method fills exactly one of them after Advise
        /// succeeds.
        /// </summary>
        internal _INautilusProcessXMLControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProcessXMLDelegate = null;
            m_OnProcessXMLFileDelegate = null;
            m_OnProcessXMLWithResponseDelegate = null;
            m_OnProcessXMLFileWithResponseDelegate = null;
            m_OnSetImportOptionDelegate = null;
            m_OnResetImportOptionsDelegate = null;
            m_OnProcessXMLCacheResponseDelegate = null;
            m_OnGetXMLResponseDelegate = null;
        }
    }

    internal sealed partial class _INautilusProcessXMLControlEvents_EventProvider : _INautilusProcessXMLControlEvents_Event, System.IDisposable 
    {
        /// <summary>
        /// Same add and remove scheme as the licensing provider, applied to the eight process-XML
        /// events. All eight share one connection point, one helper list and one lock.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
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
            m_ConnectionPoint = pCP;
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
                helper.m_OnProcessXMLDelegate = h;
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
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    iIndex = 0;
                    if (0 < count)
                    {
                        do
                        {
                            helper = ((_INautilusProcessXMLControlEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                            if((helper.m_OnProcessXMLDelegate != null) && helper.m_OnProcessXMLDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(iIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The helper list is shared by all eight process-XML events, so
                                // the count here covers every event's helpers. The connection
                                // point is released only when the last handler of any event is
                                // removed, not when the last OnProcessXML handler goes.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Setting the list to null makes later removals no-ops until
                                    // an add runs Init again.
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
        /// One helper and one advisement per handler, as in add_OnProcessXML.
        /// </summary>
        public void add_OnProcessXMLFile(_INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler h)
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
                helper = new _INautilusProcessXMLControlEvents_SinkHelper();
                iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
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
                            if((helper.m_OnProcessXMLCacheResponseDelegate != null) && helper.m_OnProcessXMLCacheResponseDelegate.Equals(h))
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
                            if((helper.m_OnGetXMLResponseDelegate != null) && helper.m_OnGetXMLResponseDelegate.Equals(h))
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
        /// Only stores the container; a wrong type throws on the cast, and the connection point is
        /// found later, on the first add.
        /// </summary>
        public _INautilusProcessXMLControlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container);
        }
        /// <summary>
        /// Same as the licensing provider: Finalize runs now and is suppressed for the collector.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusProcessXMLControlEvents_OnProcessXMLEventHandler _INautilusProcessXMLControlEvents_Event.OnProcessXML { add { add_OnProcessXML(value); } remove { remove_OnProcessXML(value); } }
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
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusProcessXMLControlEvents_SinkHelper helper = (_INautilusProcessXMLControlEvents_SinkHelper)m_aEventSinkHelpers[i];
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
    /// COM receiver for the user-context queries. Unlike the XML sink, these methods return a value
    /// to the COM caller, taken from the single delegate the provider assigned.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _INautilusUserControlEvents_SinkHelper : _INautilusUserControlEvents 
    {
        public _INautilusUserControlEvents_OnGetOperatorNameEventHandler m_OnGetOperatorNameDelegate;
        public _INautilusUserControlEvents_OnGetOperatorIdEventHandler m_OnGetOperatorIdDelegate;
        public _INautilusUserControlEvents_OnGetRoleNameEventHandler m_OnGetRoleNameDelegate;
        public _INautilusUserControlEvents_OnGetRoleIdEventHandler m_OnGetRoleIdDelegate;
        public _INautilusUserControlEvents_OnGetWorkstationNameEventHandler m_OnGetWorkstationNameDelegate;
        public _INautilusUserControlEvents_OnGetWorkstationIdEventHandler m_OnGetWorkstationIdDelegate;
        public int m_dwCookie;
        /// <summary>
        /// With no handler attached, the name queries return null and the id queries return 0. The
        /// caller cannot tell an unhandled query from a handler that returned those same values.
        /// </summary>
        public string OnGetOperatorName()
        {
            if (m_OnGetOperatorNameDelegate != null)
            {
                return m_OnGetOperatorNameDelegate();
            }
            return null;
        }
        /// <summary>
        /// Ids are carried as double. The handler's value is returned as is, with no rounding or
        /// range check.
        /// </summary>
        public double OnGetOperatorId()
        {
            if (m_OnGetOperatorIdDelegate != null)
            {
                return m_OnGetOperatorIdDelegate();
            }
            return 0;
        }
        public string OnGetRoleName()
        {
            if (m_OnGetRoleNameDelegate != null)
            {
                return m_OnGetRoleNameDelegate();
            }
            return null;
        }
        public double OnGetRoleId()
        {
            if (m_OnGetRoleIdDelegate != null)
            {
                return m_OnGetRoleIdDelegate();
            }
            return 0;
        }
        public string OnGetWorkstationName()
        {
            if (m_OnGetWorkstationNameDelegate != null)
            {
                return m_OnGetWorkstationNameDelegate();
            }
            return null;
        }
        public double OnGetWorkstationId()
        {
            if (m_OnGetWorkstationIdDelegate != null)
            {
                return m_OnGetWorkstationIdDelegate();
            }
            return 0;
        }
        /// <summary>
        /// Starts with every slot null and the cookie at zero, so every query answers with null or
        /// 0 until a delegate is assigned.
        /// </summary>
        internal _INautilusUserControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnGetOperatorNameDelegate = null;
            m_OnGetOperatorIdDelegate = null;
            m_OnGetRoleNameDelegate = null;
            m_OnGetRoleIdDelegate = null;
            m_OnGetWorkstationNameDelegate = null;
            m_OnGetWorkstationIdDelegate = null;
        }
    }
}
