/*
 * Declares the dispatch-only COM event interface a record-set control raises when a record set is
 * opened or destroyed, a delegate for each event, and the .NET event interface that
 * ComEventInterface ties to its event provider type. The handler delegates take out parameters
 * where the dispatch methods take ref ones, so a handler must set the maximum record count, filter
 * and error status it hands back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	[ComImport]
	[Guid("64994642-C5DD-4B54-B304-0EF648429CA5")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusRecordSetControlEvents
	{
		/// <summary>
		/// InternalCall leaves these members without a managed body, and DispId selects each member
		/// in dispatch calls.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnOpenADORecordSet([In, MarshalAs(UnmanagedType.BStr)] string sProgID, [In] int connection, ref int maxRecords, ref int filter, [MarshalAs(UnmanagedType.BStr)] ref string errorStatus);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnDestroyRecordSet([In] int connection);
	}

	[ComVisible(false)]
	public delegate void _INautilusRecordSetControlEvents_OnDestroyRecordSetEventHandler([In] int connection);

	[ComVisible(false)]
	public delegate void _INautilusRecordSetControlEvents_OnOpenADORecordSetEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sProgID, [In] int connection, out int maxRecords, out int filter, [MarshalAs(UnmanagedType.BStr)] out string errorStatus);

	[ComEventInterface(typeof(_INautilusRecordSetControlEvents), typeof(_INautilusRecordSetControlEvents_EventProvider))]
	public interface _INautilusRecordSetControlEvents_Event
	{
		event _INautilusRecordSetControlEvents_OnOpenADORecordSetEventHandler OnOpenADORecordSet;
		event _INautilusRecordSetControlEvents_OnDestroyRecordSetEventHandler OnDestroyRecordSet;
	}

}
