/*
 * Turns .NET subscriptions to the two filter control events into COM connection point advisories
 * on the object passed to the constructor. Each add_ call opens the connection point on first use
 * through Init. It then advises a new sink helper that carries only that one handler and records
 * the helper, with its cookie, in a list shared by both events. Each remove_ call unadvises the
 * first helper whose delegate equals the handler; when that was the last helper, it releases the
 * connection point and clears both fields so a later add starts over. Dispose unadvises whatever
 * helpers remain, and every one of these steps runs under a lock on the provider itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace GalneNix {
internal sealed partial class _INautilusFilterControlEvents_EventProvider : _INautilusFilterControlEvents_Event, IDisposable
{
    /// <summary>
    /// Source object given to the constructor and kept for the provider's lifetime, so Init can
    /// reopen the connection point after the last remove has released it.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// One sink helper per add call, in add order. It is null until the first add and again after
    /// the last remove or Dispose; whenever m_ConnectionPoint is set this list is set too, since
    /// the two are created and cleared together.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not yet opened or already released, which is the test each add_ method uses to
    /// decide whether to call Init.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint = null;
    void Init()
    {
        IConnectionPoint connectionPoint = null;
        // The GUID formed from these bytes is the key FindConnectionPoint looks up on the
        // container.
        Guid guid = new Guid(new Byte[] { 201,225,143,39,121,167,97,70,128,207,159,12,70,241,91,228 });
        m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
        m_ConnectionPoint = connectionPoint;
        // A fresh list goes with each newly opened connection point, so no helper from before a
        // release is carried over.
        m_aEventSinkHelpers = new ArrayList();
        return;
    }
    public void add_OnGetFilterWhereStatement(_INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler handler)
    {
        int cookie;
            bool monitorTaken = false;
            try {
                // The lock on the provider serializes this with every other add_, remove_ and
                // Finalize call; monitorTaken lets the finally release it only if it was acquired.
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusFilterControlEvents_SinkHelper eventSinkHelper;
        if (m_ConnectionPoint == null)
        {
            Init();
        }
        // Every add gets its own helper, even for a handler already added, so adding the same
        // handler twice yields two advisories and needs two removes.
        eventSinkHelper = new _INautilusFilterControlEvents_SinkHelper();
        cookie = 0;
        // Advise returns the cookie that later identifies this advisory to Unadvise; if Advise
        // throws, the helper is never listed and the finally still releases the lock.
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnGetFilterWhereStatementDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void remove_OnGetFilterWhereStatement(_INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler handler)
    {
        int index, count;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusFilterControlEvents_SinkHelper eventSinkHelper;
        // Returns without change when nothing has been added yet or the last helper was already
        // removed.
        if (m_aEventSinkHelpers == null)
        {
            return;
        }
        count = m_aEventSinkHelpers.Count;
        // A handler that was never added, or was already removed, runs the whole loop and changes
        // nothing.
        for (index = 0; index < count; index ++)
        {
            eventSinkHelper = (_INautilusFilterControlEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Helpers made by the other event's add_ method leave this delegate null, so they are
            // skipped here.
            if (eventSinkHelper.m_OnGetFilterWhereStatementDelegate == null)
            {
                continue;
            }
            // Delegate equality compares method and target, so a delegate built anew from the same
            // method and object still matches; only the first match is removed per call.
            if ((eventSinkHelper.m_OnGetFilterWhereStatementDelegate.Equals(handler)) == true)
            {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // count was read before RemoveAt, so count > 1 means other helpers remain and the
                // connection stays open. For example, with 2 helpers the first remove returns here
                // leaving 1, and the second remove sees count 1 and falls through to the release.
                if (count > 1)
                {
                    return;
                }
                // Releasing the connection point and nulling both fields returns the provider to
                // its starting state, so the next add calls Init again.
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
    /// Same steps as add_OnGetFilterWhereStatement, but the handler goes into the prompt delegate;
    /// helpers of both events share one list and one connection point.
    /// </summary>
    public void add_OnPromptForFilterWhereStatement(_INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler handler)
    {
        int cookie;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusFilterControlEvents_SinkHelper eventSinkHelper;
        if (m_ConnectionPoint == null)
        {
            Init();
        }
        eventSinkHelper = new _INautilusFilterControlEvents_SinkHelper();
        cookie = 0;
        m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
        eventSinkHelper.m_dwCookie = cookie;
        eventSinkHelper.m_OnPromptForFilterWhereStatementDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (monitorTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
    }

    public void remove_OnPromptForFilterWhereStatement(_INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler handler)
    {
        int index, count;
            bool monitorTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref monitorTaken);
        _INautilusFilterControlEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers == null)
        {
            return;
        }
        count = m_aEventSinkHelpers.Count;
        for (index = 0; index < count; index ++)
        {
            eventSinkHelper = (_INautilusFilterControlEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Skips helpers created for OnGetFilterWhereStatement, whose prompt delegate was never
            // set.
            if (eventSinkHelper.m_OnPromptForFilterWhereStatementDelegate == null)
            {
                continue;
            }
            if ((eventSinkHelper.m_OnPromptForFilterWhereStatementDelegate.Equals(handler)) == true)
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
    public _INautilusFilterControlEvents_EventProvider(
        object connectionPointContainer)
    {
        // The cast throws InvalidCastException if the object does not implement
        // IConnectionPointContainer; nothing is advised until the first add.
        m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
    }

    public void Dispose()
    {
        // Runs the cleanup, then asks the garbage collector not to finalize this object. A second
        // Dispose finds m_ConnectionPoint null and does nothing.
        Finalize();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The _Event interface's events, each forwarding to its add_ and remove_ method.
    /// </summary>
    event _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler _INautilusFilterControlEvents_Event.OnGetFilterWhereStatement { add { add_OnGetFilterWhereStatement(value); } remove { remove_OnGetFilterWhereStatement(value); } }
    /// <summary>
    /// As explicit interface implementations, these events are reachable only through a reference
    /// typed as the _Event interface.
    /// </summary>
    event _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler _INautilusFilterControlEvents_Event.OnPromptForFilterWhereStatement { add { add_OnPromptForFilterWhereStatement(value); } remove { remove_OnPromptForFilterWhereStatement(value); } }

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
            // Null here means no add has happened or every helper was already removed, so there is
            // nothing to undo.
            if (m_ConnectionPoint != null)
            {
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _INautilusFilterControlEvents_SinkHelper helper = (_INautilusFilterControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // If an Unadvise throws, the remaining helpers are skipped and both fields
                    // keep their values.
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
