/*
 * Connects .NET handlers to the record-set control's COM events through a connection point, using
 * the same pattern as the explorer provider but for two events. Each add_ method locks the
 * provider, finds the connection point through Init on first use, and advises a new sink helper
 * that holds the one handler together with its cookie. Each remove_ method unadvises and drops the
 * first helper whose handler for that event equals the argument. Removing the last helper, or
 * calling Dispose, releases the connection point and resets both fields to null, after which a
 * later add starts over.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace GalneNix
{

    internal sealed partial class _INautilusRecordSetControlEvents_EventProvider : _INautilusRecordSetControlEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by both events: it holds one helper per add, each with its own cookie, and is
        /// null whenever nothing is connected.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // This GUID is the event interface id passed to FindConnectionPoint. It differs from
            // the explorer provider's GUID because each provider connects to its own outgoing
            // interface.
            var guid = new Guid("64994642-c5dd-4b54-b304-0ef648429ca5");
            IConnectionPoint cp = null;
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call advises a separate helper, so subscribing one handler twice delivers each
        /// event twice until it has been removed twice.
        /// </summary>
        public void add_OnOpenADORecordSet(_INautilusRecordSetControlEvents_OnOpenADORecordSetEventHandler eventSink)
        {
            _INautilusRecordSetControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusRecordSetControlEvents_SinkHelper();
                cookie = 0;
                // Advise returns the cookie stored on the helper; if it throws, the helper is not
                // added and the lock is still released.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnOpenADORecordSetDelegate = eventSink;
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
        /// count is the list size before RemoveAt. When it was 1, the removal empties the list, and
        /// the connection point is released and cleared no matter which event the last helper
        /// served.
        /// </summary>
        public void remove_OnOpenADORecordSet(_INautilusRecordSetControlEvents_OnOpenADORecordSetEventHandler eventSink)
        {
            _INautilusRecordSetControlEvents_SinkHelper eventSinkHelper;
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
                            eventSinkHelper = (_INautilusRecordSetControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (eventSinkHelper.m_OnOpenADORecordSetDelegate != null && eventSinkHelper.m_OnOpenADORecordSetDelegate.Equals(eventSink))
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
        /// Same steps as add_OnOpenADORecordSet, but the helper carries only the OnDestroyRecordSet
        /// handler and leaves its other delegate null.
        /// </summary>
        public void add_OnDestroyRecordSet(_INautilusRecordSetControlEvents_OnDestroyRecordSetEventHandler eventSink)
        {
            _INautilusRecordSetControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            var lockTaken = default(bool);
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                eventSinkHelper = new _INautilusRecordSetControlEvents_SinkHelper();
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
        public void remove_OnDestroyRecordSet(_INautilusRecordSetControlEvents_OnDestroyRecordSetEventHandler eventSink)
        {
            _INautilusRecordSetControlEvents_SinkHelper eventSinkHelper;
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
                            eventSinkHelper = (_INautilusRecordSetControlEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers created by add_OnOpenADORecordSet have this field null and
                            // are skipped, so only an OnDestroyRecordSet subscription can match.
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
        /// Stores the container only; the connection point is looked up lazily by the first add.
        /// </summary>
        public _INautilusRecordSetControlEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }
        
        /// <summary>
        /// Unadvises and releases through Finalize, then suppresses finalization; a repeated call
        /// finds nothing left to clean up.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusRecordSetControlEvents_OnOpenADORecordSetEventHandler _INautilusRecordSetControlEvents_Event.OnOpenADORecordSet { add { add_OnOpenADORecordSet(value); } remove { remove_OnOpenADORecordSet(value); } }
        /// <summary>
        /// Explicit implementation, so these events are reachable only through the
        /// _INautilusRecordSetControlEvents_Event interface or the add_ and remove_ methods.
        /// </summary>
        event _INautilusRecordSetControlEvents_OnDestroyRecordSetEventHandler _INautilusRecordSetControlEvents_Event.OnDestroyRecordSet { add { add_OnDestroyRecordSet(value); } remove { remove_OnDestroyRecordSet(value); } }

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
                // Does nothing when no connection point is held. Otherwise each helper's cookie is
                // unadvised in turn before the release, and both fields are cleared only if all of
                // those steps succeed.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusRecordSetControlEvents_SinkHelper helper = (_INautilusRecordSetControlEvents_SinkHelper)m_aEventSinkHelpers[i];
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
