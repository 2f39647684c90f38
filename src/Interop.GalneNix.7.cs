namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The service and control interfaces that the classes in Interop.GalneNix.4.cs implement. Each
    /// repeats its class's members in the same order, with the same signatures and DispIds, since a
    /// ComImport interface is bound by vtable slot.
    /// </summary>
    [ComImport()]
    [Guid("F7860004-9D87-4DAA-BFD8-7047D825F244")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusCallbackEx
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenPropertySheet([In()] double EntityID, [In()] double Key);
    }
    
    [ComImport()]
    [Guid("FC0146DD-D4D4-4EFF-9BF7-0B7569EA2487")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusConfig
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBooleanItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDoubleItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckItemExists([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckSecurity([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
    }
    
    [ComImport()]
    [Guid("30839F56-0ED1-47FE-BF16-FFA872A053B0")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusConfigControl
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
    
    [ComImport()]
    [Guid("E5D8765A-90A2-4502-90A3-C3F7D214EFC8")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusDBConnection
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUsername();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPassword();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetServerName();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetServerType();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetServerDetails();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetServerExtra();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetServerIsProxy();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetSessionId();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetTableHasChanged([In()] [MarshalAs(UnmanagedType.BStr)] string tableName);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetADOConnectionString();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLimsUserPwd();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CheckUserPassword([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string password);
    }
    
    [ComImport()]
    [Guid("6D658F69-4974-409C-B3F1-17D6647776A7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusDBConnectionUpdate
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddTable([In()] [MarshalAs(UnmanagedType.BStr)] string tableName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CommitWork([In()] [MarshalAs(UnmanagedType.BStr)] string comments);
    }
    
    [ComImport()]
    [Guid("B0C8547C-2927-4F11-9C29-16EDBFFE128C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusDBConnectionControl
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
    
    [ComImport()]
    [Guid("0265A0FC-AE62-4084-8863-D0732354815A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusExplorer
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDisplayColumns([In()] double EntityID, [In()] [MarshalAs(UnmanagedType.IDispatch)] object columnsInfo, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetEntityColumns([In()] double EntityID, [In()] bool refreshData, [In()] [MarshalAs(UnmanagedType.IDispatch)] object entityColumnsInfo, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFolderArguments([In()] double folderId, [In()] [MarshalAs(UnmanagedType.IDispatch)] object folderArgumentsInfo, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PerformCommandById([In()] double commandId, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PerformCommandByName([In()] [MarshalAs(UnmanagedType.BStr)] string commandName, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetChildRecords([In()] double parentEntityId, [In()] double EntityID, [In()] double childEntityId, [In()] double start, [In()] double length, [In()] double orderFieldId, [In()] double orderLookupFieldId, [In()] [MarshalAs(UnmanagedType.BStr)] string orderdirection, [In()] [MarshalAs(UnmanagedType.IDispatch)] object folderArguments, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DestroyRecordSet([In()] int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFilteredRecords([In()] double EntityID, [In()] double filterId, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetRecords([In()] double EntityID, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
    }
    
    [ComImport()]
    [Guid("2BEB43E1-9551-48A8-91F5-2FF07161DFE3")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusExplorerControl
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
    
    [ComImport()]
    [Guid("9CD5A667-E7C4-4F6E-B59C-EC7DD5576836")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusFilter
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilterWhereStatement([In()] double filterId);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PromptForFilterWhereStatement([In()] double filterId, [In()] bool forcePrompt);
    }
    
    [ComImport()]
    [Guid("9B727D8C-C448-424F-8C46-8D8793FB2B96")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusFilterControl
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
    
    [ComImport()]
    [Guid("57ED87AF-01E8-4C0A-9C45-05D7A952DD62")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusImageList
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLargeImageListHandle();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSmallImageListHandle();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddIcon([In()] [MarshalAs(UnmanagedType.BStr)] string iconName);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSmallIcon([In()] int iconIndex);
    }
}
