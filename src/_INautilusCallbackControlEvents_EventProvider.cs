/*
 * Bridges a COM connection point to .NET events. Each subscription to one of four events creates
 * its own sink helper, advises it on the connection point and stores it. Each unsubscription
 * unadvises the first helper holding that handler. The connection point is looked up on the first
 * subscription through the container given to the constructor. It is released when the last helper
 * of any event kind is removed, or when Dispose runs the Finalize cleanup. One list holds the
 * helpers for all four events, and every method shown reaches that list and the connection point
 * only while holding a lock on the provider itself.
 */
namespace GalneNix
{
    using System.Runtime.InteropServices;
    using System;


    internal sealed partial class _INautilusCallbackControlEvents_EventProvider : _INautilusCallbackControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used only by Init, which looks up the connection point
        /// again whenever it is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per add call across all four events, in subscription order. It is null
        /// before the first add and again after the last remove or the cleanup.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means nothing is advised yet; the add methods test it to decide whether Init must
        /// run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from the add methods while the lock is held, so two threads cannot both
        /// create the connection point and the list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            System.Guid eventId;
            // The identifier of the outgoing interface, built from a fixed 16-byte array and
            // passed to FindConnectionPoint.
            eventId = new System.Guid(new byte[] {
                                    114, 
                                    248, 
                                    194, 
                                    44, 
                                    225, 
                                    2, 
                                    84, 
                                    64, 
                                    159, 
                                    237, 
                                    72, 
                                    58, 
                                    26, 
                                    103, 
                                    177, 
                                    14});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh empty list is created each time, so setting up again after the last remove
            // starts with no stale helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnOpenExtensionWindow(_INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler handler)
        {
            _INautilusCallbackControlEvents_SinkHelper sinkHelper;
            int dwCookie;
            // The provider locks on itself, so add, remove and the Finalize cleanup never
            // interleave with each other.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first subscription of any kind, or the first one after everything was
                // removed, finds the connection point null and runs Init.
                if (m_ConnectionPoint == null)
                    Init();
                // Each add gets its own helper and its own Advise call, even for a handler that is
                // already subscribed. Adding the same handler twice yields two cookies and needs
                // two removes.
                sinkHelper = new _INautilusCallbackControlEvents_SinkHelper();
                dwCookie = 0;
                // If Advise throws, the helper is never stored, and the exception leaves the
                // method once the finally block has released the lock.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                // The cookie is kept on the helper because remove and the cleanup need it to
                // Unadvise this particular sink.
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnOpenExtensionWindowDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnOpenExtensionWindow(_INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is advised, so removing before any add, or removing
                // after everything is gone, does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before any removal and also serves as the test for the
                    // last helper below.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper sinkHelper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a different delegate
                        // instance for the same method and target also matches.
                        if ((sinkHelper.m_OnOpenExtensionWindowDelegate != null) && (sinkHelper.m_OnOpenExtensionWindowDelegate.Equals(handler)))
                        {
                            // Only the first matching helper is removed and the loop then breaks,
                            // so the index shift caused by RemoveAt never matters.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count covers all four event kinds together. With helpers [A, B],
                            // removing A sees count 2 and keeps the connection point. Removing B
                            // then sees count 1, releases it and nulls both fields, so the next
                            // add runs Init again.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnOpenExtensionWindow, but the handler goes into the property sheet
        /// slot of its own helper.
        /// </summary>
        public void add_OnOpenPropertySheet(_INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler handler)
        {
            _INautilusCallbackControlEvents_SinkHelper sinkHelper;
            int dwCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new _INautilusCallbackControlEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnOpenPropertySheetDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same sequence as remove_OnOpenExtensionWindow, matching on the property sheet delegate.
        /// The last-helper test still counts helpers of every event kind.
        /// </summary>
        public void remove_OnOpenPropertySheet(_INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper sinkHelper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_OnOpenPropertySheetDelegate != null) && (sinkHelper.m_OnOpenPropertySheetDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnOpenExtensionWindow, storing the handler in the explorer window slot
        /// of a new helper.
        /// </summary>
        public void add_OnOpenExplorerWindow(_INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler handler)
        {
            _INautilusCallbackControlEvents_SinkHelper sinkHelper;
            int dwCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new _INautilusCallbackControlEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnOpenExplorerWindowDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same sequence as remove_OnOpenExtensionWindow, matching on the explorer window delegate.
        /// A handler subscribed only to another event is never matched here.
        /// </summary>
        public void remove_OnOpenExplorerWindow(_INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper sinkHelper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_OnOpenExplorerWindowDelegate != null) && (sinkHelper.m_OnOpenExplorerWindowDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnOpenExtensionWindow, storing the handler in the plate editor window
        /// slot of a new helper.
        /// </summary>
        public void add_OnOpenPlateEditorWindow(_INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler handler)
        {
            _INautilusCallbackControlEvents_SinkHelper sinkHelper;
            int dwCookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                sinkHelper = new _INautilusCallbackControlEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnOpenPlateEditorWindowDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same sequence as remove_OnOpenExtensionWindow, matching on the plate editor window
        /// delegate. Only the first equal handler is unadvised per call.
        /// </summary>
        public void remove_OnOpenPlateEditorWindow(_INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper sinkHelper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_OnOpenPlateEditorWindowDelegate != null) && (sinkHelper.m_OnOpenPlateEditorWindowDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a connection point container.
        /// No connection point is looked up until the first add.
        /// </summary>
        public _INautilusCallbackControlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the Finalize cleanup first, then tells the runtime not to finalize this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _Event interface's events, each forwarding to its add_ and remove_ method.
        /// </summary>
        event _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler _INautilusCallbackControlEvents_Event.OnOpenExtensionWindow { add { add_OnOpenExtensionWindow(value); } remove { remove_OnOpenExtensionWindow(value); } }
        event _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler _INautilusCallbackControlEvents_Event.OnOpenPropertySheet { add { add_OnOpenPropertySheet(value); } remove { remove_OnOpenPropertySheet(value); } }
        event _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler _INautilusCallbackControlEvents_Event.OnOpenExplorerWindow { add { add_OnOpenExplorerWindow(value); } remove { remove_OnOpenExplorerWindow(value); } }
        event _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler _INautilusCallbackControlEvents_Event.OnOpenPlateEditorWindow { add { add_OnOpenPlateEditorWindow(value); } remove { remove_OnOpenPlateEditorWindow(value); } }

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
                // Entering with lockTaken records whether the lock was actually acquired, so the
                // finally block exits it only in that case.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null connection point means no helper is advised, so a second cleanup, or a
                // cleanup after the last remove, changes nothing.
                if (m_ConnectionPoint != null)
                {
                    // Helpers are unadvised one by one but not removed from the list; the whole
                    // list is dropped once the loop ends.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusCallbackControlEvents_SinkHelper helper = (_INautilusCallbackControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // If an Unadvise throws, the loop stops there, the catch below absorbs it,
                        // and both fields keep their values.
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
