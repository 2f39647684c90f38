/*
 * Connects .NET handlers to a COM object's outgoing popup-menu events through a connection point.
 * The constructor only stores the container. The first add_ call runs Init, which finds the
 * connection point and creates the helper list. Each add_ advises a fresh sink helper that carries
 * one delegate and the cookie it was given. Each remove_ unadvises the first helper holding an
 * equal delegate; when that was the last helper it releases the connection point and nulls both
 * fields, so the next add_ runs Init again. Every add, remove and teardown path locks on the
 * instance, and Dispose runs the same teardown through Finalize.
 */
using System;
using System.Runtime.InteropServices;

namespace GalneNix
{
	internal sealed partial class _INautilusPopupMenuControlEvents_EventProvider : _INautilusPopupMenuControlEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and used only by Init to look up the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Sink helpers currently advised, in the order they were added, shared by all four events.
		/// It is null before the first add_ and after the last removal or teardown.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// A null value means there is no live connection; the add_ methods treat it as the signal
		/// to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only from an add_ method, under the lock, while the connection point is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			// Identifies the event interface whose connection point is requested from the
			// container.
			Guid riid = new Guid(new byte[16]
			{
				94,
				151,
				1,
				58,
				73,
				240,
				22,
				76,
				165,
				196,
				128,
				180,
				46,
				179,
				22,
				69
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			this.m_ConnectionPoint = ppCP;
			// A new empty list replaces the null left by a previous teardown, so helpers from an
			// old connection never carry over.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises its own sink helper, so adding the same handler twice creates two
		/// advisements, and two removes are needed to undo them.
		/// </summary>
		public void add_OnPopupMenu(_INautilusPopupMenuControlEvents_OnPopupMenuEventHandler handler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_INautilusPopupMenuControlEvents_SinkHelper sinkHelper = new _INautilusPopupMenuControlEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the helper is stored. If it throws, the helper never enters
				// the list, and remove_ or teardown will not unadvise it.
				this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPopupMenuDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Does a linear search and removes only the first matching helper. A handler that was
		/// never added, or a list that is already null, leaves everything unchanged without an
		/// error.
		/// </summary>
		public void remove_OnPopupMenu(_INautilusPopupMenuControlEvents_OnPopupMenuEventHandler handler)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// Count is read before RemoveAt, so the later count <= 1 test means the
					// removed helper was the only one. For example, with two helpers, removing one
					// sees count 2 and keeps the connection; removing the other then sees count 1
					// and releases it.
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_INautilusPopupMenuControlEvents_SinkHelper sinkHelper = (_INautilusPopupMenuControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Only this event's delegate field is compared. Helpers created for
							// the other three events have it null and are skipped.
							if (sinkHelper.m_OnPopupMenuDelegate != null && sinkHelper.m_OnPopupMenuDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								// The helper leaves the list before Unadvise. If Unadvise throws,
								// the helper is gone from the list but may still be advised.
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// The connection point is released only when the shared list
									// empties, so it stays alive while any handler for any of the
									// four events remains.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								break;
							}
							index = checked(index + 1);
							if (index < count)
							{
								continue;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Works like add_OnPopupMenu but stores the handler in the helper's position-event
		/// delegate field.
		/// </summary>
		public void add_OnPopupMenuAtPosition(_INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler handler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_INautilusPopupMenuControlEvents_SinkHelper sinkHelper = new _INautilusPopupMenuControlEvents_SinkHelper();
				int pdwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPopupMenuAtPositionDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Works like remove_OnPopupMenu, matching only the position-event delegate field.
		/// </summary>
		public void remove_OnPopupMenuAtPosition(_INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler handler)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_INautilusPopupMenuControlEvents_SinkHelper sinkHelper = (_INautilusPopupMenuControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnPopupMenuAtPositionDelegate != null && sinkHelper.m_OnPopupMenuAtPositionDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								break;
							}
							index = checked(index + 1);
							if (index < count)
							{
								continue;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Works like add_OnPopupMenu, storing the handler in the select-default delegate field.
		/// </summary>
		public void add_OnPopupMenuSelectDefault(_INautilusPopupMenuControlEvents_OnPopupMenuSelectDefaultEventHandler handler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_INautilusPopupMenuControlEvents_SinkHelper sinkHelper = new _INautilusPopupMenuControlEvents_SinkHelper();
				int pdwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPopupMenuSelectDefaultDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Works like remove_OnPopupMenu, matching only the select-default delegate field.
		/// </summary>
		public void remove_OnPopupMenuSelectDefault(_INautilusPopupMenuControlEvents_OnPopupMenuSelectDefaultEventHandler handler)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_INautilusPopupMenuControlEvents_SinkHelper sinkHelper = (_INautilusPopupMenuControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnPopupMenuSelectDefaultDelegate != null && sinkHelper.m_OnPopupMenuSelectDefaultDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								break;
							}
							index = checked(index + 1);
							if (index < count)
							{
								continue;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Works like add_OnPopupMenu, storing the handler in the select-by-name delegate field.
		/// </summary>
		public void add_OnPopupMenuSelectByName(_INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler handler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_INautilusPopupMenuControlEvents_SinkHelper sinkHelper = new _INautilusPopupMenuControlEvents_SinkHelper();
				int pdwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPopupMenuSelectByNameDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Works like remove_OnPopupMenu, matching only the select-by-name delegate field.
		/// </summary>
		public void remove_OnPopupMenuSelectByName(_INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler handler)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
					{
						while (true)
						{
							_INautilusPopupMenuControlEvents_SinkHelper sinkHelper = (_INautilusPopupMenuControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnPopupMenuSelectByNameDelegate != null && sinkHelper.m_OnPopupMenuSelectByNameDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								break;
							}
							index = checked(index + 1);
							if (index < count)
							{
								continue;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object is not a connection point container.
		/// No connection is made until the first handler is added.
		/// </summary>
		public _INautilusPopupMenuControlEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs the teardown, then stops the runtime from finalizing this instance again.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The _Event interface's events, each forwarding to its add_ and remove_ method.
		/// </summary>
		event _INautilusPopupMenuControlEvents_OnPopupMenuEventHandler _INautilusPopupMenuControlEvents_Event.OnPopupMenu { add { add_OnPopupMenu(value); } remove { remove_OnPopupMenu(value); } }
		event _INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler _INautilusPopupMenuControlEvents_Event.OnPopupMenuAtPosition { add { add_OnPopupMenuAtPosition(value); } remove { remove_OnPopupMenuAtPosition(value); } }
		event _INautilusPopupMenuControlEvents_OnPopupMenuSelectDefaultEventHandler _INautilusPopupMenuControlEvents_Event.OnPopupMenuSelectDefault { add { add_OnPopupMenuSelectDefault(value); } remove { remove_OnPopupMenuSelectDefault(value); } }
		event _INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler _INautilusPopupMenuControlEvents_Event.OnPopupMenuSelectByName { add { add_OnPopupMenuSelectByName(value); } remove { remove_OnPopupMenuSelectByName(value); } }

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
				// A null connection point means nothing is advised. Because the teardown leaves
				// both fields null, a second Dispose does nothing.
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_INautilusPopupMenuControlEvents_SinkHelper helper = (_INautilusPopupMenuControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Each helper is unadvised with the cookie it received in add_.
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
				// Exit runs only if Enter actually acquired the lock, so a failed Enter cannot
				// trigger an unmatched Exit.
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
	}
}
