/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method finds the
 * connection point on first use, advises a fresh sink helper that carries only the one handler,
 * and records that helper in a list. Each remove_ method finds the first helper whose delegate for
 * that event equals the handler, unadvises it by its cookie and drops it from the list. The
 * connection point and the helper list are shared state: Init creates them together, and they are
 * nulled together when the last helper is removed or when Finalize runs. Every add, remove and
 * cleanup path locks on the provider instance itself, so subscriptions from different threads are
 * serialized.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace GalneNix
{
	internal sealed partial class _INautilusDBConnectionControlEvents_EventProvider : _INautilusDBConnectionControlEvents_Event, IDisposable
	{
		/// <summary>
		/// Set only by the constructor and read only by Init. Because the constructor casts, an
		/// object that does not implement IConnectionPointContainer fails at construction with
		/// InvalidCastException, not at the first subscription.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per successful add, in subscription order. It is null until the
		/// first add runs Init, and null again after the last helper is removed or Finalize runs.
		/// The remove_ methods treat null as nothing being advised.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not initialized. The add_ methods test this field, not the list, to decide
		/// whether Init must run. It is created and nulled together with the list, so Finalize can
		/// rely on the list being present whenever this field is set.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only from the add_ methods while the lock is held. It resolves the connection
		/// point for the events interface named by the fixed GUID and starts an empty helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			// These bytes form the interface ID passed to FindConnectionPoint. The COM object must
			// publish a connection point for exactly this ID, or the lookup fails.
			Guid riid = new Guid(new byte[16]
			{
				167, 191, 35, 207, 72, 49, 88, 70, 183, 235,
				223, 255, 87, 83, 172, 40
			});
			// FindConnectionPoint has no HRESULT return in this interop declaration, so a failed
			// lookup surfaces as an exception. Both fields are then left unset, and the next add
			// tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			// The list is created only after the lookup has succeeded, so the two fields are never
			// half initialized.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Every call advises a new helper, even for a handler that is already subscribed. Adding
		/// the same handler twice therefore creates two COM registrations and two list entries, and
		/// each remove_ call undoes only one of them.
		/// </summary>
		public void add_OnGetUsername(_INautilusDBConnectionControlEvents_OnGetUsernameEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				// lockTaken becomes true only once the lock is actually held. The finally block
				// checks it so that Exit is never called for a lock that Enter did not take.
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					// Runs on the first subscription, and again on the first subscription after a
					// full cleanup, which recreates both the connection point and the list.
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				// Advise registers the helper with the COM source and returns a cookie for that
				// one registration. The remove_ methods and Finalize pass the cookie back to
				// Unadvise.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				// The helper's field is still null here, and Delegate.Combine(null, handler)
				// returns the handler itself. Each helper therefore holds exactly the delegate
				// that the remove_ test later compares with Equals.
				sinkHelper.m_OnGetUsernameDelegate = (_INautilusDBConnectionControlEvents_OnGetUsernameEventHandler)Delegate.Combine(sinkHelper.m_OnGetUsernameDelegate, handler);
				// The helper is added only after Advise has succeeded, so a failed Advise leaves
				// no list entry that would later need unadvising.
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Removes at most one registration: the first helper, in subscription order, whose
		/// OnGetUsername delegate equals the handler. A handler that was never added, or a call
		/// made after cleanup, leaves the state unchanged.
		/// </summary>
		public void remove_OnGetUsername(_INautilusDBConnectionControlEvents_OnGetUsernameEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				// A null list means nothing has been advised since creation or since the last full
				// cleanup, so there is nothing to look for.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				// count is read before anything is removed. The loop breaks right after the one
				// removal, so the shrinking list is never indexed past its end.
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Helpers created for other events have a null field here and are skipped.
					// Delegate equality compares target and method, so a new delegate built from
					// the same instance method matches the stored one.
					if (sinkHelper.m_OnGetUsernameDelegate != null && sinkHelper.m_OnGetUsernameDelegate.Equals(handler))
					{
						// The entry leaves the list before Unadvise is called. If Unadvise throws,
						// the helper is already gone from the list, and the exception reaches the
						// caller once the lock has been released.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// count still holds the size before this removal, so count <= 1 means the
						// list is now empty. For example, with one helper, count is 1 and the
						// connection point is released; with three helpers, count is 3 and only
						// this helper is dropped.
						if (count <= 1)
						{
							// ReleaseComObject lets go of the runtime wrapper's reference to the
							// connection point. Nulling both fields afterwards makes the next add_
							// call run Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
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
		/// Follows the same sequence as add_OnGetUsername, except that the handler lands in the
		/// helper's m_OnGetPasswordDelegate. That is the only delegate field set on this helper.
		/// </summary>
		public void add_OnGetPassword(_INautilusDBConnectionControlEvents_OnGetPasswordEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				// Because the helper's field starts as null, the result of the combine is the
				// handler alone.
				sinkHelper.m_OnGetPasswordDelegate = (_INautilusDBConnectionControlEvents_OnGetPasswordEventHandler)Delegate.Combine(sinkHelper.m_OnGetPasswordDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Searches only m_OnGetPasswordDelegate, so helpers registered through any other add_
		/// method never match here.
		/// </summary>
		public void remove_OnGetPassword(_INautilusDBConnectionControlEvents_OnGetPasswordEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnGetPasswordDelegate != null && sinkHelper.m_OnGetPasswordDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// Runs only when this removal empties the list. Removing one of two
						// password handlers, for example, reads count as 2 and keeps the
						// connection point open for the other.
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
		/// Advises its own helper, separate from any helpers already advised for other events. One
		/// connection point can therefore hold several registrations, each with its own cookie.
		/// </summary>
		public void add_OnGetServerName(_INautilusDBConnectionControlEvents_OnGetServerNameEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				// Stores the handler in m_OnGetServerNameDelegate. This is the field that
				// remove_OnGetServerName compares against.
				sinkHelper.m_OnGetServerNameDelegate = (_INautilusDBConnectionControlEvents_OnGetServerNameEventHandler)Delegate.Combine(sinkHelper.m_OnGetServerNameDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Unadvises with the cookie saved on the matching helper, so only that one registration is
		/// ended at the COM source.
		/// </summary>
		public void remove_OnGetServerName(_INautilusDBConnectionControlEvents_OnGetServerNameEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					// A null m_OnGetServerNameDelegate marks a helper that belongs to another
					// event; the null check lets the loop skip it without calling Equals.
					if (sinkHelper.m_OnGetServerNameDelegate != null && sinkHelper.m_OnGetServerNameDelegate.Equals(handler))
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
					index++;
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
		/// Takes the same lock as every other add and remove, so Init cannot run twice when two
		/// threads subscribe at once.
		/// </summary>
		public void add_OnGetServerType(_INautilusDBConnectionControlEvents_OnGetServerTypeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnGetServerTypeDelegate = (_INautilusDBConnectionControlEvents_OnGetServerTypeEventHandler)Delegate.Combine(sinkHelper.m_OnGetServerTypeDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// When several OnGetServerType helpers hold equal handlers, only the earliest one in the
		/// list is removed per call.
		/// </summary>
		public void remove_OnGetServerType(_INautilusDBConnectionControlEvents_OnGetServerTypeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnGetServerTypeDelegate != null && sinkHelper.m_OnGetServerTypeDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// The list is nulled together with the connection point. The next
							// remove_ call therefore returns at the null check instead of reading
							// a stale list.
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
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
		/// Stores the handler in m_OnGetServerDetailsDelegate on a newly advised helper, and
		/// records the cookie before the helper enters the list.
		/// </summary>
		public void add_OnGetServerDetails(_INautilusDBConnectionControlEvents_OnGetServerDetailsEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnGetServerDetailsDelegate = (_INautilusDBConnectionControlEvents_OnGetServerDetailsEventHandler)Delegate.Combine(sinkHelper.m_OnGetServerDetailsDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Lookup runs in subscription order over all helpers, including those for other events, so
		/// its cost grows with the total number of subscriptions.
		/// </summary>
		public void remove_OnGetServerDetails(_INautilusDBConnectionControlEvents_OnGetServerDetailsEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnGetServerDetailsDelegate != null && sinkHelper.m_OnGetServerDetailsDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// The break ends the search after one match, so a second equal handler
						// remains subscribed until another remove call.
						break;
					}
					index++;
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
		/// Differs from the other add_ methods only in the delegate type and in which helper field
		/// receives the handler.
		/// </summary>
		public void add_OnGetServerExtra(_INautilusDBConnectionControlEvents_OnGetServerExtraEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnGetServerExtraDelegate = (_INautilusDBConnectionControlEvents_OnGetServerExtraEventHandler)Delegate.Combine(sinkHelper.m_OnGetServerExtraDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// If the list is null because nothing is subscribed, the method returns inside the try,
		/// and the finally block still releases the lock.
		/// </summary>
		public void remove_OnGetServerExtra(_INautilusDBConnectionControlEvents_OnGetServerExtraEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnGetServerExtraDelegate != null && sinkHelper.m_OnGetServerExtraDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							// Releasing here happens only on the removal that empties the list;
							// any removal before it leaves the connection point in place for the
							// remaining helpers.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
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
		/// The cookie returned by Advise is kept on the helper rather than in a separate table, so
		/// each list entry carries everything needed to unadvise it.
		/// </summary>
		public void add_OnGetServerIsProxy(_INautilusDBConnectionControlEvents_OnGetServerIsProxyEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnGetServerIsProxyDelegate = (_INautilusDBConnectionControlEvents_OnGetServerIsProxyEventHandler)Delegate.Combine(sinkHelper.m_OnGetServerIsProxyDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Matches on m_OnGetServerIsProxyDelegate only. Passing null as the handler never matches,
		/// because the stored delegate is tested for null first and Equals(null) on a delegate is
		/// false.
		/// </summary>
		public void remove_OnGetServerIsProxy(_INautilusDBConnectionControlEvents_OnGetServerIsProxyEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnGetServerIsProxyDelegate != null && sinkHelper.m_OnGetServerIsProxyDelegate.Equals(handler))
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
					index++;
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
		/// Creates the connection point through Init if it is null, then advises a helper for
		/// OnGetSessionId.
		/// </summary>
		public void add_OnGetSessionId(_INautilusDBConnectionControlEvents_OnGetSessionIdEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnGetSessionIdDelegate = (_INautilusDBConnectionControlEvents_OnGetSessionIdEventHandler)Delegate.Combine(sinkHelper.m_OnGetSessionIdDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Same removal rule as the other remove_ methods: drop one matching helper, unadvise it,
		/// and release everything if that helper was the last one.
		/// </summary>
		public void remove_OnGetSessionId(_INautilusDBConnectionControlEvents_OnGetSessionIdEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnGetSessionIdDelegate != null && sinkHelper.m_OnGetSessionIdDelegate.Equals(handler))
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
					index++;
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
		/// The helper carries only m_OnGetTableHasChangedDelegate; all its other event fields stay
		/// null.
		/// </summary>
		public void add_OnGetTableHasChanged(_INautilusDBConnectionControlEvents_OnGetTableHasChangedEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnGetTableHasChangedDelegate = (_INautilusDBConnectionControlEvents_OnGetTableHasChangedEventHandler)Delegate.Combine(sinkHelper.m_OnGetTableHasChangedDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// A helper stays in the list, and stays advised, until a remove_ call with an equal
		/// OnGetTableHasChanged handler finds it, or Finalize runs.
		/// </summary>
		public void remove_OnGetTableHasChanged(_INautilusDBConnectionControlEvents_OnGetTableHasChangedEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnGetTableHasChangedDelegate != null && sinkHelper.m_OnGetTableHasChangedDelegate.Equals(handler))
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
					index++;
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
		/// Adds a separate COM registration for the OnGetADOConnectionString handler, using the
		/// same cookie bookkeeping as the other add_ methods.
		/// </summary>
		public void add_OnGetADOConnectionString(_INautilusDBConnectionControlEvents_OnGetADOConnectionStringEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnGetADOConnectionStringDelegate = (_INautilusDBConnectionControlEvents_OnGetADOConnectionStringEventHandler)Delegate.Combine(sinkHelper.m_OnGetADOConnectionStringDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// With an empty-looking but non-null list this loop cannot occur, because the last removal
		/// always nulls the list. So a non-null list here holds at least one helper.
		/// </summary>
		public void remove_OnGetADOConnectionString(_INautilusDBConnectionControlEvents_OnGetADOConnectionStringEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnGetADOConnectionStringDelegate != null && sinkHelper.m_OnGetADOConnectionStringDelegate.Equals(handler))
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
					index++;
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
		/// Subscribing to OnAddTable follows the shared sequence: lock, Init if needed, Advise,
		/// store the cookie and handler, then append to the list.
		/// </summary>
		public void add_OnAddTable(_INautilusDBConnectionControlEvents_OnAddTableEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnAddTableDelegate = (_INautilusDBConnectionControlEvents_OnAddTableEventHandler)Delegate.Combine(sinkHelper.m_OnAddTableDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Compares the handler against m_OnAddTableDelegate on each helper in order, stopping at
		/// the first match.
		/// </summary>
		public void remove_OnAddTable(_INautilusDBConnectionControlEvents_OnAddTableEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnAddTableDelegate != null && sinkHelper.m_OnAddTableDelegate.Equals(handler))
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
					index++;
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
		/// Stores the handler in m_OnCommitWorkDelegate on a fresh helper, with its own cookie.
		/// </summary>
		public void add_OnCommitWork(_INautilusDBConnectionControlEvents_OnCommitWorkEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnCommitWorkDelegate = (_INautilusDBConnectionControlEvents_OnCommitWorkEventHandler)Delegate.Combine(sinkHelper.m_OnCommitWorkDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Unadvise is called with the lock still held, so no other add or remove can change the
		/// list or connection point while the COM call runs.
		/// </summary>
		public void remove_OnCommitWork(_INautilusDBConnectionControlEvents_OnCommitWorkEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnCommitWorkDelegate != null && sinkHelper.m_OnCommitWorkDelegate.Equals(handler))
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
					index++;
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
		/// Same sequence as the other add_ methods, with the handler placed in
		/// m_OnGetLimsUserPwdDelegate.
		/// </summary>
		public void add_OnGetLimsUserPwd(_INautilusDBConnectionControlEvents_OnGetLimsUserPwdEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnGetLimsUserPwdDelegate = (_INautilusDBConnectionControlEvents_OnGetLimsUserPwdEventHandler)Delegate.Combine(sinkHelper.m_OnGetLimsUserPwdDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Removing a handler that was added twice needs two calls; each call removes the first
		/// remaining equal entry.
		/// </summary>
		public void remove_OnGetLimsUserPwd(_INautilusDBConnectionControlEvents_OnGetLimsUserPwdEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnGetLimsUserPwdDelegate != null && sinkHelper.m_OnGetLimsUserPwdDelegate.Equals(handler))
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
					index++;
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
		/// The last add_ method in the file; like the others, it leaves one more helper in the list
		/// on success.
		/// </summary>
		public void add_OnCheckUserPassword(_INautilusDBConnectionControlEvents_OnCheckUserPasswordEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = new _INautilusDBConnectionControlEvents_SinkHelper();
				int pdwCookie = default(int);
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnCheckUserPasswordDelegate = (_INautilusDBConnectionControlEvents_OnCheckUserPasswordEventHandler)Delegate.Combine(sinkHelper.m_OnCheckUserPasswordDelegate, handler);
				m_aEventSinkHelpers.Add(sinkHelper);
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
		/// Matches on m_OnCheckUserPasswordDelegate. If this removal empties the list, the
		/// connection point is released just as in the other remove_ methods.
		/// </summary>
		public void remove_OnCheckUserPassword(_INautilusDBConnectionControlEvents_OnCheckUserPasswordEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				_INautilusDBConnectionControlEvents_SinkHelper sinkHelper = default(_INautilusDBConnectionControlEvents_SinkHelper);
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				while (index < count)
				{
					sinkHelper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnCheckUserPasswordDelegate != null && sinkHelper.m_OnCheckUserPasswordDelegate.Equals(handler))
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
					index++;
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
		/// No COM call happens here; the connection point is looked up only when the first handler
		/// is added.
		/// </summary>
		public _INautilusDBConnectionControlEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs the same cleanup as Finalize and then calls GC.SuppressFinalize on this instance. A
		/// second call does nothing further, because the cleanup only acts while the connection
		/// point is set.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The _Event interface's events, each forwarding to its add_ and remove_ method.
		/// </summary>
		event _INautilusDBConnectionControlEvents_OnGetUsernameEventHandler _INautilusDBConnectionControlEvents_Event.OnGetUsername { add { add_OnGetUsername(value); } remove { remove_OnGetUsername(value); } }
		/// <summary>
		/// Because each accessor forwards to an add_ or remove_ method, subscribing twice through
		/// an interface event creates two helpers, and each unsubscription removes one.
		/// </summary>
		event _INautilusDBConnectionControlEvents_OnGetPasswordEventHandler _INautilusDBConnectionControlEvents_Event.OnGetPassword { add { add_OnGetPassword(value); } remove { remove_OnGetPassword(value); } }
		event _INautilusDBConnectionControlEvents_OnGetServerNameEventHandler _INautilusDBConnectionControlEvents_Event.OnGetServerName { add { add_OnGetServerName(value); } remove { remove_OnGetServerName(value); } }
		event _INautilusDBConnectionControlEvents_OnGetServerTypeEventHandler _INautilusDBConnectionControlEvents_Event.OnGetServerType { add { add_OnGetServerType(value); } remove { remove_OnGetServerType(value); } }
		event _INautilusDBConnectionControlEvents_OnGetServerDetailsEventHandler _INautilusDBConnectionControlEvents_Event.OnGetServerDetails { add { add_OnGetServerDetails(value); } remove { remove_OnGetServerDetails(value); } }
		event _INautilusDBConnectionControlEvents_OnGetServerExtraEventHandler _INautilusDBConnectionControlEvents_Event.OnGetServerExtra { add { add_OnGetServerExtra(value); } remove { remove_OnGetServerExtra(value); } }
		event _INautilusDBConnectionControlEvents_OnGetServerIsProxyEventHandler _INautilusDBConnectionControlEvents_Event.OnGetServerIsProxy { add { add_OnGetServerIsProxy(value); } remove { remove_OnGetServerIsProxy(value); } }
		event _INautilusDBConnectionControlEvents_OnGetSessionIdEventHandler _INautilusDBConnectionControlEvents_Event.OnGetSessionId { add { add_OnGetSessionId(value); } remove { remove_OnGetSessionId(value); } }
		event _INautilusDBConnectionControlEvents_OnGetTableHasChangedEventHandler _INautilusDBConnectionControlEvents_Event.OnGetTableHasChanged { add { add_OnGetTableHasChanged(value); } remove { remove_OnGetTableHasChanged(value); } }
		event _INautilusDBConnectionControlEvents_OnGetADOConnectionStringEventHandler _INautilusDBConnectionControlEvents_Event.OnGetADOConnectionString { add { add_OnGetADOConnectionString(value); } remove { remove_OnGetADOConnectionString(value); } }
		event _INautilusDBConnectionControlEvents_OnAddTableEventHandler _INautilusDBConnectionControlEvents_Event.OnAddTable { add { add_OnAddTable(value); } remove { remove_OnAddTable(value); } }
		event _INautilusDBConnectionControlEvents_OnCommitWorkEventHandler _INautilusDBConnectionControlEvents_Event.OnCommitWork { add { add_OnCommitWork(value); } remove { remove_OnCommitWork(value); } }
		event _INautilusDBConnectionControlEvents_OnGetLimsUserPwdEventHandler _INautilusDBConnectionControlEvents_Event.OnGetLimsUserPwd { add { add_OnGetLimsUserPwd(value); } remove { remove_OnGetLimsUserPwd(value); } }
		event _INautilusDBConnectionControlEvents_OnCheckUserPasswordEventHandler _INautilusDBConnectionControlEvents_Event.OnCheckUserPassword { add { add_OnCheckUserPassword(value); } remove { remove_OnCheckUserPassword(value); } }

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
				// The list is not checked for null separately, because it is always created and
				// nulled together with the connection point.
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					// Every helper is unadvised by its own cookie, whichever event it carries. For
					// example, three helpers mean three Unadvise calls.
					for (int i = 0; i < count; i++)
					{
						_INautilusDBConnectionControlEvents_SinkHelper helper = (_INautilusDBConnectionControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// If an Unadvise in the loop throws, control jumps to the catch before this
					// line. The connection point and list then keep their values, including any
					// helpers that were already unadvised, so a later call starts again from the
					// first helper.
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
				// The lock is released here whether the cleanup finished, found nothing to do, or
				// was cut short by a swallowed exception.
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
	}
}
