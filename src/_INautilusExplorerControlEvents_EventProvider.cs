/*
 * Bridges .NET event subscriptions to the COM connection point of the explorer control's event
 * interface. Each add_ method takes the provider's lock and, on first use, finds the connection
 * point through Init. It then wraps the handler in a new sink helper, advises that helper and
 * keeps it, with its cookie, in a shared list. Each remove_ method finds the first helper holding
 * an equal handler for its event, unadvises it and drops it from the list. When the last helper
 * goes, the connection point is released and both fields return to null, so the next add starts
 * again from Init. Dispose unadvises whatever helpers remain.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace GalneNix
{

    internal sealed partial class _INautilusExplorerControlEvents_EventProvider : _INautilusExplorerControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime; Init queries it each
        /// time the connection point has to be found again after a full teardown.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in subscription order, each with its own
        /// cookie and a single handler. It is null until the first add, and null again after the
        /// last helper is removed or Dispose runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The add_ methods test this field and the remove_ methods test the helper list to decide
        /// what to do; both are set together in Init and cleared together on the last remove or in
        /// Finalize.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the lock, by an add_ method, when no connection point is held. The
        /// GUID names the outgoing event interface whose connection point is requested from the
        /// container, and a fresh empty helper list is started alongside it.
        /// </summary>
        private void Init()
        {
            var guid = new Guid("ce149e5e-a22b-4795-a2f1-14d043306f60");
            IConnectionPoint cp = null;
            // If the container does not offer this interface, the call throws. Both fields then
            // keep their old values, and the exception leaves the add_ method that called Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Every call advises a new sink helper, even for a handler that is already subscribed.
        /// Adding the same handler twice therefore gives two helpers and two callbacks per event,
        /// and it takes two removes to stop both.
        /// </summary>
        public void add_OnGetDisplayColumns(_INautilusExplorerControlEvents_OnGetDisplayColumnsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                // Locks on the provider object itself; every add_, remove_ and Finalize call takes
                // this same lock, so the list and the connection point change one call at a time.
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusExplorerControlEvents_SinkHelper();
                cookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // needs later. If Advise throws, the helper is never stored, and the exception
                // leaves the method after the lock is released.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set; the helper's other event fields stay null,
                // so this helper forwards only OnGetDisplayColumns.
                eventSinkHelper.m_OnGetDisplayColumnsDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Removes at most one subscription: the first helper, in subscription order, whose
        /// OnGetDisplayColumns handler equals eventSink. A handler that was never added, or a call
        /// made while nothing is subscribed, changes nothing.
        /// </summary>
        public void remove_OnGetDisplayColumns(_INautilusExplorerControlEvents_OnGetDisplayColumnsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A null list here means nothing is subscribed, either before the first add or
                // after the last remove or Dispose.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before any removal. The loop breaks right after RemoveAt, so
                    // it never walks the indices that the removal shifts.
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            eventSinkHelper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so a separately built
                            // delegate for the same instance method still matches. Helpers created
                            // by other add_ methods have this field null and are skipped.
                            if (eventSinkHelper.m_OnGetDisplayColumnsDelegate != null && eventSinkHelper.m_OnGetDisplayColumnsDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so this test is true only
                                // when the removed helper was the last one. Example: with 3
                                // helpers, removing one leaves 2 and keeps the connection. With 1
                                // helper, the list becomes empty, the connection point is released
                                // and both fields go back to null, so the next add calls Init
                                // again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnGetDisplayColumns, except the new helper carries only the
        /// OnGetEntityColumns handler.
        /// </summary>
        public void add_OnGetEntityColumns(_INautilusExplorerControlEvents_OnGetEntityColumnsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusExplorerControlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnGetEntityColumnsDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches only helpers whose OnGetEntityColumns delegate equals eventSink. The list and
        /// the connection point are shared across all events, though, so removing the one remaining
        /// helper of any event releases the connection for every event.
        /// </summary>
        public void remove_OnGetEntityColumns(_INautilusExplorerControlEvents_OnGetEntityColumnsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            eventSinkHelper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_OnGetEntityColumnsDelegate != null && eventSinkHelper.m_OnGetEntityColumnsDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs after RemoveAt, so if it throws, the helper is
                                // already gone from the list while its cookie may still be
                                // advised.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as the other add_ methods: one new helper and one cookie per call, with
        /// only the OnGetFolderArguments delegate filled in.
        /// </summary>
        public void add_OnGetFolderArguments(_INautilusExplorerControlEvents_OnGetFolderArgumentsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusExplorerControlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnGetFolderArgumentsDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Searches by the OnGetFolderArguments delegate alone, so it cannot remove a helper that
        /// another event's add_ created, even one holding the same target object.
        /// </summary>
        public void remove_OnGetFolderArguments(_INautilusExplorerControlEvents_OnGetFolderArgumentsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            eventSinkHelper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_OnGetFolderArgumentsDelegate != null && eventSinkHelper.m_OnGetFolderArgumentsDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Creates and advises a helper whose only non-null handler is the OnPerformCommandById
        /// delegate, then stores it under the shared lock.
        /// </summary>
        public void add_OnPerformCommandById(_INautilusExplorerControlEvents_OnPerformCommandByIdEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusExplorerControlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPerformCommandByIdDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first matching OnPerformCommandById subscription. When the list held only
        /// that helper, it also tears the connection down.
        /// </summary>
        public void remove_OnPerformCommandById(_INautilusExplorerControlEvents_OnPerformCommandByIdEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            eventSinkHelper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_OnPerformCommandByIdDelegate != null && eventSinkHelper.m_OnPerformCommandByIdDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an OnPerformCommandByName subscription as its own advised helper; earlier
        /// subscriptions, for this event or any other, are left untouched.
        /// </summary>
        public void add_OnPerformCommandByName(_INautilusExplorerControlEvents_OnPerformCommandByNameEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusExplorerControlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnPerformCommandByNameDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only the first helper whose OnPerformCommandByName handler equals eventSink is
        /// unadvised. A duplicate added later stays subscribed until a further remove.
        /// </summary>
        public void remove_OnPerformCommandByName(_INautilusExplorerControlEvents_OnPerformCommandByNameEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            eventSinkHelper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_OnPerformCommandByNameDelegate != null && eventSinkHelper.m_OnPerformCommandByNameDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Advises a new helper for OnGetChildRecords; Init runs first if no connection point is
        /// currently held.
        /// </summary>
        public void add_OnGetChildRecords(_INautilusExplorerControlEvents_OnGetChildRecordsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusExplorerControlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnGetChildRecordsDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Walks the helpers in the order they were added and stops at the first OnGetChildRecords
        /// match.
        /// </summary>
        public void remove_OnGetChildRecords(_INautilusExplorerControlEvents_OnGetChildRecordsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            eventSinkHelper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_OnGetChildRecordsDelegate != null && eventSinkHelper.m_OnGetChildRecordsDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Advises a helper for OnDestroyRecordSet; apart from the delegate field it fills in, the
        /// steps match every other add_ method.
        /// </summary>
        public void add_OnDestroyRecordSet(_INautilusExplorerControlEvents_OnDestroyRecordSetEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusExplorerControlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnDestroyRecordSetDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnDestroyRecordSet handler. The connection is released only if the list
        /// contained nothing but that helper.
        /// </summary>
        public void remove_OnDestroyRecordSet(_INautilusExplorerControlEvents_OnDestroyRecordSetEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            eventSinkHelper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_OnDestroyRecordSetDelegate != null && eventSinkHelper.m_OnDestroyRecordSetDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an OnGetFilteredRecords subscription as a separately advised helper with its own
        /// cookie.
        /// </summary>
        public void add_OnGetFilteredRecords(_INautilusExplorerControlEvents_OnGetFilteredRecordsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusExplorerControlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnGetFilteredRecordsDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Finds the first helper whose OnGetFilteredRecords delegate equals eventSink, then
        /// removes and unadvises it.
        /// </summary>
        public void remove_OnGetFilteredRecords(_INautilusExplorerControlEvents_OnGetFilteredRecordsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            eventSinkHelper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_OnGetFilteredRecordsDelegate != null && eventSinkHelper.m_OnGetFilteredRecordsDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Advises a helper carrying only the OnGetRecords handler and appends it to the shared
        /// list.
        /// </summary>
        public void add_OnGetRecords(_INautilusExplorerControlEvents_OnGetRecordsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusExplorerControlEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnGetRecordsDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnGetRecords subscription that equals eventSink. If that helper was
        /// the only entry, the connection point is also released.
        /// </summary>
        public void remove_OnGetRecords(_INautilusExplorerControlEvents_OnGetRecordsEventHandler eventSink)
        {
            _INautilusExplorerControlEvents_SinkHelper eventSinkHelper;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            eventSinkHelper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_OnGetRecordsDelegate != null && eventSinkHelper.m_OnGetRecordsDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container, cast to IConnectionPointContainer; the cast throws if the
        /// object does not implement that interface. No connection point is looked up until the
        /// first add.
        /// </summary>
        public _INautilusExplorerControlEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Runs the cleanup in Finalize, then tells the garbage collector not to call the finalizer
        /// for this object. A second call does nothing, because Finalize then finds the connection
        /// point already null.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusExplorerControlEvents_OnGetDisplayColumnsEventHandler _INautilusExplorerControlEvents_Event.OnGetDisplayColumns { add { add_OnGetDisplayColumns(value); } remove { remove_OnGetDisplayColumns(value); } }
        /// <summary>
        /// These are explicit interface implementations, so callers subscribe either through the
        /// _INautilusExplorerControlEvents_Event interface or by calling the add_ and remove_
        /// methods directly.
        /// </summary>
        event _INautilusExplorerControlEvents_OnGetEntityColumnsEventHandler _INautilusExplorerControlEvents_Event.OnGetEntityColumns { add { add_OnGetEntityColumns(value); } remove { remove_OnGetEntityColumns(value); } }
        event _INautilusExplorerControlEvents_OnGetFolderArgumentsEventHandler _INautilusExplorerControlEvents_Event.OnGetFolderArguments { add { add_OnGetFolderArguments(value); } remove { remove_OnGetFolderArguments(value); } }
        event _INautilusExplorerControlEvents_OnPerformCommandByIdEventHandler _INautilusExplorerControlEvents_Event.OnPerformCommandById { add { add_OnPerformCommandById(value); } remove { remove_OnPerformCommandById(value); } }
        event _INautilusExplorerControlEvents_OnPerformCommandByNameEventHandler _INautilusExplorerControlEvents_Event.OnPerformCommandByName { add { add_OnPerformCommandByName(value); } remove { remove_OnPerformCommandByName(value); } }
        event _INautilusExplorerControlEvents_OnGetChildRecordsEventHandler _INautilusExplorerControlEvents_Event.OnGetChildRecords { add { add_OnGetChildRecords(value); } remove { remove_OnGetChildRecords(value); } }
        event _INautilusExplorerControlEvents_OnDestroyRecordSetEventHandler _INautilusExplorerControlEvents_Event.OnDestroyRecordSet { add { add_OnDestroyRecordSet(value); } remove { remove_OnDestroyRecordSet(value); } }
        event _INautilusExplorerControlEvents_OnGetFilteredRecordsEventHandler _INautilusExplorerControlEvents_Event.OnGetFilteredRecords { add { add_OnGetFilteredRecords(value); } remove { remove_OnGetFilteredRecords(value); } }
        event _INautilusExplorerControlEvents_OnGetRecordsEventHandler _INautilusExplorerControlEvents_Event.OnGetRecords { add { add_OnGetRecords(value); } remove { remove_OnGetRecords(value); } }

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
                // A null connection point means nothing is subscribed, so there is nothing to
                // unadvise.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    // Each helper has its own cookie, so each is unadvised separately, in
                    // subscription order. The fields are cleared only once every Unadvise and the
                    // release have returned.
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusExplorerControlEvents_SinkHelper helper = (_INautilusExplorerControlEvents_SinkHelper)m_aEventSinkHelpers[i];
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
