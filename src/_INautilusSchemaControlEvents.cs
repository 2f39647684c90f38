/*
 * Declares the COM event surface of a schema control: a dispatch-only source interface with
 * sixteen callbacks, one delegate type per callback, and an event interface that lets .NET code
 * subscribe to them. Each callback passes in a key, either an id held as a double or a name as a
 * BSTR string, and expects the answer written back through by-ref parameters. The delegates mirror
 * the callbacks but declare those answer parameters as out, so every handler must assign them. The
 * event interface ties the source interface to the provider type named in its attribute, and that
 * provider is what makes += attach a handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	/// <summary>
	/// FDispatchable together with InterfaceIsIDispatch means calls arrive through
	/// IDispatch::Invoke and are matched by DispId, not by vtable position, so each DispId must
	/// keep matching the COM type; changing one misroutes that callback.
	/// </summary>
	[ComImport]
	[Guid("2C40E509-0BCF-47F7-82BB-B909F6E5550F")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusSchemaControlEvents
	{

		/// <summary>
		/// InternalCall marks these methods as having no managed body, because the runtime performs
		/// the call. An entity name goes in and its id is written back through the ref double.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnEntityIdFromName([In, MarshalAs(UnmanagedType.BStr)] string entityName, ref double 
				EntityID);


		/// <summary>
		/// The reverse of OnEntityIdFromName: an entity id goes in and the name is written back as
		/// a BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnEntityNameFromId([In]double EntityID, [MarshalAs(UnmanagedType.BStr)] 
				ref string entityName);


		/// <summary>
		/// One callback returns two strings at once, so a handler has to supply both the selected
		/// and unselected icon names.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnEntityIconNames([In]double EntityID, [MarshalAs(UnmanagedType.BStr)] 
				ref string selectedIcon, [MarshalAs(UnmanagedType.BStr)] ref string 
				unselectedIcon);


		/// <summary>
		/// DispIds 4 to 7 all take an entity id and write back a related id (table, key field, name
		/// field, filter) through a ref double.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnGetEntityTableId([In]double EntityID, ref double tableId);


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void OnGetEntityKeyFieldId([In]double EntityID, ref double fieldId);


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void OnGetEntityNameFieldId([In]double EntityID, ref double fieldId);


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void OnGetEntityFilterId([In]double EntityID, ref double filterId);


		/// <summary>
		/// Table id to database name, the opposite direction of OnGetTableIdFromDatabaseName at
		/// DispId 14.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void OnGetTableDatabaseName([In]double tableId, [MarshalAs(UnmanagedType.BStr)] 
				ref string tableName);


		/// <summary>
		/// Field id to database name, written back as a BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void OnGetFieldDatabaseName([In]double fieldId, [MarshalAs(UnmanagedType.BStr)] 
				ref string fieldName);


		/// <summary>
		/// DispIds 10 to 12 are id-to-id lookups keyed by a table or field id, each answered
		/// through a ref double.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void OnGetTableExtraTableId([In]double tableId, ref double extraTableId);


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void OnGetTableKeyFieldId([In]double tableId, ref double fieldId);


		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void OnGetFieldTableId([In]double fieldId, ref double tableId);


		/// <summary>
		/// The table and field are given by database name, not by id, and the answer comes back
		/// through the by-ref bool rather than as a return value.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void OnCheckFieldInTable([In, MarshalAs(UnmanagedType.BStr)] string tableName, 
				[In, MarshalAs(UnmanagedType.BStr)] string fieldName, ref bool fieldExists);


		/// <summary>
		/// Name-to-id lookup for tables, unlike most callbacks here, which take an id.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void OnGetTableIdFromDatabaseName([In, MarshalAs(UnmanagedType.BStr)] string 
				tableName, ref double tableId);


		/// <summary>
		/// The answer is a by-ref bool, like OnCheckFieldInTable.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void OnGetTableAllowVersioning([In]double tableId, ref bool allowVersioning);


		/// <summary>
		/// Keyed by entity id; the prefix comes back as a BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void OnGetEntitySecurityItemPrefix([In]double EntityID, [MarshalAs(
				UnmanagedType.BStr)] ref string securityItemPrefix);

	}


	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM type export. Where the interface uses
	/// ref, they use out, so a handler cannot read the incoming value and must assign every out
	/// parameter before it returns.
	/// </summary>
	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnCheckFieldInTableEventHandler([In,
			MarshalAs(UnmanagedType.BStr)] string tableName, [In, MarshalAs(UnmanagedType.BStr)]
			 string fieldName, out bool fieldExists);


	/// <summary>
	/// Both out strings must be assigned, matching the two ref strings of OnEntityIconNames.
	/// </summary>
	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnEntityIconNamesEventHandler([In] double
			 EntityID, [MarshalAs(UnmanagedType.BStr)] out string selectedIcon, [MarshalAs(
			UnmanagedType.BStr)] out string unselectedIcon);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnEntityIdFromNameEventHandler([In, 
			MarshalAs(UnmanagedType.BStr)] string entityName, out double EntityID);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnEntityNameFromIdEventHandler([In] double
			 EntityID, [MarshalAs(UnmanagedType.BStr)] out string entityName);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetEntityFilterIdEventHandler([In] double
			 EntityID, out double filterId);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetEntityKeyFieldIdEventHandler([In] double
			 EntityID, out double fieldId);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetEntityNameFieldIdEventHandler([In] 
			double EntityID, out double fieldId);


	/// <summary>
	/// Same pattern: an entity id goes in and one out string is assigned.
	/// </summary>
	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetEntitySecurityItemPrefixEventHandler(
			[In] double EntityID, [MarshalAs(UnmanagedType.BStr)] out string securityItemPrefix);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetEntityTableIdEventHandler([In] double
			 EntityID, out double tableId);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetFieldDatabaseNameEventHandler([In] 
			double fieldId, [MarshalAs(UnmanagedType.BStr)] out string fieldName);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetFieldTableIdEventHandler([In] double 
			fieldId, out double tableId);


	/// <summary>
	/// Out bool; the handler has to assign it on every path.
	/// </summary>
	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetTableAllowVersioningEventHandler([In]
			 double tableId, out bool allowVersioning);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetTableDatabaseNameEventHandler([In] 
			double tableId, [MarshalAs(UnmanagedType.BStr)] out string tableName);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetTableExtraTableIdEventHandler([In] 
			double tableId, out double extraTableId);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetTableIdFromDatabaseNameEventHandler(
			[In, MarshalAs(UnmanagedType.BStr)] string tableName, out double tableId);


	[ComVisible(false)]
	public delegate void _INautilusSchemaControlEvents_OnGetTableKeyFieldIdEventHandler([In] 
			double tableId, out double fieldId);

	/// <summary>
	/// ComEventInterface links this interface to the source interface and the provider type.
	/// Subscribers use these events instead of implementing the dispatch interface themselves.
	/// </summary>
	[ComEventInterface(typeof(_INautilusSchemaControlEvents), typeof(_INautilusSchemaControlEvents_EventProvider))]
	public interface _INautilusSchemaControlEvents_Event
	{
		/// <summary>
		/// Each event shares its name with a callback in the source interface and uses the delegate
		/// whose parameters mirror it.
		/// </summary>
		event _INautilusSchemaControlEvents_OnEntityIdFromNameEventHandler OnEntityIdFromName;
		event _INautilusSchemaControlEvents_OnEntityNameFromIdEventHandler OnEntityNameFromId;
		event _INautilusSchemaControlEvents_OnEntityIconNamesEventHandler OnEntityIconNames;
		event _INautilusSchemaControlEvents_OnGetEntityTableIdEventHandler OnGetEntityTableId;
		event _INautilusSchemaControlEvents_OnGetEntityKeyFieldIdEventHandler OnGetEntityKeyFieldId;
		event _INautilusSchemaControlEvents_OnGetEntityNameFieldIdEventHandler OnGetEntityNameFieldId;
		event _INautilusSchemaControlEvents_OnGetEntityFilterIdEventHandler OnGetEntityFilterId;
		event _INautilusSchemaControlEvents_OnGetTableDatabaseNameEventHandler OnGetTableDatabaseName;
		event _INautilusSchemaControlEvents_OnGetFieldDatabaseNameEventHandler OnGetFieldDatabaseName;
		event _INautilusSchemaControlEvents_OnGetTableExtraTableIdEventHandler OnGetTableExtraTableId;
		event _INautilusSchemaControlEvents_OnGetTableKeyFieldIdEventHandler OnGetTableKeyFieldId;
		event _INautilusSchemaControlEvents_OnGetFieldTableIdEventHandler OnGetFieldTableId;
		/// <summary>
		/// The handler for this event gets names rather than ids and answers through an out bool.
		/// </summary>
		event _INautilusSchemaControlEvents_OnCheckFieldInTableEventHandler OnCheckFieldInTable;
		event _INautilusSchemaControlEvents_OnGetTableIdFromDatabaseNameEventHandler OnGetTableIdFromDatabaseName;
		event _INautilusSchemaControlEvents_OnGetTableAllowVersioningEventHandler OnGetTableAllowVersioning;
		/// <summary>
		/// The last event matches DispId 16, so there are sixteen events in all, one for each
		/// callback.
		/// </summary>
		event _INautilusSchemaControlEvents_OnGetEntitySecurityItemPrefixEventHandler OnGetEntitySecurityItemPrefix;
	}

}
