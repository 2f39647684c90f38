/*
 * Bridges six COM events of the user control to .NET handlers by keeping one connection point
 * advisory per subscribed handler on the object passed to the constructor. An add_ method opens
 * the connection point on demand through Init, advises a new sink helper holding only that
 * handler, and appends it to a list shared by all six events. A remove_ method unadvises the first
 * helper whose delegate for that event equals the handler. Once no helpers are left, it releases
 * the connection point so the next add reopens it. Dispose unadvises every helper still listed,
 * and all of these steps run under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace GalneNix {
internal sealed partial class _INautilusUserControlEvents_EventProvider : _INautilusUserControlEvents_Event, IDisposable
{
    /// <summary>
    /// Set at construction and never cleared, which is what lets Init reopen the connection point
    /// after a full release.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds helpers for all six events mixed together in add order; each helper gets only one
    /// delegate set, by the add_ method that created it.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Doubles as the opened flag: every add_ checks it for null before advising, and the last
    /// remove_ or Finalize sets it back to null.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint = null;
    void Init()
    {
        IConnectionPoint connectionPoint = null;
        // The GUID formed from these bytes is what FindConnectionPoint looks up on the container.
        Guid guid = new Guid(new Byte[] { 0,113,80,241,229,57,120,73,172,76,93,86,162,182,13,48 });
        m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
        m_ConnectionPoint = connectionPoint;
        // Creating an empty list alongside the new connection point keeps the rule that an open
        // connection point always has a list.
        m_aEventSinkHelpers = new ArrayList();
        return;
    }
    public void add_OnGetOperatorName(_INautilusUserControlEvents_OnGetOperatorNameEventHandler handler)
    {
        int cookie;
            bool monitorTaken = false;
            try {
                // This lock on the provider is the one every add_, remove_ and Finalize takes, so
                // the Init check, Advise and list append happen as one step.
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        // Because the check is inside the lock, two threads cannot both see null here and run Init
        // twice.
        if (m_ConnectionPoint == null)
        {
            Init();
        }
        // A new helper per call: a handler added twice gets two helpers and two cookies.
        eventSinkHelper = new _INautilusUserControlEvents_SinkHelper();
        cookie = 0;
        // Advise connects the helper to the control and returns a cookie; if it throws, nothing is
        // stored and the finally still releases the lock.
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        // The cookie stays on the helper because Unadvise later needs it to end exactly this
        // advisory.
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnGetOperatorNameDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void remove_OnGetOperatorName(_INautilusUserControlEvents_OnGetOperatorNameEventHandler handler)
    {
        int index, count;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        // No list means nothing is subscribed, either before the first add or after the last
        // remove, so there is nothing to find.
        if (m_aEventSinkHelpers == null)
        {
            return;
        }
        count = m_aEventSinkHelpers.Count;
        for (index = 0; index < count; index ++)
        {
            eventSinkHelper = (_INautilusUserControlEvents_SinkHelper)m_aEventSinkHelpers[index];
            // A helper with this delegate null belongs to one of the other five events and is
            // skipped.
            if (eventSinkHelper.m_OnGetOperatorNameDelegate == null)
            {
                continue;
            }
            // Delegate Equals compares method and target, so a delegate newly built from the same
            // method and object finds the helper.
            if ((eventSinkHelper.m_OnGetOperatorNameDelegate.Equals(handler)) == true)
            {
                // The helper leaves the list before Unadvise, so if Unadvise throws the helper is
                // already gone from the list.
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // count is the size before RemoveAt. For example, with helpers for
                // OnGetOperatorName and OnGetRoleId listed, removing one sees count 2 and returns
                // with the connection still open, while the later remove sees count 1 and releases
                // it.
                if (count > 1)
                {
                    return;
                }
                // With the last helper gone, the connection point is released and both fields are
                // cleared, matching the state before the first add.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
            }
        }
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    /// <summary>
    /// Like add_OnGetOperatorName, except the handler lands in m_OnGetOperatorIdDelegate; the
    /// helper joins the same list and is advised on the same connection point.
    /// </summary>
    public void add_OnGetOperatorId(_INautilusUserControlEvents_OnGetOperatorIdEventHandler handler)
    {
        int cookie;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_ConnectionPoint == null)
        {
            Init();
        }
        eventSinkHelper = new _INautilusUserControlEvents_SinkHelper();
        cookie = 0;
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnGetOperatorIdDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void remove_OnGetOperatorId(_INautilusUserControlEvents_OnGetOperatorIdEventHandler handler)
    {
        int index, count;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers == null)
        {
            return;
        }
        count = m_aEventSinkHelpers.Count;
        // A remove for a handler that was never added scans the whole list and returns without
        // change.
        for (index = 0; index < count; index ++)
        {
            eventSinkHelper = (_INautilusUserControlEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (eventSinkHelper.m_OnGetOperatorIdDelegate == null)
            {
                continue;
            }
            if ((eventSinkHelper.m_OnGetOperatorIdDelegate.Equals(handler)) == true)
            {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // Helpers of the other events count toward count too, so removing this event's
                // only handler keeps the connection open while any other event still has a helper.
                if (count > 1)
                {
                    return;
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
            }
        }
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void add_OnGetRoleName(_INautilusUserControlEvents_OnGetRoleNameEventHandler handler)
    {
        int cookie;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_ConnectionPoint == null)
        {
            // Init runs here when this is the first subscription to any of the six events, not
            // just to this one.
            Init();
        }
        eventSinkHelper = new _INautilusUserControlEvents_SinkHelper();
        cookie = 0;
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnGetRoleNameDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void remove_OnGetRoleName(_INautilusUserControlEvents_OnGetRoleNameEventHandler handler)
    {
        int index, count;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers == null)
        {
            return;
        }
        count = m_aEventSinkHelpers.Count;
        for (index = 0; index < count; index ++)
        {
            eventSinkHelper = (_INautilusUserControlEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (eventSinkHelper.m_OnGetRoleNameDelegate == null)
            {
                continue;
            }
            // Only the first equal helper is removed per call; a second copy of the same handler
            // stays subscribed until removed again.
            if ((eventSinkHelper.m_OnGetRoleNameDelegate.Equals(handler)) == true)
            {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1)
                {
                    return;
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
            }
        }
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void add_OnGetRoleId(_INautilusUserControlEvents_OnGetRoleIdEventHandler handler)
    {
        int cookie;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_ConnectionPoint == null)
        {
            Init();
        }
        eventSinkHelper = new _INautilusUserControlEvents_SinkHelper();
        cookie = 0;
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        // The delegate is set only after Advise has succeeded and the cookie has been stored.
        eventSinkHelper.m_OnGetRoleIdDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void remove_OnGetRoleId(_INautilusUserControlEvents_OnGetRoleIdEventHandler handler)
    {
        int index, count;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers == null)
        {
            return;
        }
        count = m_aEventSinkHelpers.Count;
        for (index = 0; index < count; index ++)
        {
            eventSinkHelper = (_INautilusUserControlEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (eventSinkHelper.m_OnGetRoleIdDelegate == null)
            {
                continue;
            }
            if ((eventSinkHelper.m_OnGetRoleIdDelegate.Equals(handler)) == true)
            {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1)
                {
                    return;
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
            }
        }
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void add_OnGetWorkstationName(_INautilusUserControlEvents_OnGetWorkstationNameEventHandler handler)
    {
        int cookie;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_ConnectionPoint == null)
        {
            Init();
        }
        eventSinkHelper = new _INautilusUserControlEvents_SinkHelper();
        cookie = 0;
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnGetWorkstationNameDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void remove_OnGetWorkstationName(_INautilusUserControlEvents_OnGetWorkstationNameEventHandler handler)
    {
        int index, count;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers == null)
        {
            return;
        }
        count = m_aEventSinkHelpers.Count;
        for (index = 0; index < count; index ++)
        {
            eventSinkHelper = (_INautilusUserControlEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (eventSinkHelper.m_OnGetWorkstationNameDelegate == null)
            {
                continue;
            }
            if ((eventSinkHelper.m_OnGetWorkstationNameDelegate.Equals(handler)) == true)
            {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1)
                {
                    return;
                }
                // Marshal.ReleaseComObject decrements the runtime callable wrapper's reference
                // count for the connection point; the container reference is kept for a later
                // Init.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
            }
        }
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void add_OnGetWorkstationId(_INautilusUserControlEvents_OnGetWorkstationIdEventHandler handler)
    {
        int cookie;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_ConnectionPoint == null)
        {
            Init();
        }
        eventSinkHelper = new _INautilusUserControlEvents_SinkHelper();
        cookie = 0;
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnGetWorkstationIdDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void remove_OnGetWorkstationId(_INautilusUserControlEvents_OnGetWorkstationIdEventHandler handler)
    {
        int index, count;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusUserControlEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers == null)
        {
            return;
        }
        count = m_aEventSinkHelpers.Count;
        for (index = 0; index < count; index ++)
        {
            eventSinkHelper = (_INautilusUserControlEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (eventSinkHelper.m_OnGetWorkstationIdDelegate == null)
            {
                continue;
            }
            if ((eventSinkHelper.m_OnGetWorkstationIdDelegate.Equals(handler)) == true)
            {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1)
                {
                    return;
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
            }
        }
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    //
    // The default constructor is hidden on purpose.
    //
    public _INautilusUserControlEvents_EventProvider(
        object connectionPointContainer)
    {
        // The cast throws InvalidCastException if the object does not implement
        // IConnectionPointContainer; no connection point is opened until the first add.
        m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
    }

    public void Dispose()
    {
        // Runs the cleanup, then asks the garbage collector not to finalize this object.
        Finalize();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The _Event interface's events, each forwarding to its add_ and remove_ method.
    /// </summary>
    event _INautilusUserControlEvents_OnGetOperatorNameEventHandler _INautilusUserControlEvents_Event.OnGetOperatorName { add { add_OnGetOperatorName(value); } remove { remove_OnGetOperatorName(value); } }
    /// <summary>
    /// Being explicit interface implementations, these six events can be subscribed only through a
    /// reference typed as the _Event interface.
    /// </summary>
    event _INautilusUserControlEvents_OnGetOperatorIdEventHandler _INautilusUserControlEvents_Event.OnGetOperatorId { add { add_OnGetOperatorId(value); } remove { remove_OnGetOperatorId(value); } }
    event _INautilusUserControlEvents_OnGetRoleNameEventHandler _INautilusUserControlEvents_Event.OnGetRoleName { add { add_OnGetRoleName(value); } remove { remove_OnGetRoleName(value); } }
    event _INautilusUserControlEvents_OnGetRoleIdEventHandler _INautilusUserControlEvents_Event.OnGetRoleId { add { add_OnGetRoleId(value); } remove { remove_OnGetRoleId(value); } }
    event _INautilusUserControlEvents_OnGetWorkstationNameEventHandler _INautilusUserControlEvents_Event.OnGetWorkstationName { add { add_OnGetWorkstationName(value); } remove { remove_OnGetWorkstationName(value); } }
    event _INautilusUserControlEvents_OnGetWorkstationIdEventHandler _INautilusUserControlEvents_Event.OnGetWorkstationId { add { add_OnGetWorkstationId(value); } remove { remove_OnGetWorkstationId(value); } }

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
            // Takes the same lock as the add_ and remove_ methods, so cleanup cannot interleave
            // with a subscription in progress.
            System.Threading.Monitor.Enter(this, ref lockTaken);
            // Acts only while a connection point is open; m_aEventSinkHelpers is then non-null
            // because Init set both.
            if (m_ConnectionPoint != null)
            {
                // Every helper is unadvised whatever event it serves; for example, helpers from
                // OnGetRoleName, OnGetRoleId and OnGetWorkstationId mean three Unadvise calls with
                // their three cookies.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _INautilusUserControlEvents_SinkHelper helper = (_INautilusUserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // If an Unadvise throws, the remaining helpers are skipped and both fields
                    // keep their values.
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                // Clearing both fields makes a second Dispose do nothing and lets a later add
                // reopen the connection through Init.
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
