/*
 * Declares a COM dual interface for schema lookups. It maps entity names to IDs and back, and
 * resolves an entity's table, key field, name field and filter IDs. It also resolves table and
 * field IDs to database names and answers per-table questions. All IDs cross as doubles and all
 * names as BSTRs, so integer IDs stay exact only up to 2^53.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("20D2540F-C4ED-49FA-9537-0BA5E9CF548F"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface INautilusSchema
    {
        /// <summary>
        /// The name lookup and its inverse, EntityNameFromId, are separate COM calls. A round trip
        /// costs two cross-boundary calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        double EntityIdFromName([MarshalAs(UnmanagedType.BStr), In] string entityName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EntityNameFromId([In] double EntityID);
        /// <summary>
        /// Both icon names come back through out BSTRs rather than a return value, so callers must
        /// declare two string variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void EntityIconNames([In] double EntityID, [MarshalAs(UnmanagedType.BStr)] out string selectedIcon, [MarshalAs(UnmanagedType.BStr)] out string unselectedIcon);
        /// <summary>
        /// These entity-level getters return doubles of the same type the table- and field-level
        /// methods take as tableId and fieldId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        double GetEntityTableId([In] double EntityID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        double GetEntityKeyFieldId([In] double EntityID);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetEntityNameFieldId([In] double EntityID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        double GetEntityFilterId([In] double EntityID);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        string GetTableDatabaseName([In] double tableId);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        string GetFieldDatabaseName([In] double fieldId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        double GetTableExtraTableId([In] double tableId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        double GetTableKeyFieldId([In] double tableId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        double GetFieldTableId([In] double fieldId);
        /// <summary>
        /// Takes names, not IDs, so it can be called without first resolving a table ID.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckFieldInTable([MarshalAs(UnmanagedType.BStr), In] string tableName, [In, MarshalAs(UnmanagedType.BStr)] string fieldName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        double GetTableIdFromDatabaseName([In, MarshalAs(UnmanagedType.BStr)] string tableName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        bool GetTableAllowVersioning([In] double tableId);
        /// <summary>
        /// DispId 0x10 is 16, which continues the sequence after 15.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        string GetEntitySecurityItemPrefix([In] double EntityID);
    }
}
