/*
 * Declares the dual COM interface for browsing entity data. It covers column and folder-argument
 * information, commands run by id or by name, and record sets fetched for an entity, through a
 * filter, or as children of a parent. Every member reports problems through an out BSTR sErrors.
 * Info objects and record sets cross as IDispatch.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("0265A0FC-AE62-4084-8863-D0732354815A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusExplorer
    {
        
        /// <summary>
        /// columnsInfo is passed in, not returned. The method returns nothing except sErrors.
        /// </summary>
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
        
        /// <summary>
        /// Returns a record set object, and through datastoreIndex an int of the kind
        /// DestroyRecordSet accepts. GetFilteredRecords and GetRecords hand out the same kind of
        /// index.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetChildRecords([In()] double parentEntityId, [In()] double EntityID, [In()] double childEntityId, [In()] double start, [In()] double length, [In()] double orderFieldId, [In()] double orderLookupFieldId, [In()] [MarshalAs(UnmanagedType.BStr)] string orderdirection, [In()] [MarshalAs(UnmanagedType.IDispatch)] object folderArguments, out int datastoreIndex, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        
        /// <summary>
        /// Takes a datastoreIndex given out by one of the three record getters.
        /// </summary>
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
}
