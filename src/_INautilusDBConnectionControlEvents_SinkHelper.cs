/*
 * Routes callbacks from a COM event source to managed delegates. The sealed class implements the
 * events interface, and each method checks its matching public delegate field: if one is set, it
 * calls it and returns, otherwise it does nothing. Handlers are attached by assigning those
 * fields. Values the source expects back travel through ref parameters that are handed to the
 * delegates as out, so any handler that runs must assign them.
 */
namespace GalneNix {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees this object only through the interfaces it
    /// implements, with no generated class interface. FHidden marks the type as hidden in type
    /// library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _INautilusDBConnectionControlEvents_SinkHelper : _INautilusDBConnectionControlEvents {
        
        /// <summary>
        /// Each field holds at most one delegate, but that delegate may be multicast. With several
        /// combined handlers, all of them run in order, and for out parameters the value written by
        /// the last handler is what goes back to the COM caller.
        /// </summary>
        public _INautilusDBConnectionControlEvents_OnGetUsernameEventHandler m_OnGetUsernameDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetPasswordEventHandler m_OnGetPasswordDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetServerNameEventHandler m_OnGetServerNameDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetServerTypeEventHandler m_OnGetServerTypeDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetServerDetailsEventHandler m_OnGetServerDetailsDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetServerExtraEventHandler m_OnGetServerExtraDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetServerIsProxyEventHandler m_OnGetServerIsProxyDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetSessionIdEventHandler m_OnGetSessionIdDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetTableHasChangedEventHandler m_OnGetTableHasChangedDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetADOConnectionStringEventHandler m_OnGetADOConnectionStringDelegate;
        
        public _INautilusDBConnectionControlEvents_OnAddTableEventHandler m_OnAddTableDelegate;
        
        public _INautilusDBConnectionControlEvents_OnCommitWorkEventHandler m_OnCommitWorkDelegate;
        
        public _INautilusDBConnectionControlEvents_OnGetLimsUserPwdEventHandler m_OnGetLimsUserPwdDelegate;
        
        public _INautilusDBConnectionControlEvents_OnCheckUserPasswordEventHandler m_OnCheckUserPasswordDelegate;
        
        /// <summary>
        /// Set to zero in the constructor and never read or changed inside this class; it is kept
        /// here for the code that connects this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passing the ref argument as out discards whatever the COM caller put in. Example: the
        /// caller passes "abc". With no delegate, "abc" comes back unchanged; with a delegate, only
        /// the handler's assigned value comes back.
        /// </summary>
        public void OnGetUsername(
                        ref string username) {
            if ((this.m_OnGetUsernameDelegate != null)) {
                this.m_OnGetUsernameDelegate(out username);
                return;
            }
        }
        
        public void OnGetPassword(
                        ref string password) {
            if ((this.m_OnGetPasswordDelegate != null)) {
                this.m_OnGetPasswordDelegate(out password);
                return;
            }
        }
        
        public void OnGetServerName(
                        ref string serverName) {
            if ((this.m_OnGetServerNameDelegate != null)) {
                this.m_OnGetServerNameDelegate(out serverName);
                return;
            }
        }
        
        public void OnGetServerType(
                        ref string serverType) {
            if ((this.m_OnGetServerTypeDelegate != null)) {
                this.m_OnGetServerTypeDelegate(out serverType);
                return;
            }
        }
        
        public void OnGetServerDetails(
                        ref string serverDetails) {
            if ((this.m_OnGetServerDetailsDelegate != null)) {
                this.m_OnGetServerDetailsDelegate(out serverDetails);
                return;
            }
        }
        
        public void OnGetServerExtra(
                        ref string serverExtra) {
            if ((this.m_OnGetServerExtraDelegate != null)) {
                this.m_OnGetServerExtraDelegate(out serverExtra);
                return;
            }
        }
        
        /// <summary>
        /// Same pattern with a bool. With no handler set, the caller's original true or false is
        /// left as it was.
        /// </summary>
        public void OnGetServerIsProxy(
                        ref bool isProxy) {
            if ((this.m_OnGetServerIsProxyDelegate != null)) {
                this.m_OnGetServerIsProxyDelegate(out isProxy);
                return;
            }
        }
        
        /// <summary>
        /// The session id crosses as a double. With no handler set, the caller's incoming value is
        /// returned untouched.
        /// </summary>
        public void OnGetSessionId(
                        ref double sessionId) {
            if ((this.m_OnGetSessionIdDelegate != null)) {
                this.m_OnGetSessionIdDelegate(out sessionId);
                return;
            }
        }
        
        /// <summary>
        /// The table name is input only; the handler answers through the out flag for that one
        /// table.
        /// </summary>
        public void OnGetTableHasChanged(
                        string tableName, 
                        ref bool hasChanged) {
            if ((this.m_OnGetTableHasChangedDelegate != null)) {
                this.m_OnGetTableHasChangedDelegate(tableName, out hasChanged);
                return;
            }
        }
        
        public void OnGetADOConnectionString(
                        ref string connectionString) {
            if ((this.m_OnGetADOConnectionStringDelegate != null)) {
                this.m_OnGetADOConnectionStringDelegate(out connectionString);
                return;
            }
        }
        
        /// <summary>
        /// A notification with no value to return. When no delegate is set, the call is silently
        /// dropped.
        /// </summary>
        public void OnAddTable(
                        string tableName) {
            if ((this.m_OnAddTableDelegate != null)) {
                this.m_OnAddTableDelegate(tableName);
                return;
            }
        }
        
        /// <summary>
        /// The comments text is passed straight to the handler. With no handler set, nothing
        /// happens.
        /// </summary>
        public void OnCommitWork(
                        string comments) {
            if ((this.m_OnCommitWorkDelegate != null)) {
                this.m_OnCommitWorkDelegate(comments);
                return;
            }
        }
        
        public void OnGetLimsUserPwd(
                        ref string limsUserPassword) {
            if ((this.m_OnGetLimsUserPwdDelegate != null)) {
                this.m_OnGetLimsUserPwdDelegate(out limsUserPassword);
                return;
            }
        }
        
        /// <summary>
        /// The user name and password go in unchanged, and the handler must set the result string.
        /// Without a handler, the caller's original result string remains.
        /// </summary>
        public void OnCheckUserPassword(
                        string userName, 
                        string password, 
                        ref string result) {
            if ((this.m_OnCheckUserPasswordDelegate != null)) {
                this.m_OnCheckUserPasswordDelegate(userName, password, out result);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the sink. The explicit assignments
        /// match the default field values, so a new sink forwards nothing until its fields are set.
        /// </summary>
        internal _INautilusDBConnectionControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnGetUsernameDelegate = null;
            this.m_OnGetPasswordDelegate = null;
            this.m_OnGetServerNameDelegate = null;
            this.m_OnGetServerTypeDelegate = null;
            this.m_OnGetServerDetailsDelegate = null;
            this.m_OnGetServerExtraDelegate = null;
            this.m_OnGetServerIsProxyDelegate = null;
            this.m_OnGetSessionIdDelegate = null;
            this.m_OnGetTableHasChangedDelegate = null;
            this.m_OnGetADOConnectionStringDelegate = null;
            this.m_OnAddTableDelegate = null;
            this.m_OnCommitWorkDelegate = null;
            this.m_OnGetLimsUserPwdDelegate = null;
            this.m_OnCheckUserPasswordDelegate = null;
        }
    }
}
