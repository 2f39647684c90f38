/*
 * Declares the dispatch event interface that a COM host calls to get explorer data from managed
 * code: display and entity columns for an entity handle, folder arguments for a row, command text
 * by numeric id or by name, and record sets that are opened, read and destroyed. Numbers arrive as
 * doubles or ints, rows and filter data arrive as untyped objects, and answers go back in ref
 * parameters. The delegates mirror each member with out in place of ref. The _Event interface
 * exposes them as .NET events bound to the explorer event provider.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	/// <summary>
	/// The provider uses this Guid to look up the connection point, and the host calls members
	/// through IDispatch by the DispIds below, so neither may change without the host changing too.
	/// </summary>
	[ComImport]
	[Guid("CE149E5E-A22B-4795-A2F1-14D043306F60")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusExplorerControlEvents
	{
		/// <summary>
		/// row arrives as an untyped object, so a handler must cast it to whatever the host passes;
		/// columns is the only value returned.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnGetDisplayColumns([In] double entityhandle, [In] object row, [MarshalAs(UnmanagedType.BStr)] ref string columns);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnGetEntityColumns([In] double entityhandle, [In] bool flag, [In] object bstrCurrentInstance, [MarshalAs(UnmanagedType.BStr)] ref string columns);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnGetFolderArguments([In] double entityhandle, [In] object pRow, [MarshalAs(UnmanagedType.BStr)] ref string bstrArguments);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnPerformCommandById([In] double commandid, [MarshalAs(UnmanagedType.BStr)] ref string bstrcommand);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void OnPerformCommandByName([In, MarshalAs(UnmanagedType.BStr)] string commandname, [MarshalAs(UnmanagedType.BStr)] ref string bstrcommand);

		/// <summary>
		/// Ten inputs come in, seven of them doubles. recordsetid and pTotalRecords go back as ints
		/// and columns as a string, and recordsetid has the same int type that OnDestroyRecordSet
		/// takes.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void OnGetChildRecords([In] double entityHandle, [In] double ParentEntityHandle, [In] double ParentRecordID, [In] double ParentKey, [In] double nStartIndex, [In] double nRecordsRequested, [In] double actionDefHandle, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] object filterInfo, ref int recordsetid, ref int pTotalRecords, [MarshalAs(UnmanagedType.BStr)] ref string columns);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void OnDestroyRecordSet([In] int recordsetid, [MarshalAs(UnmanagedType.BStr)] ref string err);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void OnGetFilteredRecords([In] double entityhandle, [In] double actionDefHandle, ref int recordsetid, ref int totalrecords, [MarshalAs(UnmanagedType.BStr)] ref string err);

		/// <summary>
		/// recordsetid arrives here as a double, while OnGetChildRecords and OnGetFilteredRecords
		/// hand it out as an int, so a handler that matches ids must convert. The delegate makes
		/// startindex and searchindex out, so a handler cannot read the host's incoming values and
		/// must assign both.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void OnGetRecords([In] double recordsetid, ref int startindex, ref int searchindex, [MarshalAs(UnmanagedType.BStr)] ref string records);
	}

	/// <summary>
	/// Each ComVisible(false) delegate keeps its interface member's parameters but turns ref into
	/// out, so a handler must assign every returned value before it returns.
	/// </summary>
	[ComVisible(false)]
	public delegate void _INautilusExplorerControlEvents_OnDestroyRecordSetEventHandler([In] int recordsetid, [MarshalAs(UnmanagedType.BStr)] out string err);

	[ComVisible(false)]
	public delegate void _INautilusExplorerControlEvents_OnGetChildRecordsEventHandler([In] double entityHandle, [In] double ParentEntityHandle, [In] double ParentRecordID, [In] double ParentKey, [In] double nStartIndex, [In] double nRecordsRequested, [In] double actionDefHandle, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] object filterInfo, out int recordsetid, out int pTotalRecords, [MarshalAs(UnmanagedType.BStr)] out string columns);

	[ComVisible(false)]
	public delegate void _INautilusExplorerControlEvents_OnGetDisplayColumnsEventHandler([In] double entityhandle, [In] object row, [MarshalAs(UnmanagedType.BStr)] out string columns);

	[ComVisible(false)]
	public delegate void _INautilusExplorerControlEvents_OnGetEntityColumnsEventHandler([In] double entityhandle, [In] bool flag, [In] object bstrCurrentInstance, [MarshalAs(UnmanagedType.BStr)] out string columns);

	[ComVisible(false)]
	public delegate void _INautilusExplorerControlEvents_OnGetFilteredRecordsEventHandler([In] double entityhandle, [In] double actionDefHandle, out int recordsetid, out int totalrecords, [MarshalAs(UnmanagedType.BStr)] out string err);

	[ComVisible(false)]
	public delegate void _INautilusExplorerControlEvents_OnGetFolderArgumentsEventHandler([In] double entityhandle, [In] object pRow, [MarshalAs(UnmanagedType.BStr)] out string bstrArguments);

	[ComVisible(false)]
	public delegate void _INautilusExplorerControlEvents_OnGetRecordsEventHandler([In] double recordsetid, out int startindex, out int searchindex, [MarshalAs(UnmanagedType.BStr)] out string records);

	[ComVisible(false)]
	public delegate void _INautilusExplorerControlEvents_OnPerformCommandByIdEventHandler([In] double commandid, [MarshalAs(UnmanagedType.BStr)] out string bstrcommand);

	[ComVisible(false)]
	public delegate void _INautilusExplorerControlEvents_OnPerformCommandByNameEventHandler([In, MarshalAs(UnmanagedType.BStr)] string commandname, [MarshalAs(UnmanagedType.BStr)] out string bstrcommand);

	[ComEventInterface(typeof(_INautilusExplorerControlEvents), typeof(_INautilusExplorerControlEvents_EventProvider))]
	public interface _INautilusExplorerControlEvents_Event
	{
		event _INautilusExplorerControlEvents_OnGetDisplayColumnsEventHandler OnGetDisplayColumns;
		event _INautilusExplorerControlEvents_OnGetEntityColumnsEventHandler OnGetEntityColumns;
		event _INautilusExplorerControlEvents_OnGetFolderArgumentsEventHandler OnGetFolderArguments;
		event _INautilusExplorerControlEvents_OnPerformCommandByIdEventHandler OnPerformCommandById;
		event _INautilusExplorerControlEvents_OnPerformCommandByNameEventHandler OnPerformCommandByName;
		event _INautilusExplorerControlEvents_OnGetChildRecordsEventHandler OnGetChildRecords;
		event _INautilusExplorerControlEvents_OnDestroyRecordSetEventHandler OnDestroyRecordSet;
		event _INautilusExplorerControlEvents_OnGetFilteredRecordsEventHandler OnGetFilteredRecords;
		event _INautilusExplorerControlEvents_OnGetRecordsEventHandler OnGetRecords;
	}

}
