/*
 * Binds the creatable COM class that reports connection details: a user name, a password, the
 * server's name, type, details and extra text, a proxy flag, a session id, a per-table change
 * flag, an ADO connection string, and a check of a user and password. AddTable and CommitWork each
 * take one string. Every member is extern, so the runtime forwards each call to the COM object,
 * and new NautilusDBConnection() creates the class through the CoClass attribute below.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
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
        
        /// <summary>
        /// With no MarshalAs attribute, the bool result crosses COM as a VARIANT_BOOL, which the
        /// runtime turns into true or false.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetServerIsProxy();
        
        /// <summary>
        /// The session id comes back as a double, not as an integer type.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetSessionId();
        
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
        
        /// <summary>
        /// Sends the user and the password as BSTRs and returns a BSTR rather than a bool.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CheckUserPassword([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string password);
        
        /// <summary>
        /// This call and CommitWork carry no DispId, unlike the twelve calls above them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTable([In()] [MarshalAs(UnmanagedType.BStr)] string tableName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitWork([In()] [MarshalAs(UnmanagedType.BStr)] string comments);
    }
    
    /// <summary>
    /// Carries the CoClass attribute, so new NautilusDBConnection() builds a
    /// NautilusDBConnectionClass and returns it through this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusDBConnectionClass))]
    [global::System.Runtime.InteropServices.Guid("E5D8765A-90A2-4502-90A3-C3F7D214EFC8")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusDBConnection : GalneNix.INautilusDBConnection
    {
    }
}
