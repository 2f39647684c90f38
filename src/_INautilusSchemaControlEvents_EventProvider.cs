/*
 * Adapts a COM connection point to .NET events. Each of the sixteen events on the
 * _INautilusSchemaControlEvents_Event interface forwards to an add_ or remove_ method here. Every
 * add creates its own _INautilusSchemaControlEvents_SinkHelper, advises it on one shared
 * IConnectionPoint and records it in a list. The connection point is found lazily, through the
 * container given to the constructor, on the first add. It is released, and the list set to null,
 * when the last helper of any kind is removed or when Dispose runs Finalize. All of these methods
 * serialize on the provider object's own monitor, so adds, removes and cleanup never interleave.
 */
namespace GalneNix
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _INautilusSchemaControlEvents_EventProvider :
        _INautilusSchemaControlEvents_Event,
        System.IDisposable
    {
        // Connection Point Container object for this connection point.
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Every currently advised sink helper, one per subscription and of any event kind, in the
        /// order added. It is null before the first add and again after the last remove or
        /// Finalize. Init sets it together with m_ConnectionPoint, and each teardown clears both
        /// together.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The connection point found through the container. Null means nothing is advised, and the
        /// next add_ call runs Init to look it up again. Every helper in the list is advised on
        /// this one object, so it is released only when no helper remains.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        //'******************************************************/
        //'* constructors
        //'******************************************************/

        public _INautilusSchemaControlEvents_EventProvider(object pUnkCP)
        {
            // The cast throws InvalidCastException when the object does not expose
            // IConnectionPointContainer. No connection point is looked up here; that waits for the
            // first add_ call, so a provider with no subscribers makes no further COM calls.
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnkCP;
        }

        /// <summary>
        /// Runs the cleanup in Finalize and then tells the runtime not to finalize this object. A
        /// second call does nothing, because Finalize then finds m_ConnectionPoint null. An add_
        /// after Dispose runs Init again, since the connection point is null.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusSchemaControlEvents_OnEntityIdFromNameEventHandler _INautilusSchemaControlEvents_Event.OnEntityIdFromName { add { add_OnEntityIdFromName(value); } remove { remove_OnEntityIdFromName(value); } }
        event _INautilusSchemaControlEvents_OnEntityNameFromIdEventHandler _INautilusSchemaControlEvents_Event.OnEntityNameFromId { add { add_OnEntityNameFromId(value); } remove { remove_OnEntityNameFromId(value); } }
        event _INautilusSchemaControlEvents_OnEntityIconNamesEventHandler _INautilusSchemaControlEvents_Event.OnEntityIconNames { add { add_OnEntityIconNames(value); } remove { remove_OnEntityIconNames(value); } }
        event _INautilusSchemaControlEvents_OnGetEntityTableIdEventHandler _INautilusSchemaControlEvents_Event.OnGetEntityTableId { add { add_OnGetEntityTableId(value); } remove { remove_OnGetEntityTableId(value); } }
        event _INautilusSchemaControlEvents_OnGetEntityKeyFieldIdEventHandler _INautilusSchemaControlEvents_Event.OnGetEntityKeyFieldId { add { add_OnGetEntityKeyFieldId(value); } remove { remove_OnGetEntityKeyFieldId(value); } }
        event _INautilusSchemaControlEvents_OnGetEntityNameFieldIdEventHandler _INautilusSchemaControlEvents_Event.OnGetEntityNameFieldId { add { add_OnGetEntityNameFieldId(value); } remove { remove_OnGetEntityNameFieldId(value); } }
        event _INautilusSchemaControlEvents_OnGetEntityFilterIdEventHandler _INautilusSchemaControlEvents_Event.OnGetEntityFilterId { add { add_OnGetEntityFilterId(value); } remove { remove_OnGetEntityFilterId(value); } }
        event _INautilusSchemaControlEvents_OnGetTableDatabaseNameEventHandler _INautilusSchemaControlEvents_Event.OnGetTableDatabaseName { add { add_OnGetTableDatabaseName(value); } remove { remove_OnGetTableDatabaseName(value); } }
        event _INautilusSchemaControlEvents_OnGetFieldDatabaseNameEventHandler _INautilusSchemaControlEvents_Event.OnGetFieldDatabaseName { add { add_OnGetFieldDatabaseName(value); } remove { remove_OnGetFieldDatabaseName(value); } }
        event _INautilusSchemaControlEvents_OnGetTableExtraTableIdEventHandler _INautilusSchemaControlEvents_Event.OnGetTableExtraTableId { add { add_OnGetTableExtraTableId(value); } remove { remove_OnGetTableExtraTableId(value); } }
        event _INautilusSchemaControlEvents_OnGetTableKeyFieldIdEventHandler _INautilusSchemaControlEvents_Event.OnGetTableKeyFieldId { add { add_OnGetTableKeyFieldId(value); } remove { remove_OnGetTableKeyFieldId(value); } }
        event _INautilusSchemaControlEvents_OnGetFieldTableIdEventHandler _INautilusSchemaControlEvents_Event.OnGetFieldTableId { add { add_OnGetFieldTableId(value); } remove { remove_OnGetFieldTableId(value); } }
        event _INautilusSchemaControlEvents_OnCheckFieldInTableEventHandler _INautilusSchemaControlEvents_Event.OnCheckFieldInTable { add { add_OnCheckFieldInTable(value); } remove { remove_OnCheckFieldInTable(value); } }
        event _INautilusSchemaControlEvents_OnGetTableIdFromDatabaseNameEventHandler _INautilusSchemaControlEvents_Event.OnGetTableIdFromDatabaseName { add { add_OnGetTableIdFromDatabaseName(value); } remove { remove_OnGetTableIdFromDatabaseName(value); } }
        event _INautilusSchemaControlEvents_OnGetTableAllowVersioningEventHandler _INautilusSchemaControlEvents_Event.OnGetTableAllowVersioning { add { add_OnGetTableAllowVersioning(value); } remove { remove_OnGetTableAllowVersioning(value); } }
        event _INautilusSchemaControlEvents_OnGetEntitySecurityItemPrefixEventHandler _INautilusSchemaControlEvents_Event.OnGetEntitySecurityItemPrefix { add { add_OnGetEntitySecurityItemPrefix(value); } remove { remove_OnGetEntitySecurityItemPrefix(value); } }

        /// <summary>
        /// The finalization cleanup that Dispose runs: under the provider's lock, every advised sink
        /// helper is unadvised and the connection point released, leaving both fields null as the last
        /// remove does. A failure during the cleanup is not passed on.
        /// </summary>
        public void Finalize()
        {
            // Monitor.Enter with a lockTaken flag lets the finally block release the monitor only
            // if it was actually acquired. It is the same monitor that lock (this) takes in every
            // add_ and remove_ method, so cleanup cannot run in the middle of a subscription
            // change.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null when no add has run, when the last subscription was already removed, or
                // when cleanup already ran; then nothing is left to unadvise or release.
                if (m_ConnectionPoint != null)
                {
                    // No helper is removed from the list inside this loop, so the indexes stay
                    // valid. If any Unadvise throws, the catch below ends the cleanup, and the
                    // release and the nulling of both fields that follow are skipped.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusSchemaControlEvents_SinkHelper helper = (_INautilusSchemaControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The cookie that Advise returned when the helper was added identifies
                        // exactly that one advise on the connection point.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // ReleaseComObject drops the runtime wrapper's reference to the connection
                    // point. Clearing the field afterward makes a later add_ look it up afresh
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
                // Calling Exit without a successful Enter would throw
                // SynchronizationLockException, hence the flag check.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Looks up the connection point for one fixed event interface and starts an empty helper
        /// list. It is called only under the provider's lock and only while m_ConnectionPoint is
        /// null. FindConnectionPoint reports a failing HRESULT as an exception before either field
        /// is written, so the calling add_ fails without changing state.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Guid(byte[]) requires exactly 16 bytes and takes them as the identifier of the
            // outgoing interface whose connection point is requested.
            Guid eventId =
                new Guid(new byte[] { 0x09, 0xE5, 0x40, 0x2C,
                                      0xCF, 0x0B, 0xF7, 0x47,
                                      0x82, 0xBB, 0xB9, 0x09,
                                      0xF6, 0xE5, 0x55, 0x0F }
                        );
            // The connection point comes back through the out parameter and is stored in the field
            // only after the call returns.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A new list is always created because every teardown sets the previous one to null.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. The connection point is looked up if needed and a fresh sink
        /// helper is advised on it. The helper keeps the returned cookie and the handler so that
        /// remove_OnEntityIdFromName can find and unadvise it. Adding the same delegate twice
        /// advises two helpers, and each needs its own remove.
        /// </summary>
        public void add_OnEntityIdFromName(_INautilusSchemaControlEvents_OnEntityIdFromNameEventHandler pDelegate)
        {
            lock (this)
            {
                // Lazy setup: the first add after construction, or after the last remove, runs
                // Init; later adds reuse the same connection point.
                if (m_ConnectionPoint == null)
                    Init();
                // One helper per subscription, even for the same event, so each subscription has
                // its own cookie and can be unadvised alone.
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list. If Init ran just
                // before, the connection point stays set with an empty list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie must be kept because Unadvise, in the remove_ methods and in
                // Finalize, takes only the cookie and not the sink.
                sinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is assigned here. That is how each remove_ method
                // tells its own subscriptions apart from the others in the shared list.
                sinkHelper.m_OnEntityIdFromNameDelegate = pDelegate;
                // Added under the same lock that remove_ and Finalize take, so they see either the
                // complete helper or none.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper, in list order, whose OnEntityIdFromName delegate equals
        /// pDelegate: it is taken out of the list and unadvised by its cookie. A delegate that was
        /// never added, or a call when nothing is subscribed, changes nothing and throws nothing.
        /// </summary>
        public void remove_OnEntityIdFromName(_INautilusSchemaControlEvents_OnEntityIdFromNameEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                // Null before any add and after teardown; the method then has nothing to search.
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        // Delegate.Equals compares target and method, so a separately created
                        // delegate for the same method on the same object also matches. Helpers
                        // created by other add_ methods never assign this field, so they are
                        // skipped.
                        if (sinkHelper.m_OnEntityIdFromNameDelegate != null && sinkHelper.m_OnEntityIdFromNameDelegate.Equals(pDelegate))
                        {
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws, the entry is already gone and Finalize will not try it
                            // again.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was taken before RemoveAt, so count <= 1 means the list is now
                            // empty. Example: with one OnEntityIdFromName and one
                            // OnGetFieldTableId subscription, count is 2 here and the connection
                            // point stays. Removing the other one later sees count 1 and releases
                            // it. Handlers of every event kind share this one connection point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving right away matters: the loop bound is the old count and the
                            // list has shifted, so continuing could read past its end. It also
                            // means one call removes at most one subscription.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence as add_OnEntityIdFromName, storing the handler in the helper's
        /// OnEntityNameFromId field. The helper joins the single list shared by all event kinds, so
        /// it also keeps the connection point alive for the others.
        /// </summary>
        public void add_OnEntityNameFromId(_INautilusSchemaControlEvents_OnEntityNameFromIdEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEntityNameFromIdDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Searches only helpers whose OnEntityNameFromId field is set and equals pDelegate.
        /// Removing the last helper of any kind releases the shared connection point.
        /// </summary>
        public void remove_OnEntityNameFromId(_INautilusSchemaControlEvents_OnEntityNameFromIdEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnEntityNameFromIdDelegate != null && sinkHelper.m_OnEntityNameFromIdDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnEntityIconNames handler through its own newly advised helper. The lock
        /// makes the lazy Init and the Advise one step, so two threads adding at once cannot both
        /// run Init.
        /// </summary>
        public void add_OnEntityIconNames(_INautilusSchemaControlEvents_OnEntityIconNamesEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEntityIconNamesDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// If pDelegate was added twice, this removes only the earlier of its two helpers; the
        /// other stays advised until a second remove.
        /// </summary>
        public void remove_OnEntityIconNames(_INautilusSchemaControlEvents_OnEntityIconNamesEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnEntityIconNamesDelegate != null && sinkHelper.m_OnEntityIconNamesDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnGetEntityTableId subscription. With n helpers already listed, this one becomes
        /// entry n and keeps the connection point in use until it and all the others are removed.
        /// </summary>
        public void add_OnGetEntityTableId(_INautilusSchemaControlEvents_OnGetEntityTableIdEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetEntityTableIdDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// A linear search over the whole shared list, so its cost grows with the subscriptions of
        /// every event kind, not only this one.
        /// </summary>
        public void remove_OnGetEntityTableId(_INautilusSchemaControlEvents_OnGetEntityTableIdEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetEntityTableIdDelegate != null && sinkHelper.m_OnGetEntityTableIdDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null pDelegate is still advised and listed. Its remove cannot find it, since the match
        /// requires a non-null field, so only Finalize unadvises it.
        /// </summary>
        public void add_OnGetEntityKeyFieldId(_INautilusSchemaControlEvents_OnGetEntityKeyFieldIdEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetEntityKeyFieldIdDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// A null pDelegate matches nothing here, since the field must be non-null and a non-null
        /// delegate never equals null, so the call returns without effect.
        /// </summary>
        public void remove_OnGetEntityKeyFieldId(_INautilusSchemaControlEvents_OnGetEntityKeyFieldIdEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetEntityKeyFieldIdDelegate != null && sinkHelper.m_OnGetEntityKeyFieldIdDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers the OnGetEntityNameFieldId handler on a new helper advised on the shared
        /// connection point. The helper is then stored so that both its remove_ method and Finalize
        /// can reach its cookie.
        /// </summary>
        public void add_OnGetEntityNameFieldId(_INautilusSchemaControlEvents_OnGetEntityNameFieldIdEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetEntityNameFieldIdDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// After a match, Unadvise uses that helper's own cookie. Other subscriptions to the same
        /// event, even ones with equal handlers added later, stay advised.
        /// </summary>
        public void remove_OnGetEntityNameFieldId(_INautilusSchemaControlEvents_OnGetEntityNameFieldIdEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetEntityNameFieldIdDelegate != null && sinkHelper.m_OnGetEntityNameFieldIdDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs Init only when m_ConnectionPoint is null, so a provider that already lost its last
        /// subscription finds the connection point again here.
        /// </summary>
        public void add_OnGetEntityFilterId(_INautilusSchemaControlEvents_OnGetEntityFilterIdEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetEntityFilterIdDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Works like the other remove_ methods but tests the helper's OnGetEntityFilterId field.
        /// When this is the only helper left, the connection point is released and both fields
        /// become null.
        /// </summary>
        public void remove_OnGetEntityFilterId(_INautilusSchemaControlEvents_OnGetEntityFilterIdEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetEntityFilterIdDelegate != null && sinkHelper.m_OnGetEntityFilterIdDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cookie is copied into the helper before the helper enters the list, so any later
        /// search finds an entry that can be unadvised.
        /// </summary>
        public void add_OnGetTableDatabaseName(_INautilusSchemaControlEvents_OnGetTableDatabaseNameEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetTableDatabaseNameDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Holds the provider's lock for the whole search, so a concurrent add cannot change the
        /// list or start a fresh Init while an entry is being removed.
        /// </summary>
        public void remove_OnGetTableDatabaseName(_INautilusSchemaControlEvents_OnGetTableDatabaseNameEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetTableDatabaseNameDelegate != null && sinkHelper.m_OnGetTableDatabaseNameDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnGetFieldDatabaseName handler. If Advise fails, the exception reaches the
        /// caller of the event's add accessor and nothing is listed.
        /// </summary>
        public void add_OnGetFieldDatabaseName(_INautilusSchemaControlEvents_OnGetFieldDatabaseNameEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetFieldDatabaseNameDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Finds the subscription by delegate equality, not by the sink helper, so the caller needs
        /// only the handler it subscribed with.
        /// </summary>
        public void remove_OnGetFieldDatabaseName(_INautilusSchemaControlEvents_OnGetFieldDatabaseNameEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetFieldDatabaseNameDelegate != null && sinkHelper.m_OnGetFieldDatabaseNameDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnGetTableExtraTableId subscription. As in every add_ method, the helper is
        /// advised before its delegate field is assigned, and both happen inside the lock.
        /// </summary>
        public void add_OnGetTableExtraTableId(_INautilusSchemaControlEvents_OnGetTableExtraTableIdEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetTableExtraTableIdDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Example: three helpers are listed and this event's is at index 1. count is 3, index 1
        /// matches, the list shrinks to two, and the connection point stays.
        /// </summary>
        public void remove_OnGetTableExtraTableId(_INautilusSchemaControlEvents_OnGetTableExtraTableIdEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetTableExtraTableIdDelegate != null && sinkHelper.m_OnGetTableExtraTableIdDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnGetTableKeyFieldId handler. After Dispose this reopens the connection
        /// point through m_ConnectionPointContainer, which no method here ever clears.
        /// </summary>
        public void add_OnGetTableKeyFieldId(_INautilusSchemaControlEvents_OnGetTableKeyFieldIdEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetTableKeyFieldIdDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Leaves the list untouched when no OnGetTableKeyFieldId helper holds an equal delegate;
        /// the loop then runs up to count and ends normally.
        /// </summary>
        public void remove_OnGetTableKeyFieldId(_INautilusSchemaControlEvents_OnGetTableKeyFieldIdEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetTableKeyFieldIdDelegate != null && sinkHelper.m_OnGetTableKeyFieldIdDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnGetFieldTableId subscription. Every add_ call builds a separate COM
        /// connection, so n handlers for one event mean n Advise calls and n cookies.
        /// </summary>
        public void add_OnGetFieldTableId(_INautilusSchemaControlEvents_OnGetFieldTableIdEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetFieldTableIdDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnGetFieldTableId subscription; the break keeps the shifted list and the
        /// stale count from being read any further.
        /// </summary>
        public void remove_OnGetFieldTableId(_INautilusSchemaControlEvents_OnGetFieldTableIdEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetFieldTableIdDelegate != null && sinkHelper.m_OnGetFieldTableIdDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnCheckFieldInTable handler under the same rules: lazy Init, one helper
        /// and one cookie per call, appended at the end of the shared list.
        /// </summary>
        public void add_OnCheckFieldInTable(_INautilusSchemaControlEvents_OnCheckFieldInTableEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCheckFieldInTableDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Search order is the order of adds, so among equal delegates the oldest
        /// OnCheckFieldInTable subscription is the one removed.
        /// </summary>
        public void remove_OnCheckFieldInTable(_INautilusSchemaControlEvents_OnCheckFieldInTableEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnCheckFieldInTableDelegate != null && sinkHelper.m_OnCheckFieldInTableDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnGetTableIdFromDatabaseName handler. If this is the first subscription since
        /// teardown, Init creates the list that the Add call below writes to.
        /// </summary>
        public void add_OnGetTableIdFromDatabaseName(_INautilusSchemaControlEvents_OnGetTableIdFromDatabaseNameEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetTableIdFromDatabaseNameDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Returns at once when the list is null, for example after Dispose, so removing handlers
        /// after disposal does not touch the released connection point.
        /// </summary>
        public void remove_OnGetTableIdFromDatabaseName(_INautilusSchemaControlEvents_OnGetTableIdFromDatabaseNameEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetTableIdFromDatabaseNameDelegate != null && sinkHelper.m_OnGetTableIdFromDatabaseNameDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnGetTableAllowVersioning subscription. The helper's cookie is the only link
        /// back to this advise, so it is stored before the helper is listed.
        /// </summary>
        public void add_OnGetTableAllowVersioning(_INautilusSchemaControlEvents_OnGetTableAllowVersioningEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetTableAllowVersioningDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// When the matching helper was the list's only entry, this call releases the connection
        /// point that the helpers of all events shared.
        /// </summary>
        public void remove_OnGetTableAllowVersioning(_INautilusSchemaControlEvents_OnGetTableAllowVersioningEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetTableAllowVersioningDelegate != null && sinkHelper.m_OnGetTableAllowVersioningDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnGetEntitySecurityItemPrefix handler with the same lazy-connect, advise and
        /// record sequence as every other add_ method.
        /// </summary>
        public void add_OnGetEntitySecurityItemPrefix(_INautilusSchemaControlEvents_OnGetEntitySecurityItemPrefixEventHandler pDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INautilusSchemaControlEvents_SinkHelper sinkHelper = new _INautilusSchemaControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetEntitySecurityItemPrefixDelegate = pDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnGetEntitySecurityItemPrefix subscription. Like the other remove_ methods
        /// and Finalize, it can release the connection point and set both fields to null.
        /// </summary>
        public void remove_OnGetEntitySecurityItemPrefix(_INautilusSchemaControlEvents_OnGetEntitySecurityItemPrefixEventHandler pDelegate)
        {
            lock (this)
            {
                int count, index;
                _INautilusSchemaControlEvents_SinkHelper sinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_INautilusSchemaControlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if (sinkHelper.m_OnGetEntitySecurityItemPrefixDelegate != null && sinkHelper.m_OnGetEntitySecurityItemPrefixDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
