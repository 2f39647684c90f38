/*
 * Lets managed code subscribe to the seven events of a COM event source through the
 * connection-point protocol. The constructor only stores the source's connection-point container;
 * the first handler added runs Init, which looks up one connection point and creates the shared
 * list of sink helpers. Each add creates a sink helper holding one delegate, advises it to the
 * connection point and keeps it with its cookie. Each remove unadvises the first helper whose
 * delegate for that event equals the handler, and releases the connection point once the list
 * empties. All of these, Dispose included, lock on the provider instance.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _INautilusSystemControlEvents_EventProvider : _INautilusSystemControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can look up the connection point
        /// again after the last handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One list shared by all seven events, so its Count covers helpers of every event. It is
        /// null until the first add and again after the last remove or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not yet subscribed or fully torn down; every add tests this field to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from an add accessor, with the lock held and m_ConnectionPoint null. It
        /// replaces any previous list with an empty one, so stale helpers never carry over into a
        /// new connection.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint localConnectionPoint = null;
            // These bytes form the GUID of the outgoing interface whose connection point is
            // requested from the container.
            Guid eventId = new Guid(new byte[] { 0xE1, 0x13, 0xFF, 0xA4, 0x76, 0x9B, 0x1D, 0x4D, 0xBC, 0x1B, 0x3E, 0x35, 0x63, 0x04, 0x0C, 0xBB });
            // If the container does not expose that connection point, this call fails and the
            // exception leaves through the calling add. m_ConnectionPoint then stays null, and the
            // next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out localConnectionPoint);
            this.m_ConnectionPoint = localConnectionPoint;
            // The list is created after the lookup, so a failed lookup leaves the list as it was.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add makes its own helper and cookie, so adding the same handler twice advises twice
        /// and needs two removes to detach fully.
        /// </summary>
        public event _INautilusSystemControlEvents_OnGetProductEventHandler OnGetProduct
        {
            add
            {
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    // The overload with a ref flag lets the finally block call Exit only when the
                    // lock was really taken, so an exception during Enter does not unbalance the
                    // monitor.
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    // Lazy start: the connection is set up on the first add and again on the first
                    // add after a full teardown.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Only this event's delegate field is set on the new helper, so a helper
                    // serves exactly one handler of one event.
                    sinkHelper = new _INautilusSystemControlEvents_SinkHelper();
                    localCookie = 0;
                    // Advise registers the helper with the COM source and returns the cookie that
                    // Unadvise needs later. If Advise throws, the helper is never stored and
                    // nothing has to be undone.
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    // The cookie is stored before the helper enters the list, so every listed
                    // helper can be unadvised by remove or Dispose.
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnGetProductDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Removing a handler that was never added, or removing one after Dispose, does
            // nothing, because the search finds no match or the list is null.
            remove
            {
                int index;
                int count;
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    // The list is null before the first add and after teardown, and that case is
                    // treated as having nothing to remove.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Count is read once before the loop. This is safe because the loop stops
                        // right after the single RemoveAt.
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        while (index < count)
                        {
                            sinkHelper = (_INautilusSystemControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers made for other events are passed over here by this null
                            // check. Equals compares delegates by target and method, so a handler
                            // built again from the same method and object still matches.
                            if ((sinkHelper.m_OnGetProductDelegate != null) && sinkHelper.m_OnGetProductDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise. If Unadvise throws,
                                // the entry is already gone and will not be unadvised again by
                                // Dispose.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so 1 means the list is now
                                // empty. With one OnGetProduct and one OnGetCompany helper, count
                                // is 2 and the connection point stays; the later remove of the
                                // other handler sees count 1 and tears everything down.
                                if (count <= 1)
                                {
                                    // The managed reference to the connection point is released
                                    // when no helper of any event is left. The next add then runs
                                    // Init and looks it up again from the container.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed, so a handler added several
                                // times is detached one copy per remove.
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove logic as OnGetProduct, using the helper's OnGetCompany delegate
        /// field.
        /// </summary>
        public event _INautilusSystemControlEvents_OnGetCompanyEventHandler OnGetCompany
        {
            add
            {
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    // Adds and removes for all events share this lock, so the check of
                    // m_ConnectionPoint and the Advise cannot interleave with a teardown on
                    // another thread.
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _INautilusSystemControlEvents_SinkHelper();
                    localCookie = 0;
                    // A helper shares the connection point with helpers of other events; the COM
                    // source calls each advised helper, and the helper's single set field decides
                    // which handler runs.
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnGetCompanyDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                int index;
                int count;
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        while (index < count)
                        {
                            sinkHelper = (_INautilusSystemControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A helper from another event has no OnGetCompany delegate, so it
                            // fails this test and the search moves on to the next index.
                            if ((sinkHelper.m_OnGetCompanyDelegate != null) && sinkHelper.m_OnGetCompanyDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // This runs even while other events still had handlers before
                                    // this call? No: it runs only when this helper was the only
                                    // entry left in the list shared by all events.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern as the other events, keyed on the helper's OnGetVersion
        /// delegate field.
        /// </summary>
        public event _INautilusSystemControlEvents_OnGetVersionEventHandler OnGetVersion
        {
            add
            {
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _INautilusSystemControlEvents_SinkHelper();
                    localCookie = 0;
                    // Each Advise produces a separate cookie, so two helpers on one connection
                    // point are unadvised independently.
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnGetVersionDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                int index;
                int count;
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        while (index < count)
                        {
                            sinkHelper = (_INautilusSystemControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGetVersionDelegate != null) && sinkHelper.m_OnGetVersionDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The list had three entries, for example, so count is 3 and the
                                // connection point stays open for the two helpers that remain.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern, keyed on the helper's OnGetOsType delegate field.
        /// </summary>
        public event _INautilusSystemControlEvents_OnGetOsTypeEventHandler OnGetOsType
        {
            add
            {
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        // After a full teardown through any event's remove, this add starts a
                        // fresh connection.
                        this.Init();
                    }
                    sinkHelper = new _INautilusSystemControlEvents_SinkHelper();
                    localCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnGetOsTypeDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                int index;
                int count;
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        while (index < count)
                        {
                            sinkHelper = (_INautilusSystemControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A null handler never matches, because the stored delegate is tested
                            // for null and then compared with Equals.
                            if ((sinkHelper.m_OnGetOsTypeDelegate != null) && sinkHelper.m_OnGetOsTypeDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern, keyed on the helper's OnGetCpuType delegate field.
        /// </summary>
        public event _INautilusSystemControlEvents_OnGetCpuTypeEventHandler OnGetCpuType
        {
            add
            {
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _INautilusSystemControlEvents_SinkHelper();
                    localCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnGetCpuTypeDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                int index;
                int count;
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        while (index < count)
                        {
                            sinkHelper = (_INautilusSystemControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGetCpuTypeDelegate != null) && sinkHelper.m_OnGetCpuTypeDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs under the lock, so Dispose cannot unadvise this
                                // same cookie a second time at the same moment.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern, keyed on the helper's OnGetComputerName delegate field.
        /// </summary>
        public event _INautilusSystemControlEvents_OnGetComputerNameEventHandler OnGetComputerName
        {
            add
            {
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _INautilusSystemControlEvents_SinkHelper();
                    localCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnGetComputerNameDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                int index;
                int count;
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        while (index < count)
                        {
                            sinkHelper = (_INautilusSystemControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGetComputerNameDelegate != null) && sinkHelper.m_OnGetComputerNameDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie stored by add identifies exactly this helper's
                                // advise; other helpers on the connection point stay registered.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern, keyed on the helper's OnGetComputerDetails delegate field.
        /// </summary>
        public event _INautilusSystemControlEvents_OnGetComputerDetailsEventHandler OnGetComputerDetails
        {
            add
            {
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _INautilusSystemControlEvents_SinkHelper();
                    localCookie = 0;
                    // The advise happens under the lock, so a concurrent remove or Dispose sees
                    // either no helper or a helper with its cookie already set.
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnGetComputerDetailsDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                int index;
                int count;
                _INautilusSystemControlEvents_SinkHelper sinkHelper;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        while (index < count)
                        {
                            sinkHelper = (_INautilusSystemControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGetComputerDetailsDelegate != null) && sinkHelper.m_OnGetComputerDetailsDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
                finally
                {
                    if (locktaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws if container is not a connection-point container. No connection point is
        /// looked up here; that waits for the first add.
        /// </summary>
        public _INautilusSystemControlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the same cleanup as Finalize, then stops the runtime from finalizing this object
        /// again. Calling Dispose more than once is harmless, because the cleanup skips everything
        /// once m_ConnectionPoint is null.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // The call comes after the cleanup, so finalization is suppressed only once the
            // cleanup has run.
            System.GC.SuppressFinalize(this);
        }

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
                // A null connection point means nothing is advised; the list is then null too,
                // because every teardown clears both fields together.
                if (m_ConnectionPoint != null)
                {
                    // Init sets both fields, so a non-null connection point implies a list, which
                    // may be empty.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusSystemControlEvents_SinkHelper helper = (_INautilusSystemControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // An Unadvise that throws skips the rest of this block, including the
                        // release. The catch then absorbs the exception, and both fields stay set.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Unlike remove, this releases the connection point even while handlers are
                    // still attached. Later events no longer reach them, and a new add reconnects
                    // through Init.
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
                // The lock is released even when the cleanup failed and the exception was
                // swallowed.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
