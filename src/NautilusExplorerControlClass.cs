/*
 * Declares the creatable, hidden COM class for the explorer control and its coclass interface. Its
 * nine events match INautilusExplorer member by member, from OnGetDisplayColumns through
 * OnGetRecords, so a front end handles them the way Program.cs handles the Note control's events.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterface None exposes no class interface, and ComSourceInterfaces names
    /// _INautilusExplorerControlEvents as the single event source.
    /// </summary>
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
        
        /// <summary>
        /// This event, OnGetFilteredRecords, OnGetRecords and OnDestroyRecordSet mirror the
        /// INautilusExplorer members that pass a datastoreIndex between them.
        /// </summary>
        public virtual extern event _INautilusExplorerControlEvents_OnGetChildRecordsEventHandler OnGetChildRecords;
        
        public virtual extern event _INautilusExplorerControlEvents_OnDestroyRecordSetEventHandler OnDestroyRecordSet;
        
        public virtual extern event _INautilusExplorerControlEvents_OnGetFilteredRecordsEventHandler OnGetFilteredRecords;
        
        public virtual extern event _INautilusExplorerControlEvents_OnGetRecordsEventHandler OnGetRecords;
    }
    
    /// <summary>
    /// Shares its Guid with INautilusExplorerControl. CoClass lets new NautilusExplorerControl()
    /// create the class above.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusExplorerControlClass))]
    [global::System.Runtime.InteropServices.Guid("2BEB43E1-9551-48A8-91F5-2FF07161DFE3")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusExplorerControl : GalneNix.INautilusExplorerControl, GalneNix._INautilusExplorerControlEvents_Event
    {
    }
}
