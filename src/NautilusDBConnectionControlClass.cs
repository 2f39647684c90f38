/*
 * Declares the creatable, hidden COM class for the database connection control and its coclass
 * interface. Its events mirror, one for one, the members of INautilusDBConnection plus AddTable
 * and CommitWork from INautilusDBConnectionUpdate. This follows the pattern Program.cs uses for
 * the Note service, where handlers are attached and the front end is then passed to
 * SetupDelegation.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterface None exposes no class interface, and ComSourceInterfaces names
    /// _INautilusDBConnectionControlEvents as the single event source.
    /// </summary>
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
        
        /// <summary>
        /// Each event uses its own delegate type, so a handler's signature follows that delegate
        /// rather than the interface method. Program.cs shows the difference, where handlers pass
        /// results through out parameters in place of return values.
        /// </summary>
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
    
    /// <summary>
    /// Shares its Guid with INautilusDBConnectionControl. CoClass lets new
    /// NautilusDBConnectionControl() create the class above.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusDBConnectionControlClass))]
    [global::System.Runtime.InteropServices.Guid("B0C8547C-2927-4F11-9C29-16EDBFFE128C")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusDBConnectionControl : GalneNix.INautilusDBConnectionControl, GalneNix._INautilusDBConnectionControlEvents_Event
    {
    }
}
