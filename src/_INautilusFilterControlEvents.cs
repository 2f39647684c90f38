/*
 * Declares the dispatch event interface that a COM host calls to get a filter where clause for a
 * numeric cookie, either directly or by prompting, with the clause returned through
 * WhereClauseOut. The delegates and the _Event interface expose both calls as .NET events through
 * the filter event provider.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	[ComImport]
	[Guid("278FE1C9-A779-4661-80CF-9F0C46F15BE4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusFilterControlEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnGetFilterWhereStatement([In] double cookie, [MarshalAs(UnmanagedType.BStr)] ref string WhereClauseOut);

		/// <summary>
		/// The prompt variant adds one bool input, OkCancelButton, which the handler receives as
		/// given; otherwise the two members are the same.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnPromptForFilterWhereStatement([In] double cookie, [In] bool OkCancelButton, [MarshalAs(UnmanagedType.BStr)] ref string WhereClauseOut);
	}

	[ComVisible(false)]
	public delegate void _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler([In] double cookie, [MarshalAs(UnmanagedType.BStr)] out string WhereClauseOut);

	[ComVisible(false)]
	public delegate void _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler([In] double cookie, [In] bool OkCancelButton, [MarshalAs(UnmanagedType.BStr)] out string WhereClauseOut);

	[ComEventInterface(typeof(_INautilusFilterControlEvents), typeof(_INautilusFilterControlEvents_EventProvider))]
	public interface _INautilusFilterControlEvents_Event
	{
		event _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler OnGetFilterWhereStatement;
		event _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler OnPromptForFilterWhereStatement;
	}

}
