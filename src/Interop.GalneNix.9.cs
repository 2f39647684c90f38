using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	/// <summary>
	/// Dispatch-only source interfaces, in the form of _INautilusSchemaControlEvents: the host calls
	/// each member by DispId, numbered in the order of the sink helper's methods, and each Guid is
	/// the interface id that the control's event provider looks up in Init.
	/// </summary>
	[ComImport]
	[Guid("2CC2F872-02E1-4054-9FED-483A1A67B10E")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusCallbackControlEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnOpenExtensionWindow([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnOpenPropertySheet([In] double EntityID, [In] double Key);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnOpenExplorerWindow([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnOpenPlateEditorWindow([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);
	}

	[ComImport]
	[Guid("FDBD2C61-45FC-4646-B478-FC681F867225")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusConfigControlEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		bool OnGetBooleanItem([In, MarshalAs(UnmanagedType.BStr)] string itemName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string OnGetStringItem([In, MarshalAs(UnmanagedType.BStr)] string itemName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(3)]
		double OnGetDoubleItem([In, MarshalAs(UnmanagedType.BStr)] string itemName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(4)]
		bool OnCheckItemExists([In, MarshalAs(UnmanagedType.BStr)] string itemName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(5)]
		bool OnCheckSecurity([In, MarshalAs(UnmanagedType.BStr)] string itemName);
	}

	[ComImport]
	[Guid("CF23BFA7-3148-4658-B7EB-DFFF5753AC28")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusDBConnectionControlEvents
	{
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

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void OnGetTableHasChanged([In, MarshalAs(UnmanagedType.BStr)] string tableName, ref bool hasChanged);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void OnGetADOConnectionString([MarshalAs(UnmanagedType.BStr)] ref string connectionString);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void OnAddTable([In, MarshalAs(UnmanagedType.BStr)] string tableName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void OnCommitWork([In, MarshalAs(UnmanagedType.BStr)] string comments);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void OnGetLimsUserPwd([MarshalAs(UnmanagedType.BStr)] ref string limsUserPassword);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void OnCheckUserPassword([In, MarshalAs(UnmanagedType.BStr)] string userName, [In, MarshalAs(UnmanagedType.BStr)] string password, [MarshalAs(UnmanagedType.BStr)] ref string result);
	}

	[ComImport]
	[Guid("CE149E5E-A22B-4795-A2F1-14D043306F60")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusExplorerControlEvents
	{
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

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void OnGetChildRecords([In] double entityHandle, [In] double ParentEntityHandle, [In] double ParentRecordID, [In] double ParentKey, [In] double nStartIndex, [In] double nRecordsRequested, [In] double actionDefHandle, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] object filterInfo, ref int recordsetid, ref int pTotalRecords, [MarshalAs(UnmanagedType.BStr)] ref string columns);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void OnDestroyRecordSet([In] int recordsetid, [MarshalAs(UnmanagedType.BStr)] ref string err);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void OnGetFilteredRecords([In] double entityhandle, [In] double actionDefHandle, ref int recordsetid, ref int totalrecords, [MarshalAs(UnmanagedType.BStr)] ref string err);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void OnGetRecords([In] double recordsetid, ref int startindex, ref int searchindex, [MarshalAs(UnmanagedType.BStr)] ref string records);
	}

	[ComImport]
	[Guid("278FE1C9-A779-4661-80CF-9F0C46F15BE4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusFilterControlEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnGetFilterWhereStatement([In] double cookie, [MarshalAs(UnmanagedType.BStr)] ref string WhereClauseOut);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnPromptForFilterWhereStatement([In] double cookie, [In] bool OkCancelButton, [MarshalAs(UnmanagedType.BStr)] ref string WhereClauseOut);
	}

	[ComImport]
	[Guid("64994642-C5DD-4B54-B304-0EF648429CA5")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusRecordSetControlEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnOpenADORecordSet([In, MarshalAs(UnmanagedType.BStr)] string sProgID, [In] int connection, ref int maxRecords, ref int filter, [MarshalAs(UnmanagedType.BStr)] ref string errorStatus);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnDestroyRecordSet([In] int connection);
	}

	/// <summary>
	/// Handler signatures mirror the sink helpers' methods, with each ref parameter turned to out,
	/// since the sink calls the handler with out and passes its value back by reference.
	/// </summary>
	[ComVisible(false)]
	public delegate void _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

	[ComVisible(false)]
	public delegate void _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

	[ComVisible(false)]
	public delegate void _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

	[ComVisible(false)]
	public delegate void _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler([In] double EntityID, [In] double Key);

	[ComVisible(false)]
	public delegate bool _INautilusConfigControlEvents_OnCheckItemExistsEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

	[ComVisible(false)]
	public delegate bool _INautilusConfigControlEvents_OnCheckSecurityEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

	[ComVisible(false)]
	public delegate bool _INautilusConfigControlEvents_OnGetBooleanItemEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

	[ComVisible(false)]
	public delegate double _INautilusConfigControlEvents_OnGetDoubleItemEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusConfigControlEvents_OnGetStringItemEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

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

	[ComVisible(false)]
	public delegate void _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler([In] double cookie, [MarshalAs(UnmanagedType.BStr)] out string WhereClauseOut);

	[ComVisible(false)]
	public delegate void _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler([In] double cookie, [In] bool OkCancelButton, [MarshalAs(UnmanagedType.BStr)] out string WhereClauseOut);

	[ComVisible(false)]
	public delegate void _INautilusImageListControlEvents_OnAddIconEventHandler([In, MarshalAs(UnmanagedType.BStr)] string iconName, out int iconIndex);

	[ComVisible(false)]
	public delegate void _INautilusImageListControlEvents_OnGetLargeImageListHandleEventHandler(out int imageListHandle);

	[ComVisible(false)]
	public delegate void _INautilusImageListControlEvents_OnGetSmallIconEventHandler([In] int iconIndex, out int iconHandle);

	[ComVisible(false)]
	public delegate void _INautilusImageListControlEvents_OnGetSmallImageListHandleEventHandler(out int imageListHandle);

	[ComVisible(false)]
	public delegate void _INautilusLicensingControlEvents_OnCheckInEventHandler([In, MarshalAs(UnmanagedType.BStr)] string licenseId);

	[ComVisible(false)]
	public delegate void _INautilusLicensingControlEvents_OnCheckOutEventHandler([In, MarshalAs(UnmanagedType.BStr)] string feature, [In, MarshalAs(UnmanagedType.BStr)] string version, [MarshalAs(UnmanagedType.BStr)] out string errorMessage, [MarshalAs(UnmanagedType.BStr)] out string licenseId);

	[ComVisible(false)]
	public delegate int _INautilusMetricsControlEvents_OnGetMetricsEventHandler([In] NautilusMetricsItem item);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnCreateOLENoteEventHandler([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string attachmentFilename, [In] object attachment, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out double noteEntryId);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In] object details, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out double noteEntryId);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnCreateTextNoteEventHandler([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out double noteEntryId);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnCreateWebNoteEventHandler([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string webPage, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out double noteEntryId);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnDeleteNoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnReadOLENoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out object attachment);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnReadRichTextNoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out object details);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnReadTextNoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, [MarshalAs(UnmanagedType.BStr)] out string text);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnReadWebNoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, [MarshalAs(UnmanagedType.BStr)] out string webPage);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnUpdateOLENoteEventHandler([In] double EntityID, [In] double noteEntryId, [In, MarshalAs(UnmanagedType.BStr)] string attachmentFilename, [In] object attachment, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnUpdateRichTextNoteEventHandler([In] double EntityID, [In] double noteEntryId, [In] object details, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnUpdateTextNoteEventHandler([In] double EntityID, [In] double noteEntryId, [In, MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);

	[ComVisible(false)]
	public delegate void _INautilusNoteControlEvents_OnUpdateWebNoteEventHandler([In] double EntityID, [In] double noteEntryId, [In, MarshalAs(UnmanagedType.BStr)] string webPage, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);

	[ComVisible(false)]
	public delegate void _INautilusPopupMenuControlEvents_OnPopupMenuEventHandler([In] double cookie, [In, MarshalAs(UnmanagedType.BStr)] string Tag);

	[ComVisible(false)]
	public delegate void _INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler([In] double cookie, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In] int x, [In] int y);

	[ComVisible(false)]
	public delegate void _INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler([In] double cookie, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string Name);

	[ComVisible(false)]
	public delegate void _INautilusPopupMenuControlEvents_OnPopupMenuSelectDefaultEventHandler([In] double cookie, [In, MarshalAs(UnmanagedType.BStr)] string Tag);

	[ComVisible(false)]
	public delegate void _INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler([In] object xmlElement);

	[ComVisible(false)]
	public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLEventHandler([In] object xmlElement, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

	[ComVisible(false)]
	public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler([In] object strID, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

	[ComVisible(false)]
	public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strXMLPath, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

	[ComVisible(false)]
	public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strXMLPath, [In] object xmlHandle, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

	[ComVisible(false)]
	public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler([In] object xmlElement, [In] object xmlHandle, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

	[ComVisible(false)]
	public delegate void _INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler();

	[ComVisible(false)]
	public delegate void _INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler([In] ProcessXMLOption eOption, [In] ProcessXMLSetting eSetting);

	[ComVisible(false)]
	public delegate void _INautilusRecordSetControlEvents_OnDestroyRecordSetEventHandler([In] int connection);

	[ComVisible(false)]
	public delegate void _INautilusRecordSetControlEvents_OnOpenADORecordSetEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sProgID, [In] int connection, out int maxRecords, out int filter, [MarshalAs(UnmanagedType.BStr)] out string errorStatus);

	/// <summary>
	/// The managed side of each control's events. ComEventInterface names the source interface and
	/// the provider that is created over the control when a handler is added.
	/// </summary>
	[ComEventInterface(typeof(_INautilusCallbackControlEvents), typeof(_INautilusCallbackControlEvents_EventProvider))]
	public interface _INautilusCallbackControlEvents_Event
	{
		event _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler OnOpenExtensionWindow;
		event _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler OnOpenPropertySheet;
		event _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler OnOpenExplorerWindow;
		event _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler OnOpenPlateEditorWindow;
	}

	[ComEventInterface(typeof(_INautilusConfigControlEvents), typeof(_INautilusConfigControlEvents_EventProvider))]
	public interface _INautilusConfigControlEvents_Event
	{
		event _INautilusConfigControlEvents_OnGetBooleanItemEventHandler OnGetBooleanItem;
		event _INautilusConfigControlEvents_OnGetStringItemEventHandler OnGetStringItem;
		event _INautilusConfigControlEvents_OnGetDoubleItemEventHandler OnGetDoubleItem;
		event _INautilusConfigControlEvents_OnCheckItemExistsEventHandler OnCheckItemExists;
		event _INautilusConfigControlEvents_OnCheckSecurityEventHandler OnCheckSecurity;
	}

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

	[ComEventInterface(typeof(_INautilusFilterControlEvents), typeof(_INautilusFilterControlEvents_EventProvider))]
	public interface _INautilusFilterControlEvents_Event
	{
		event _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler OnGetFilterWhereStatement;
		event _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler OnPromptForFilterWhereStatement;
	}

	[ComEventInterface(typeof(_INautilusRecordSetControlEvents), typeof(_INautilusRecordSetControlEvents_EventProvider))]
	public interface _INautilusRecordSetControlEvents_Event
	{
		event _INautilusRecordSetControlEvents_OnOpenADORecordSetEventHandler OnOpenADORecordSet;
		event _INautilusRecordSetControlEvents_OnDestroyRecordSetEventHandler OnDestroyRecordSet;
	}

	[ComEventInterface(typeof(_INautilusSchemaControlEvents), typeof(_INautilusSchemaControlEvents_EventProvider))]
	public interface _INautilusSchemaControlEvents_Event
	{
		event _INautilusSchemaControlEvents_OnEntityIdFromNameEventHandler OnEntityIdFromName;
		event _INautilusSchemaControlEvents_OnEntityNameFromIdEventHandler OnEntityNameFromId;
		event _INautilusSchemaControlEvents_OnEntityIconNamesEventHandler OnEntityIconNames;
		event _INautilusSchemaControlEvents_OnGetEntityTableIdEventHandler OnGetEntityTableId;
		event _INautilusSchemaControlEvents_OnGetEntityKeyFieldIdEventHandler OnGetEntityKeyFieldId;
		event _INautilusSchemaControlEvents_OnGetEntityNameFieldIdEventHandler OnGetEntityNameFieldId;
		event _INautilusSchemaControlEvents_OnGetEntityFilterIdEventHandler OnGetEntityFilterId;
		event _INautilusSchemaControlEvents_OnGetTableDatabaseNameEventHandler OnGetTableDatabaseName;
		event _INautilusSchemaControlEvents_OnGetFieldDatabaseNameEventHandler OnGetFieldDatabaseName;
		event _INautilusSchemaControlEvents_OnGetTableExtraTableIdEventHandler OnGetTableExtraTableId;
		event _INautilusSchemaControlEvents_OnGetTableKeyFieldIdEventHandler OnGetTableKeyFieldId;
		event _INautilusSchemaControlEvents_OnGetFieldTableIdEventHandler OnGetFieldTableId;
		event _INautilusSchemaControlEvents_OnCheckFieldInTableEventHandler OnCheckFieldInTable;
		event _INautilusSchemaControlEvents_OnGetTableIdFromDatabaseNameEventHandler OnGetTableIdFromDatabaseName;
		event _INautilusSchemaControlEvents_OnGetTableAllowVersioningEventHandler OnGetTableAllowVersioning;
		event _INautilusSchemaControlEvents_OnGetEntitySecurityItemPrefixEventHandler OnGetEntitySecurityItemPrefix;
	}

	[ComEventInterface(typeof(_INautilusSystemControlEvents), typeof(_INautilusSystemControlEvents_EventProvider))]
	public interface _INautilusSystemControlEvents_Event
	{
		event _INautilusSystemControlEvents_OnGetProductEventHandler OnGetProduct;
		event _INautilusSystemControlEvents_OnGetCompanyEventHandler OnGetCompany;
		event _INautilusSystemControlEvents_OnGetVersionEventHandler OnGetVersion;
		event _INautilusSystemControlEvents_OnGetOsTypeEventHandler OnGetOsType;
		event _INautilusSystemControlEvents_OnGetCpuTypeEventHandler OnGetCpuType;
		event _INautilusSystemControlEvents_OnGetComputerNameEventHandler OnGetComputerName;
		event _INautilusSystemControlEvents_OnGetComputerDetailsEventHandler OnGetComputerDetails;
	}

	[ComEventInterface(typeof(_INautilusUserControlEvents), typeof(_INautilusUserControlEvents_EventProvider))]
	public interface _INautilusUserControlEvents_Event
	{
		event _INautilusUserControlEvents_OnGetOperatorNameEventHandler OnGetOperatorName;
		event _INautilusUserControlEvents_OnGetOperatorIdEventHandler OnGetOperatorId;
		event _INautilusUserControlEvents_OnGetRoleNameEventHandler OnGetRoleName;
		event _INautilusUserControlEvents_OnGetRoleIdEventHandler OnGetRoleId;
		event _INautilusUserControlEvents_OnGetWorkstationNameEventHandler OnGetWorkstationName;
		event _INautilusUserControlEvents_OnGetWorkstationIdEventHandler OnGetWorkstationId;
	}

}
