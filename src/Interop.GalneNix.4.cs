namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Numbering starts at 1, so default(InternationalisationMode) is 0 and matches no named
    /// member.
    /// </summary>
    public enum InternationalisationMode
    {
        
        intModeDebug = 1,
        
        intModeBlank = 2,
        
        intModeNormal = 3,
    }
    
    /// <summary>
    /// These values start at 1 and run without gaps up to 21. Changing a number changes what the
    /// native side receives.
    /// </summary>
    public enum InternationalisationType
    {
        
        intCheckBox = 1,
        
        intCommandButton = 2,
        
        intDataWindow = 3,
        
        intEntity = 4,
        
        intError = 5,
        
        intGraph = 6,
        
        intGroupBox = 7,
        
        intListView = 8,
        
        intMenu = 9,
        
        intMessage = 10,
        
        intTitle = 11,
        
        intMicroHelp = 12,
        
        intMicroHelpDisabled = 13,
        
        intPictureButton = 14,
        
        intPopupMenu = 15,
        
        intRadioButton = 16,
        
        intText = 17,
        
        intTab = 18,
        
        intToolBar = 19,
        
        intToolTips = 20,
        
        intWindow = 21,
    }
    
    /// <summary>
    /// Methods declared extern with InternalCall have no managed body. The runtime forwards each
    /// call to the COM object created for this class's Guid.
    /// </summary>
    [ComImport()]
    [Guid("57E486D3-B40C-4B99-AEC7-0A13CD07C41B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusCallbackClass : INautilusCallback, NautilusCallback, INautilusCallbackEx
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenExtensionWindow([In()] [MarshalAs(UnmanagedType.BStr)] string extensionProgid, [In()] [MarshalAs(UnmanagedType.BStr)] string parameters, [In()] [MarshalAs(UnmanagedType.BStr)] string windowTitle);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenExplorerWindow([MarshalAs(UnmanagedType.BStr)] string extensionProgid, [MarshalAs(UnmanagedType.BStr)] string parameters, [MarshalAs(UnmanagedType.BStr)] string windowTitle);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenPlateEditorWindow([In()] [MarshalAs(UnmanagedType.BStr)] string extensionProgid, [In()] [MarshalAs(UnmanagedType.BStr)] string parameters, [In()] [MarshalAs(UnmanagedType.BStr)] string windowTitle);
        
        /// <summary>
        /// Unlike its siblings, this member has no DispId attribute, so any late-bound lookup
        /// depends on the type library's own numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenPropertySheet([In()] double EntityID, [In()] double Key);
    }
    
    [ComImport()]
    [Guid("772E3556-46A1-47F7-A429-4D6C9A16D5FD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalneNix._INautilusCallbackControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    public class NautilusCallbackControlClass : INautilusCallbackControl, NautilusCallbackControl, _INautilusCallbackControlEvents_Event
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        public virtual extern event _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler OnOpenExtensionWindow;
        
        public virtual extern event _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler OnOpenPropertySheet;
        
        public virtual extern event _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler OnOpenExplorerWindow;
        
        public virtual extern event _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler OnOpenPlateEditorWindow;
    }
    
    [ComImport()]
    [Guid("1AB73FBD-0BB2-4D62-89AE-BBA4A1D3DB55")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusConfigClass : INautilusConfig, NautilusConfig
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetBooleanItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetDoubleItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckItemExists([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckSecurity([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
    }
    
    [ComImport()]
    [Guid("3AB9FA90-F196-4895-9435-38E1451A901A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalneNix._INautilusConfigControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    public class NautilusConfigControlClass : INautilusConfigControl, NautilusConfigControl, _INautilusConfigControlEvents_Event
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        public virtual extern event _INautilusConfigControlEvents_OnGetBooleanItemEventHandler OnGetBooleanItem;
        
        public virtual extern event _INautilusConfigControlEvents_OnGetStringItemEventHandler OnGetStringItem;
        
        public virtual extern event _INautilusConfigControlEvents_OnGetDoubleItemEventHandler OnGetDoubleItem;
        
        public virtual extern event _INautilusConfigControlEvents_OnCheckItemExistsEventHandler OnCheckItemExists;
        
        public virtual extern event _INautilusConfigControlEvents_OnCheckSecurityEventHandler OnCheckSecurity;
    }
    
    [ComImport()]
    [Guid("11F682F7-A110-44D1-8899-E6A0E17AC90B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusDBConnectionClass : INautilusDBConnection, NautilusDBConnection, INautilusDBConnectionUpdate
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUsername();
        
        /// <summary>
        /// This returns a credential as a plain managed string, and that string stays in memory
        /// until garbage collection.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPassword();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetServerName();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetServerType();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetServerDetails();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetServerExtra();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetServerIsProxy();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetSessionId();
        
        /// <summary>
        /// The table name is compared on the native side, so pass it exactly as the server names
        /// it.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetTableHasChanged([In()] [MarshalAs(UnmanagedType.BStr)] string tableName);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetADOConnectionString();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLimsUserPwd();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CheckUserPassword([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string password);
        
        /// <summary>
        /// This member and CommitWork carry no DispId, so their dispatch numbers come from the type
        /// library rather than from this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTable([In()] [MarshalAs(UnmanagedType.BStr)] string tableName);
        
        /// <summary>
        /// The comments string is sent along with the commit as it stands, and an empty string is
        /// passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitWork([In()] [MarshalAs(UnmanagedType.BStr)] string comments);
    }
    
    [ComImport()]
    [Guid("44438B17-566C-4745-88B5-3CDA3655B502")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalneNix._INautilusDBConnectionControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    public class NautilusDBConnectionControlClass : INautilusDBConnectionControl, NautilusDBConnectionControl, _INautilusDBConnectionControlEvents_Event
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetUsernameEventHandler OnGetUsername;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetPasswordEventHandler OnGetPassword;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetServerNameEventHandler OnGetServerName;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetServerTypeEventHandler OnGetServerType;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetServerDetailsEventHandler OnGetServerDetails;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetServerExtraEventHandler OnGetServerExtra;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetServerIsProxyEventHandler OnGetServerIsProxy;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetSessionIdEventHandler OnGetSessionId;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetTableHasChangedEventHandler OnGetTableHasChanged;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetADOConnectionStringEventHandler OnGetADOConnectionString;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnAddTableEventHandler OnAddTable;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnCommitWorkEventHandler OnCommitWork;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnGetLimsUserPwdEventHandler OnGetLimsUserPwd;
        
        public virtual extern event _INautilusDBConnectionControlEvents_OnCheckUserPasswordEventHandler OnCheckUserPassword;
    }
    
    [ComImport()]
    [Guid("1D5C75EF-C9BC-4B42-A73B-590AA92FC894")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusExplorerClass : INautilusExplorer, NautilusExplorer
    {
        
        /// <summary>
        /// Errors come back through the sErrors out parameter, not as exceptions, so callers need
        /// to check it after every call on this class.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayColumns([In()] double EntityID, [In()] [MarshalAs(UnmanagedType.IDispatch)] object columnsInfo, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetEntityColumns([In()] double EntityID, [In()] bool refreshData, [In()] [MarshalAs(UnmanagedType.IDispatch)] object entityColumnsInfo, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFolderArguments([In()] double folderId, [In()] [MarshalAs(UnmanagedType.IDispatch)] object folderArgumentsInfo, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PerformCommandById([In()] double commandId, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PerformCommandByName([In()] [MarshalAs(UnmanagedType.BStr)] string commandName, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        /// <summary>
        /// The datastoreIndex written here is the int that DestroyRecordSet takes, so keep it and
        /// release the record set when you are done with it. Start, length and the ordering ids
        /// cross COM as double like the other identifiers.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetChildRecords([In()] double parentEntityId, [In()] double EntityID, [In()] double childEntityId, [In()] double start, [In()] double length, [In()] double orderFieldId, [In()] double orderLookupFieldId, [In()] [MarshalAs(UnmanagedType.BStr)] string orderdirection, [In()] [MarshalAs(UnmanagedType.IDispatch)] object folderArguments, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        /// <summary>
        /// Pass only an index that GetChildRecords, GetFilteredRecords or GetRecords produced. The
        /// result of passing any other value is not shown here.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyRecordSet([In()] int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        /// <summary>
        /// This hands back a datastoreIndex to release, the same as GetChildRecords does.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFilteredRecords([In()] double EntityID, [In()] double filterId, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        /// <summary>
        /// This also produces a datastoreIndex that should be passed to DestroyRecordSet.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetRecords([In()] double EntityID, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
    }
    
    [ComImport()]
    [Guid("8FF6B8F7-FDEB-4CDE-8F70-F391566636E2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalneNix._INautilusExplorerControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    public class NautilusExplorerControlClass : INautilusExplorerControl, NautilusExplorerControl, _INautilusExplorerControlEvents_Event
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        public virtual extern event _INautilusExplorerControlEvents_OnGetDisplayColumnsEventHandler OnGetDisplayColumns;
        
        public virtual extern event _INautilusExplorerControlEvents_OnGetEntityColumnsEventHandler OnGetEntityColumns;
        
        public virtual extern event _INautilusExplorerControlEvents_OnGetFolderArgumentsEventHandler OnGetFolderArguments;
        
        public virtual extern event _INautilusExplorerControlEvents_OnPerformCommandByIdEventHandler OnPerformCommandById;
        
        public virtual extern event _INautilusExplorerControlEvents_OnPerformCommandByNameEventHandler OnPerformCommandByName;
        
        public virtual extern event _INautilusExplorerControlEvents_OnGetChildRecordsEventHandler OnGetChildRecords;
        
        public virtual extern event _INautilusExplorerControlEvents_OnDestroyRecordSetEventHandler OnDestroyRecordSet;
        
        public virtual extern event _INautilusExplorerControlEvents_OnGetFilteredRecordsEventHandler OnGetFilteredRecords;
        
        public virtual extern event _INautilusExplorerControlEvents_OnGetRecordsEventHandler OnGetRecords;
    }
    
    [ComImport()]
    [Guid("20DDAAFC-FBDA-4689-A7B4-85D76925573B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusFilterClass : INautilusFilter, NautilusFilter
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilterWhereStatement([In()] double filterId);
        
        /// <summary>
        /// When forcePrompt is true, a prompt is requested even where GetFilterWhereStatement could
        /// answer without one. That can block a caller that has no user interface.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PromptForFilterWhereStatement([In()] double filterId, [In()] bool forcePrompt);
    }
    
    [ComImport()]
    [Guid("5CC19A2D-4AE0-4D05-9FB4-06C929DE22A6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalneNix._INautilusFilterControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    public class NautilusFilterControlClass : INautilusFilterControl, NautilusFilterControl, _INautilusFilterControlEvents_Event
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        public virtual extern event _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler OnGetFilterWhereStatement;
        
        public virtual extern event _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler OnPromptForFilterWhereStatement;
    }
    
    [ComImport()]
    [Guid("0A52630E-A2DB-4847-AEFB-35FC0D46227F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusImageListClass : INautilusImageList, NautilusImageList
    {
        
        /// <summary>
        /// Image list handles come back as int, so they must be converted to IntPtr before any
        /// Win32 image-list call uses them.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetLargeImageListHandle();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSmallImageListHandle();
        
        /// <summary>
        /// The int returned here is an index into the image lists, and it is the value GetSmallIcon
        /// expects as iconIndex.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddIcon([In()] [MarshalAs(UnmanagedType.BStr)] string iconName);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSmallIcon([In()] int iconIndex);
    }
}
