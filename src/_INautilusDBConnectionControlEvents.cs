/*
 * Declares the dispatch event interface that a COM host calls to get connection data from managed
 * code: user name, password, server name, type, details and extra text, a proxy flag, a session
 * id, an ADO connection string and a changed flag for each table. The host also uses it to pass in
 * table names, commit comments, and a user name and password to check. The host calls each member
 * by DispId through IDispatch and reads the answers back from the ref parameters. The matching
 * delegates turn each ref into out. The _Event interface exposes one .NET event per member and is
 * linked by ComEventInterface to the provider that connects handlers to the control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	/// <summary>
	/// The Guid is the interface id used to find this event source on the control, so it must match
	/// the host's value exactly. FDispatchable and InterfaceIsIDispatch make every call go through
	/// IDispatch by DispId rather than by vtable slot.
	/// </summary>
	[ComImport]
	[Guid("CF23BFA7-3148-4658-B7EB-DFFF5753AC28")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusDBConnectionControlEvents
	{
		/// <summary>
		/// InternalCall leaves the body to the runtime's COM interop. The DispId is the number the
		/// host invokes, so changing any DispId here sends that host call to a different member or
		/// to none.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnGetUsername([MarshalAs(UnmanagedType.BStr)] ref string username);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnGetPassword([MarshalAs(UnmanagedType.BStr)] ref string password);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnGetServerName([MarshalAs(UnmanagedType.BStr)] ref string serverName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnGetServerType([MarshalAs(UnmanagedType.BStr)] ref string serverType);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void OnGetServerDetails([MarshalAs(UnmanagedType.BStr)] ref string serverDetails);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void OnGetServerExtra([MarshalAs(UnmanagedType.BStr)] ref string serverExtra);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void OnGetServerIsProxy(ref bool isProxy);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void OnGetSessionId(ref double sessionId);

		/// <summary>
		/// This is the only getter with an input: tableName comes in read-only, and only hasChanged
		/// is returned to the host.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void OnGetTableHasChanged([In, MarshalAs(UnmanagedType.BStr)] string tableName, ref bool hasChanged);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void OnGetADOConnectionString([MarshalAs(UnmanagedType.BStr)] ref string connectionString);

		/// <summary>
		/// OnAddTable and OnCommitWork only pass a string in and return nothing to the host.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void OnAddTable([In, MarshalAs(UnmanagedType.BStr)] string tableName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void OnCommitWork([In, MarshalAs(UnmanagedType.BStr)] string comments);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void OnGetLimsUserPwd([MarshalAs(UnmanagedType.BStr)] ref string limsUserPassword);

		/// <summary>
		/// Both strings come in read-only, and the outcome goes back to the host only through
		/// result.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void OnCheckUserPassword([In, MarshalAs(UnmanagedType.BStr)] string userName, [In, MarshalAs(UnmanagedType.BStr)] string password, [MarshalAs(UnmanagedType.BStr)] ref string result);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegates out of the type library. Each one has the same
	/// parameters as its interface member, except that every ref becomes out, so C# requires the
	/// handler to assign it before returning and the handler cannot read what the host passed in.
	/// </summary>
	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnAddTableEventHandler([In, MarshalAs(UnmanagedType.BStr)] string tableName);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnCheckUserPasswordEventHandler([In, MarshalAs(UnmanagedType.BStr)] string userName, [In, MarshalAs(UnmanagedType.BStr)] string password, [MarshalAs(UnmanagedType.BStr)] out string result);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnCommitWorkEventHandler([In, MarshalAs(UnmanagedType.BStr)] string comments);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetADOConnectionStringEventHandler([MarshalAs(UnmanagedType.BStr)] out string connectionString);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetLimsUserPwdEventHandler([MarshalAs(UnmanagedType.BStr)] out string limsUserPassword);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetPasswordEventHandler([MarshalAs(UnmanagedType.BStr)] out string password);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetServerDetailsEventHandler([MarshalAs(UnmanagedType.BStr)] out string serverDetails);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetServerExtraEventHandler([MarshalAs(UnmanagedType.BStr)] out string serverExtra);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetServerIsProxyEventHandler(out bool isProxy);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetServerNameEventHandler([MarshalAs(UnmanagedType.BStr)] out string serverName);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetServerTypeEventHandler([MarshalAs(UnmanagedType.BStr)] out string serverType);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetSessionIdEventHandler(out double sessionId);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetTableHasChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string tableName, out bool hasChanged);

	[ComVisible(false)]
	public delegate void _INautilusDBConnectionControlEvents_OnGetUsernameEventHandler([MarshalAs(UnmanagedType.BStr)] out string username);

	/// <summary>
	/// Adding a handler to one of these events goes through the provider type named in
	/// ComEventInterface, which connects to the control's event source identified by the interface
	/// Guid above.
	/// </summary>
	[ComEventInterface(typeof(_INautilusDBConnectionControlEvents), typeof(_INautilusDBConnectionControlEvents_EventProvider))]
	public interface _INautilusDBConnectionControlEvents_Event
	{
		event _INautilusDBConnectionControlEvents_OnGetUsernameEventHandler OnGetUsername;
		event _INautilusDBConnectionControlEvents_OnGetPasswordEventHandler OnGetPassword;
		event _INautilusDBConnectionControlEvents_OnGetServerNameEventHandler OnGetServerName;
		event _INautilusDBConnectionControlEvents_OnGetServerTypeEventHandler OnGetServerType;
		event _INautilusDBConnectionControlEvents_OnGetServerDetailsEventHandler OnGetServerDetails;
		event _INautilusDBConnectionControlEvents_OnGetServerExtraEventHandler OnGetServerExtra;
		event _INautilusDBConnectionControlEvents_OnGetServerIsProxyEventHandler OnGetServerIsProxy;
		event _INautilusDBConnectionControlEvents_OnGetSessionIdEventHandler OnGetSessionId;
		event _INautilusDBConnectionControlEvents_OnGetTableHasChangedEventHandler OnGetTableHasChanged;
		event _INautilusDBConnectionControlEvents_OnGetADOConnectionStringEventHandler OnGetADOConnectionString;
		event _INautilusDBConnectionControlEvents_OnAddTableEventHandler OnAddTable;
		event _INautilusDBConnectionControlEvents_OnCommitWorkEventHandler OnCommitWork;
		event _INautilusDBConnectionControlEvents_OnGetLimsUserPwdEventHandler OnGetLimsUserPwd;
		event _INautilusDBConnectionControlEvents_OnCheckUserPasswordEventHandler OnCheckUserPassword;
	}

}
