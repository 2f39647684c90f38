/*
 * Connects .NET handlers for the four image-list events to the control's COM connection point.
 * Each add takes a lock on the provider and finds the connection point if none is held. It then
 * advises a new sink helper that carries the one delegate and records that helper, with its
 * cookie, in a list shared by all four events. Each remove scans that list for the first helper
 * whose delegate for that event equals the given one and unadvises it. When that was the last
 * helper, the remove releases the connection point, so the next add starts again from Init.
 * Dispose unadvises whatever helpers remain.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _INautilusImageListControlEvents_EventProvider : _INautilusImageListControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Exposes the image-list COM events as .NET events, with the same rules as the
        /// system-control provider: the provider connects on the first add and releases the
        /// connection point when the last handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one helper per successful add across all four events, in add order. It is null
        /// before the first add and again after the last remove or Dispose, and Init creates it
        /// together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Acts as the connected flag: each add runs Init when this is null, and it is set to null
        /// only together with the helper list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only while m_ConnectionPoint is null. If FindConnectionPoint throws, neither field
        /// changes, so the next add simply tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint localConnectionPoint = null;
            // The 16-byte id of the image-list event interface. The same Guid(byte[]) byte-order
            // rule applies as in the system-control provider.
            Guid eventId = new Guid(new byte[] { 0xCB, 0xDE, 0x26, 0x87, 0x78, 0xDE, 0x71, 0x42, 0x9A, 0xF7, 0xA8, 0x39, 0x9E, 0x78, 0x56, 0xD1 });
            // A failing HRESULT here is thrown, so the add fails before a sink is made.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out localConnectionPoint);
            this.m_ConnectionPoint = localConnectionPoint;
            // A fresh list replaces the old one, which is already null whenever Init runs, so no
            // helper is lost.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add advises a new sink holding only the OnGetLargeImageListHandle delegate; a
        /// handler added twice needs two removes.
        /// </summary>
        public event _INautilusImageListControlEvents_OnGetLargeImageListHandleEventHandler OnGetLargeImageListHandle
        {
            // Every add, remove and Dispose holds a Monitor lock on the provider, so they never
            // interleave across threads. locktaken lets finally exit only a lock that was actually
            // entered.
            add
            {
                _INautilusImageListControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _INautilusImageListControlEvents_SinkHelper();
                    localCookie = 0;
                    // If Advise throws, the helper is never added to the list and the lock is
                    // still released. A connection point that Init made for this add stays in
                    // place with an empty list.
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    // The cookie is stored on the helper because Unadvise needs it later to
                    // disconnect exactly this sink.
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnGetLargeImageListHandleDelegate = value;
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
            // Each call removes at most one helper, the first in add order whose
            // OnGetLargeImageListHandle delegate equals value. Removing a handler that was never
            // added, or removing when no list exists, changes nothing.
            remove
            {
                int index;
                int count;
                _INautilusImageListControlEvents_SinkHelper sinkHelper;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        // Example: adding handlers A then B gives the list [hA, hB]. Removing A
                        // sees count 2, matches at index 0, and removes and unadvises hA; the
                        // connection stays because 2 > 1. Removing B then sees count 1, so after
                        // the unadvise the connection point is released and both fields become
                        // null.
                        while (index < count)
                        {
                            sinkHelper = (_INautilusImageListControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate.Equals compares target and method, so a new delegate built
                            // from the same method and object removes an earlier add. When the
                            // same handler was added twice, only the first helper goes.
                            if ((sinkHelper.m_OnGetLargeImageListHandleDelegate != null) && sinkHelper.m_OnGetLargeImageListHandleDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the exception reaches the caller with the helper already
                                // gone from the list.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so this branch runs only when
                                // the list has just become empty.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // break ends the scan because count and index are stale after
                                // RemoveAt, and it limits each remove to one helper.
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
        /// Same rules as OnGetLargeImageListHandle. Each sink made here holds only the
        /// OnGetSmallImageListHandle delegate.
        /// </summary>
        public event _INautilusImageListControlEvents_OnGetSmallImageListHandleEventHandler OnGetSmallImageListHandle
        {
            add
            {
                _INautilusImageListControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _INautilusImageListControlEvents_SinkHelper();
                    localCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    sinkHelper.m_dwCookie = localCookie;
                    // Only this delegate field is set, which is how this event's remove tells its
                    // own helpers apart from those added by the other events.
                    sinkHelper.m_OnGetSmallImageListHandleDelegate = value;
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
                _INautilusImageListControlEvents_SinkHelper sinkHelper;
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
                            sinkHelper = (_INautilusImageListControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGetSmallImageListHandleDelegate != null) && sinkHelper.m_OnGetSmallImageListHandleDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count covers helpers of all four events, so removing the last
                                // OnGetSmallImageListHandle handler keeps the connection while any
                                // other event still has a helper in the list.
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
        /// Same rules as OnGetLargeImageListHandle. Each sink made here holds only the OnAddIcon
        /// delegate.
        /// </summary>
        public event _INautilusImageListControlEvents_OnAddIconEventHandler OnAddIcon
        {
            add
            {
                _INautilusImageListControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _INautilusImageListControlEvents_SinkHelper();
                    localCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnAddIconDelegate = value;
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
                _INautilusImageListControlEvents_SinkHelper sinkHelper;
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
                            sinkHelper = (_INautilusImageListControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The match tests m_OnAddIconDelegate alone, so an equal delegate
                            // added to another event is never removed by this remove.
                            if ((sinkHelper.m_OnAddIconDelegate != null) && sinkHelper.m_OnAddIconDelegate.Equals(value))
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
        /// Same rules as OnGetLargeImageListHandle. Each sink made here holds only the
        /// OnGetSmallIcon delegate.
        /// </summary>
        public event _INautilusImageListControlEvents_OnGetSmallIconEventHandler OnGetSmallIcon
        {
            add
            {
                _INautilusImageListControlEvents_SinkHelper sinkHelper;
                int localCookie;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // A new helper is made for every add and never reused, so each handler has its
                    // own cookie and can be unadvised on its own.
                    sinkHelper = new _INautilusImageListControlEvents_SinkHelper();
                    localCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out localCookie);
                    sinkHelper.m_dwCookie = localCookie;
                    sinkHelper.m_OnGetSmallIconDelegate = value;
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
                _INautilusImageListControlEvents_SinkHelper sinkHelper;
                bool locktaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref locktaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        // The list is read under the same lock that add takes, so its Count cannot
                        // change during this scan.
                        index = 0;
                        while (index < count)
                        {
                            sinkHelper = (_INautilusImageListControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGetSmallIconDelegate != null) && sinkHelper.m_OnGetSmallIconDelegate.Equals(value))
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
        /// The container is kept for the provider's whole life and used by every Init. Init can run
        /// more than once if all handlers are removed and then added again.
        /// </summary>
        public _INautilusImageListControlEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when container is not a connection point
            // container. No connection is made until the first add.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Calling Dispose again, or after the last remove, finds m_ConnectionPoint null and does
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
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
                // Testing m_ConnectionPoint alone is enough because Init and the last remove set
                // and clear it together with the helper list.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    // Each helper is unadvised with its stored cookie. If one call throws, the
                    // catch below skips the rest, so the connection point is not released and both
                    // fields keep their values.
                    for (int i = 0; i < count; i++)
                    {
                        _INautilusImageListControlEvents_SinkHelper helper = (_INautilusImageListControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // ReleaseComObject drops the runtime wrapper's reference to the connection
                    // point, so it must come after the last Unadvise that uses it.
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
