/*
 * Declares the dual COM interface that reports details of the database connection: user name and
 * password, server name, type, details and extra text, whether the server is a proxy, the session
 * id, an ADO connection string and the GetLimsUserPwd string. It also offers a per-table change
 * check and a check of a user and password pair. Every string crosses as BSTR.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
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
        
        /// <summary>
        /// The session id crosses as a double, like the ids in INautilusUser.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetSessionId();
        
        /// <summary>
        /// Answers for one table name per call. The matching event on
        /// NautilusDBConnectionControlClass is OnGetTableHasChanged.
        /// </summary>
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
        
        /// <summary>
        /// Returns a string rather than a bool, so a caller reads the outcome from the returned
        /// text.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CheckUserPassword([In()] [MarshalAs(UnmanagedType.BStr)] string user, [In()] [MarshalAs(UnmanagedType.BStr)] string password);
    }
}
