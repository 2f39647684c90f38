/*
 * A COM event sink handed to a connection point's Advise for the schema control events. Each
 * callback forwards to its matching public delegate field, and a null field makes that callback do
 * nothing. The COM side passes the result slots by ref while the delegates take them as out, so a
 * set delegate must assign every result, and what it assigns is what COM receives. With no
 * delegate, the ref values go back exactly as the caller sent them. The cookie field holds the
 * value Advise returned, which is needed later to unadvise this sink.
 */
using System.Runtime.InteropServices;

namespace GalneNix
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
	/// generated class interface. FHidden marks the type as hidden in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _INautilusSchemaControlEvents_SinkHelper : _INautilusSchemaControlEvents
	{
		/// <summary>
		/// Like every delegate field below, this is set by whoever advises the helper; when it is
		/// null the callback leaves its result untouched.
		/// </summary>
		public _INautilusSchemaControlEvents_OnEntityIdFromNameEventHandler m_OnEntityIdFromNameDelegate;

		public _INautilusSchemaControlEvents_OnEntityNameFromIdEventHandler m_OnEntityNameFromIdDelegate;

		public _INautilusSchemaControlEvents_OnEntityIconNamesEventHandler m_OnEntityIconNamesDelegate;

		public _INautilusSchemaControlEvents_OnGetEntityTableIdEventHandler m_OnGetEntityTableIdDelegate;

		public _INautilusSchemaControlEvents_OnGetEntityKeyFieldIdEventHandler m_OnGetEntityKeyFieldIdDelegate;

		public _INautilusSchemaControlEvents_OnGetEntityNameFieldIdEventHandler m_OnGetEntityNameFieldIdDelegate;

		public _INautilusSchemaControlEvents_OnGetEntityFilterIdEventHandler m_OnGetEntityFilterIdDelegate;

		public _INautilusSchemaControlEvents_OnGetTableDatabaseNameEventHandler m_OnGetTableDatabaseNameDelegate;

		public _INautilusSchemaControlEvents_OnGetFieldDatabaseNameEventHandler m_OnGetFieldDatabaseNameDelegate;

		public _INautilusSchemaControlEvents_OnGetTableExtraTableIdEventHandler m_OnGetTableExtraTableIdDelegate;

		public _INautilusSchemaControlEvents_OnGetTableKeyFieldIdEventHandler m_OnGetTableKeyFieldIdDelegate;

		public _INautilusSchemaControlEvents_OnGetFieldTableIdEventHandler m_OnGetFieldTableIdDelegate;

		public _INautilusSchemaControlEvents_OnCheckFieldInTableEventHandler m_OnCheckFieldInTableDelegate;

		public _INautilusSchemaControlEvents_OnGetTableIdFromDatabaseNameEventHandler m_OnGetTableIdFromDatabaseNameDelegate;

		public _INautilusSchemaControlEvents_OnGetTableAllowVersioningEventHandler m_OnGetTableAllowVersioningDelegate;

		public _INautilusSchemaControlEvents_OnGetEntitySecurityItemPrefixEventHandler m_OnGetEntitySecurityItemPrefixDelegate;

		/// <summary>
		/// Zero until the advising code stores the cookie returned by Advise; Unadvise needs this
		/// value to detach the sink.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// For example, if COM passes entityId as 5 and no delegate is set, 5 goes back unchanged;
		/// if the delegate assigns 12, COM receives 12.
		/// </summary>
		public void OnEntityIdFromName(string entityName, ref double entityId)
		{
			if (this.m_OnEntityIdFromNameDelegate != null)
			{
				this.m_OnEntityIdFromNameDelegate(entityName, out entityId);
			}
		}

		public void OnEntityNameFromId(double entityId, ref string entityName)
		{
			if (this.m_OnEntityNameFromIdDelegate != null)
			{
				this.m_OnEntityNameFromIdDelegate(entityId, out entityName);
			}
		}

		/// <summary>
		/// The delegate must assign both icon names. Without a delegate, both strings return to the
		/// caller as they arrived.
		/// </summary>
		public void OnEntityIconNames(double entity, ref string icon32, ref string icon16)
		{
			if (this.m_OnEntityIconNamesDelegate != null)
			{
				this.m_OnEntityIconNamesDelegate(entity, out icon32, out icon16);
			}
		}

		public void OnGetEntityTableId(double entity, ref double tableId)
		{
			if (this.m_OnGetEntityTableIdDelegate != null)
			{
				this.m_OnGetEntityTableIdDelegate(entity, out tableId);
			}
		}

		/// <summary>
		/// Same forwarding as the other lookups: the entity id goes in and the delegate's field id
		/// comes back through the ref slot.
		/// </summary>
		public void OnGetEntityKeyFieldId(double entity, ref double fieldId)
		{
			if (this.m_OnGetEntityKeyFieldIdDelegate != null)
			{
				this.m_OnGetEntityKeyFieldIdDelegate(entity, out fieldId);
			}
		}

		public void OnGetEntityNameFieldId(double entity, ref double fieldId)
		{
			if (this.m_OnGetEntityNameFieldIdDelegate != null)
			{
				this.m_OnGetEntityNameFieldIdDelegate(entity, out fieldId);
			}
		}

		public void OnGetEntityFilterId(double entity, ref double filterId)
		{
			if (this.m_OnGetEntityFilterIdDelegate != null)
			{
				this.m_OnGetEntityFilterIdDelegate(entity, out filterId);
			}
		}

		/// <summary>
		/// A table id goes in and the delegate's string comes back. With no delegate, the caller's
		/// string is returned as passed.
		/// </summary>
		public void OnGetTableDatabaseName(double tableId, ref string tableName)
		{
			if (this.m_OnGetTableDatabaseNameDelegate != null)
			{
				this.m_OnGetTableDatabaseNameDelegate(tableId, out tableName);
			}
		}

		public void OnGetFieldDatabaseName(double fieldId, ref string fieldName)
		{
			if (this.m_OnGetFieldDatabaseNameDelegate != null)
			{
				this.m_OnGetFieldDatabaseNameDelegate(fieldId, out fieldName);
			}
		}

		public void OnGetTableExtraTableId(double tableId, ref double extraTableId)
		{
			if (this.m_OnGetTableExtraTableIdDelegate != null)
			{
				this.m_OnGetTableExtraTableIdDelegate(tableId, out extraTableId);
			}
		}

		public void OnGetTableKeyFieldId(double tableId, ref double fieldId)
		{
			if (this.m_OnGetTableKeyFieldIdDelegate != null)
			{
				this.m_OnGetTableKeyFieldIdDelegate(tableId, out fieldId);
			}
		}

		public void OnGetFieldTableId(double fieldId, ref double tableId)
		{
			if (this.m_OnGetFieldTableIdDelegate != null)
			{
				this.m_OnGetFieldTableIdDelegate(fieldId, out tableId);
			}
		}

		/// <summary>
		/// With no delegate, validField keeps whatever value the caller passed, so the caller's
		/// initial value acts as the default answer.
		/// </summary>
		public void OnCheckFieldInTable(string databaseName, string databaseFieldName, ref bool validField)
		{
			if (this.m_OnCheckFieldInTableDelegate != null)
			{
				this.m_OnCheckFieldInTableDelegate(databaseName, databaseFieldName, out validField);
			}
		}

		/// <summary>
		/// Resolves in the opposite direction from OnGetTableDatabaseName, taking a database table
		/// name and returning a table id.
		/// </summary>
		public void OnGetTableIdFromDatabaseName(string tableDatabaseName, ref double tableId)
		{
			if (this.m_OnGetTableIdFromDatabaseNameDelegate != null)
			{
				this.m_OnGetTableIdFromDatabaseNameDelegate(tableDatabaseName, out tableId);
			}
		}

		/// <summary>
		/// As with OnCheckFieldInTable, the caller's initial versioning flag stands when no
		/// delegate is set.
		/// </summary>
		public void OnGetTableAllowVersioning(double tableid, ref bool versioning)
		{
			if (this.m_OnGetTableAllowVersioningDelegate != null)
			{
				this.m_OnGetTableAllowVersioningDelegate(tableid, out versioning);
			}
		}

		/// <summary>
		/// The prefix string comes only from the delegate; without one, the caller's value is
		/// returned.
		/// </summary>
		public void OnGetEntitySecurityItemPrefix(double entity, ref string prefix)
		{
			if (this.m_OnGetEntitySecurityItemPrefixDelegate != null)
			{
				this.m_OnGetEntitySecurityItemPrefixDelegate(entity, out prefix);
			}
		}

		/// <summary>
		/// Being internal, this constructor lets only code in this assembly create sinks. It starts
		/// with every callback as a no-op and the cookie at zero.
		/// </summary>
		internal _INautilusSchemaControlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnEntityIdFromNameDelegate = null;
			this.m_OnEntityNameFromIdDelegate = null;
			this.m_OnEntityIconNamesDelegate = null;
			this.m_OnGetEntityTableIdDelegate = null;
			this.m_OnGetEntityKeyFieldIdDelegate = null;
			this.m_OnGetEntityNameFieldIdDelegate = null;
			this.m_OnGetEntityFilterIdDelegate = null;
			this.m_OnGetTableDatabaseNameDelegate = null;
			this.m_OnGetFieldDatabaseNameDelegate = null;
			this.m_OnGetTableExtraTableIdDelegate = null;
			this.m_OnGetTableKeyFieldIdDelegate = null;
			this.m_OnGetFieldTableIdDelegate = null;
			this.m_OnCheckFieldInTableDelegate = null;
			this.m_OnGetTableIdFromDatabaseNameDelegate = null;
			this.m_OnGetTableAllowVersioningDelegate = null;
			this.m_OnGetEntitySecurityItemPrefixDelegate = null;
		}
	}
}
