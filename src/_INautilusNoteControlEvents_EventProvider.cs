/*
 * Bridges a COM connection-point event source to .NET events. Each handler added for one of the
 * thirteen note events gets its own sink helper, which is advised on the container's connection
 * point and kept in a list together with its cookie. The connection point is looked up lazily on
 * the first add. The lock on this instance guards the list and the connection point in every add,
 * every remove and the Finalize cleanup. Removing the last helper releases the connection point
 * and drops the list, so a later add starts over through Init, while Dispose tears down all
 * remaining helpers at once.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace GalneNix
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _INautilusNoteControlEvents_EventProvider : _INautilusNoteControlEvents_Event, IDisposable
	{
		/// <summary>
		/// Sink helpers currently advised, one per added handler, each with only the one delegate
		/// field its add method set. It is null before the first add and again after the last
		/// remove or Finalize.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Set by Init and reset to null whenever the helper list is dropped, so a null value here
		/// is the test the add methods use to decide that Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Set only by the constructor and never cleared, so Init can return to it each time the
		/// connection point has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Runs under the instance lock, called by the add methods only when m_ConnectionPoint is
		/// null. Replacing the helper list with a new empty one loses nothing, because the list is
		/// null whenever the connection point is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Id of the outgoing interface whose connection point is requested from the container.
			Guid eventId = new Guid(0x13081F46, 0xADBE, 0x48A8, 0xA1, 207, 0xF3, 0xAB, 0x8F, 180, 4, 0x90);
			// Both fields are assigned only after this call returns, so a throw here leaves the
			// provider uninitialized and the next add calls Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventId, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes a create-text-note handler by giving it a new sink helper of its own. Adding
		/// the same delegate twice therefore advises two helpers, and two removes are needed to
		/// undo it.
		/// </summary>
		public void add_OnCreateTextNote(_INautilusNoteControlEvents_OnCreateTextNoteEventHandler handler)
		{
			lock (this)
			{
				// Covers both the very first subscription and any add made after the last remove
				// released the connection point.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				// Advise registers the helper with the COM source and returns the cookie for this
				// subscription. If it throws, the helper is never stored and the list is
				// unchanged.
				m_ConnectionPoint.Advise(helper, out cookie);
				// The cookie is kept on the helper because remove and Finalize unadvise by cookie
				// alone.
				helper.m_dwCookie = cookie;
				helper.m_OnCreateTextNoteDelegate = handler;
				// Added only after a successful Advise, so every helper in the list has a live
				// cookie.
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unsubscribes by scanning the helpers in order for the first whose create-text-note
		/// delegate equals the handler. A handler that was never added, or a null list, leaves
		/// everything unchanged.
		/// </summary>
		public void remove_OnCreateTextNote(_INautilusNoteControlEvents_OnCreateTextNoteEventHandler handler)
		{
			lock (this)
			{
				// Null here means nothing is subscribed: either no add has run yet or the last
				// helper was removed.
				if (m_aEventSinkHelpers != null)
				{
					// count is read before any removal, so the check below sees the size the list
					// had on entry.
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Helpers made for other events have this field null and are passed
							// over. Delegate Equals compares target and method, so a new delegate
							// instance for the same method and target also matches.
							if (helper.m_OnCreateTextNoteDelegate != null && helper.m_OnCreateTextNoteDelegate.Equals(handler))
							{
								// Only the first match is removed before the loop breaks, so one
								// call undoes exactly one add.
								m_aEventSinkHelpers.RemoveAt(index);
								// Unadvise happens after the helper leaves the list. If it throws,
								// the helper is already gone from the list while its cookie stays
								// advised.
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// Worked example: with helpers [A, B], removing B sees count 2, so
								// the connection stays open with [A]. Removing A next sees count
								// 1, so the connection point is released, both fields become null,
								// and the next add reruns Init.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							// Ends the scan once every helper has been checked without a match.
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_OnCreateTextNote, but the handler goes into the helper's
		/// create-web-note field. The helper joins the one list shared by all events.
		/// </summary>
		public void add_OnCreateWebNote(_INautilusNoteControlEvents_OnCreateWebNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCreateWebNoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only the create-web-note field is compared, so helpers added for any other event are
		/// skipped even if they hold an equal delegate.
		/// </summary>
		public void remove_OnCreateWebNote(_INautilusNoteControlEvents_OnCreateWebNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnCreateWebNoteDelegate != null && helper.m_OnCreateWebNoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// Because one list holds every event's helpers, count includes
								// subscriptions to all thirteen events. The connection point is
								// released only when this removal empties the whole list, not just
								// the web-note subscriptions.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a fresh helper carrying only the create-rich-text-note delegate. The cookie is
		/// stored on the helper before it is listed.
		/// </summary>
		public void add_OnCreateRichTextNote(_INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCreateRichTextNoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first helper whose create-rich-text-note delegate equals the handler. With
		/// helpers [X(text), Y(rich)], removing Y's delegate checks index 0, skips X because its
		/// rich-text field is null, and then matches at index 1.
		/// </summary>
		public void remove_OnCreateRichTextNote(_INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnCreateRichTextNoteDelegate != null && helper.m_OnCreateRichTextNoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a create-OLE-note handler through its own advised helper. A null connection
		/// point triggers Init first, exactly as in the other add methods.
		/// </summary>
		public void add_OnCreateOLENote(_INautilusNoteControlEvents_OnCreateOLENoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCreateOLENoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes at most one create-OLE-note helper per call. The connection point is released
		/// only if this helper was the last of any kind.
		/// </summary>
		public void remove_OnCreateOLENote(_INautilusNoteControlEvents_OnCreateOLENoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnCreateOLENoteDelegate != null && helper.m_OnCreateOLENoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a read-text-note handler with its own helper and cookie.
		/// </summary>
		public void add_OnReadTextNote(_INautilusNoteControlEvents_OnReadTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnReadTextNoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first helper whose read-text-note delegate equals the handler. Nothing
		/// happens if the list is null or holds no such helper.
		/// </summary>
		public void remove_OnReadTextNote(_INautilusNoteControlEvents_OnReadTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnReadTextNoteDelegate != null && helper.m_OnReadTextNoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a read-web-note handler with its own helper and cookie.
		/// </summary>
		public void add_OnReadWebNote(_INautilusNoteControlEvents_OnReadWebNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnReadWebNoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first matching read-web-note helper and unadvises its cookie. The connection
		/// point is released when the list held only that helper.
		/// </summary>
		public void remove_OnReadWebNote(_INautilusNoteControlEvents_OnReadWebNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnReadWebNoteDelegate != null && helper.m_OnReadWebNoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a read-rich-text-note handler. Like every add, it reuses the current
		/// connection point when one is already open.
		/// </summary>
		public void add_OnReadRichTextNote(_INautilusNoteControlEvents_OnReadRichTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnReadRichTextNoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first helper whose read-rich-text-note delegate equals the handler, then
		/// unadvises it by its stored cookie.
		/// </summary>
		public void remove_OnReadRichTextNote(_INautilusNoteControlEvents_OnReadRichTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnReadRichTextNoteDelegate != null && helper.m_OnReadRichTextNoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a read-OLE-note handler with its own helper and cookie.
		/// </summary>
		public void add_OnReadOLENote(_INautilusNoteControlEvents_OnReadOLENoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnReadOLENoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first matching read-OLE-note helper. An unmatched handler leaves the list
		/// and connection point untouched.
		/// </summary>
		public void remove_OnReadOLENote(_INautilusNoteControlEvents_OnReadOLENoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnReadOLENoteDelegate != null && helper.m_OnReadOLENoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an update-text-note handler through a new advised helper.
		/// </summary>
		public void add_OnUpdateTextNote(_INautilusNoteControlEvents_OnUpdateTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUpdateTextNoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first helper whose update-text-note delegate equals the handler. If that
		/// helper was the only one listed, the connection point is released.
		/// </summary>
		public void remove_OnUpdateTextNote(_INautilusNoteControlEvents_OnUpdateTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnUpdateTextNoteDelegate != null && helper.m_OnUpdateTextNoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an update-web-note handler through a new advised helper.
		/// </summary>
		public void add_OnUpdateWebNote(_INautilusNoteControlEvents_OnUpdateWebNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUpdateWebNoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first matching update-web-note helper. count is taken before removal, so the
		/// release check uses the list's size on entry.
		/// </summary>
		public void remove_OnUpdateWebNote(_INautilusNoteControlEvents_OnUpdateWebNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnUpdateWebNoteDelegate != null && helper.m_OnUpdateWebNoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an update-rich-text-note handler through a new advised helper.
		/// </summary>
		public void add_OnUpdateRichTextNote(_INautilusNoteControlEvents_OnUpdateRichTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUpdateRichTextNoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first helper whose update-rich-text-note delegate equals the handler,
		/// unadvising by its cookie.
		/// </summary>
		public void remove_OnUpdateRichTextNote(_INautilusNoteControlEvents_OnUpdateRichTextNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnUpdateRichTextNoteDelegate != null && helper.m_OnUpdateRichTextNoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes an update-OLE-note handler through a new advised helper.
		/// </summary>
		public void add_OnUpdateOLENote(_INautilusNoteControlEvents_OnUpdateOLENoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUpdateOLENoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first matching update-OLE-note helper, or does nothing if there is none.
		/// </summary>
		public void remove_OnUpdateOLENote(_INautilusNoteControlEvents_OnUpdateOLENoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnUpdateOLENoteDelegate != null && helper.m_OnUpdateOLENoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a delete-note handler, the single deletion event, with its own helper and
		/// cookie.
		/// </summary>
		public void add_OnDeleteNote(_INautilusNoteControlEvents_OnDeleteNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				int cookie = 0;
				_INautilusNoteControlEvents_SinkHelper helper = new _INautilusNoteControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDeleteNoteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes the first helper whose delete-note delegate equals the handler. When it was the
		/// last helper, the connection point is released and both fields go null.
		/// </summary>
		public void remove_OnDeleteNote(_INautilusNoteControlEvents_OnDeleteNoteEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						while (true)
						{
							_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnDeleteNoteDelegate != null && helper.m_OnDeleteNoteDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
							if (index >= count)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the container only. No connection point is looked up and nothing is advised until
		/// the first add, so constructing a provider makes no subscription calls.
		/// </summary>
		public _INautilusNoteControlEvents_EventProvider(object container)
		{
			// An object that does not support the interface makes this cast throw at construction.
			// A null container passes the cast and fails only later, when Init calls through it.
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Tears down every remaining subscription at once, instead of one remove per handler.
		/// </summary>
		public void Dispose()
		{
			// Takes the same lock as the add and remove methods, so the teardown cannot interleave
			// with a concurrent subscription change.
			Finalize();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The _Event interface's events, each forwarding to its add_ and remove_ method.
		/// </summary>
		event _INautilusNoteControlEvents_OnCreateTextNoteEventHandler _INautilusNoteControlEvents_Event.OnCreateTextNote { add { add_OnCreateTextNote(value); } remove { remove_OnCreateTextNote(value); } }
		event _INautilusNoteControlEvents_OnCreateWebNoteEventHandler _INautilusNoteControlEvents_Event.OnCreateWebNote { add { add_OnCreateWebNote(value); } remove { remove_OnCreateWebNote(value); } }
		event _INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler _INautilusNoteControlEvents_Event.OnCreateRichTextNote { add { add_OnCreateRichTextNote(value); } remove { remove_OnCreateRichTextNote(value); } }
		event _INautilusNoteControlEvents_OnCreateOLENoteEventHandler _INautilusNoteControlEvents_Event.OnCreateOLENote { add { add_OnCreateOLENote(value); } remove { remove_OnCreateOLENote(value); } }
		event _INautilusNoteControlEvents_OnReadTextNoteEventHandler _INautilusNoteControlEvents_Event.OnReadTextNote { add { add_OnReadTextNote(value); } remove { remove_OnReadTextNote(value); } }
		event _INautilusNoteControlEvents_OnReadWebNoteEventHandler _INautilusNoteControlEvents_Event.OnReadWebNote { add { add_OnReadWebNote(value); } remove { remove_OnReadWebNote(value); } }
		event _INautilusNoteControlEvents_OnReadRichTextNoteEventHandler _INautilusNoteControlEvents_Event.OnReadRichTextNote { add { add_OnReadRichTextNote(value); } remove { remove_OnReadRichTextNote(value); } }
		event _INautilusNoteControlEvents_OnReadOLENoteEventHandler _INautilusNoteControlEvents_Event.OnReadOLENote { add { add_OnReadOLENote(value); } remove { remove_OnReadOLENote(value); } }
		event _INautilusNoteControlEvents_OnUpdateTextNoteEventHandler _INautilusNoteControlEvents_Event.OnUpdateTextNote { add { add_OnUpdateTextNote(value); } remove { remove_OnUpdateTextNote(value); } }
		event _INautilusNoteControlEvents_OnUpdateWebNoteEventHandler _INautilusNoteControlEvents_Event.OnUpdateWebNote { add { add_OnUpdateWebNote(value); } remove { remove_OnUpdateWebNote(value); } }
		event _INautilusNoteControlEvents_OnUpdateRichTextNoteEventHandler _INautilusNoteControlEvents_Event.OnUpdateRichTextNote { add { add_OnUpdateRichTextNote(value); } remove { remove_OnUpdateRichTextNote(value); } }
		event _INautilusNoteControlEvents_OnUpdateOLENoteEventHandler _INautilusNoteControlEvents_Event.OnUpdateOLENote { add { add_OnUpdateOLENote(value); } remove { remove_OnUpdateOLENote(value); } }
		event _INautilusNoteControlEvents_OnDeleteNoteEventHandler _INautilusNoteControlEvents_Event.OnDeleteNote { add { add_OnDeleteNote(value); } remove { remove_OnDeleteNote(value); } }

		/// <summary>
		/// The finalization cleanup that Dispose runs: under the provider's lock, every advised sink
		/// helper is unadvised and the connection point released, leaving both fields null as the last
		/// remove does. A failure during the cleanup is not passed on.
		/// </summary>
		public void Finalize()
		{
			// lockTaken becomes true only if Monitor.Enter actually acquires the lock, so the
			// finally block never exits a lock it does not hold.
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				// Init sets both fields together and they are cleared together, so a non-null
				// connection point means the list exists. A second call finds null and does
				// nothing.
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					// Unadvises each listed cookie in order. An exception from any Unadvise skips
					// the release and nulling below, leaving both fields set for a later call.
					for (int i = 0; i < count; i++)
					{
						_INautilusNoteControlEvents_SinkHelper helper = (_INautilusNoteControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// Releases the interop reference only after every cookie has been unadvised.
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
				// Exits only when the lock was taken, including when the body threw after Enter
				// succeeded.
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
	}
}
