/*
 * Declares a dual COM interface that adds a table by name and commits work with a comment string.
 * Unlike its neighbours, its members carry no DispId.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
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
}
