/*
 * Binds the creatable COM class for browsing entity data. The column and folder-argument calls
 * fill an IDispatch object that the caller passes in, the command calls run a command by id or by
 * name, and three record calls return an IDispatch object along with an int datastoreIndex. Every
 * call, all nine of them, also hands back a string through an out BSTR named sErrors. Ids,
 * positions and lengths are passed as doubles.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("1D5C75EF-C9BC-4B42-A73B-590AA92FC894")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusExplorerClass : INautilusExplorer, NautilusExplorer
    {
        
        /// <summary>
        /// columnsInfo is passed in as an IDispatch pointer and the method returns void, so any
        /// result ends up in that object or in sErrors.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayColumns([In()] double EntityID, [In()] [MarshalAs(UnmanagedType.IDispatch)] object columnsInfo, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        /// <summary>
        /// Takes the same shape as GetDisplayColumns plus a refreshData flag, which crosses as a
        /// VARIANT_BOOL.
        /// </summary>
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
        /// Takes eleven parameters in this fixed order. start, length and the two order ids are
        /// doubles, orderdirection is a BSTR, and folderArguments is passed as an IDispatch
        /// pointer.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetChildRecords([In()] double parentEntityId, [In()] double EntityID, [In()] double childEntityId, [In()] double start, [In()] double length, [In()] double orderFieldId, [In()] double orderLookupFieldId, [In()] [MarshalAs(UnmanagedType.BStr)] string orderdirection, [In()] [MarshalAs(UnmanagedType.IDispatch)] object folderArguments, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        /// <summary>
        /// Takes an int named datastoreIndex, which has the same name and type as the out value of
        /// GetChildRecords, GetFilteredRecords and GetRecords.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyRecordSet([In()] int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFilteredRecords([In()] double EntityID, [In()] double filterId, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetRecords([In()] double EntityID, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
    }
    
    /// <summary>
    /// Lets new NautilusExplorer() create a NautilusExplorerClass through the CoClass attribute.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusExplorerClass))]
    [global::System.Runtime.InteropServices.Guid("0265A0FC-AE62-4084-8863-D0732354815A")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusExplorer : GalneNix.INautilusExplorer
    {
    }
}
