/*
 * Declares a dispatch-only callback interface of five methods, each taking an item name as a BSTR
 * and returning a bool, a string or a double. Matching delegates let managed code handle each
 * callback as an event. The _Event interface, through ComEventInterface, routes event
 * subscriptions to _INautilusConfigControlEvents_EventProvider, which turns them into connection
 * point advises.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	/// <summary>
	/// InterfaceIsIDispatch means callers reach these methods through IDispatch by DispIds 1 to 5,
	/// not by vtable order. Changing a DispId therefore changes which callback a dispatch call
	/// reaches.
	/// </summary>
	[ComImport]
	[Guid("FDBD2C61-45FC-4646-B478-FC681F867225")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusConfigControlEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		bool OnGetBooleanItem([In, MarshalAs(UnmanagedType.BStr)] string itemName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string OnGetStringItem([In, MarshalAs(UnmanagedType.BStr)] string itemName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(3)]
		double OnGetDoubleItem([In, MarshalAs(UnmanagedType.BStr)] string itemName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(4)]
		bool OnCheckItemExists([In, MarshalAs(UnmanagedType.BStr)] string itemName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(5)]
		bool OnCheckSecurity([In, MarshalAs(UnmanagedType.BStr)] string itemName);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegates out of anything exported to COM. Each one repeats
	/// the parameter and return type of its callback so that handlers can be attached as events.
	/// </summary>
	[ComVisible(false)]
	public delegate bool _INautilusConfigControlEvents_OnCheckItemExistsEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

	[ComVisible(false)]
	public delegate bool _INautilusConfigControlEvents_OnCheckSecurityEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

	[ComVisible(false)]
	public delegate bool _INautilusConfigControlEvents_OnGetBooleanItemEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

	[ComVisible(false)]
	public delegate double _INautilusConfigControlEvents_OnGetDoubleItemEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusConfigControlEvents_OnGetStringItemEventHandler([In, MarshalAs(UnmanagedType.BStr)] string itemName);

	/// <summary>
	/// ComEventInterface tells the runtime which source interface this event set mirrors and which
	/// provider type implements the add and remove logic for it.
	/// </summary>
	[ComEventInterface(typeof(_INautilusConfigControlEvents), typeof(_INautilusConfigControlEvents_EventProvider))]
	public interface _INautilusConfigControlEvents_Event
	{
		event _INautilusConfigControlEvents_OnGetBooleanItemEventHandler OnGetBooleanItem;
		event _INautilusConfigControlEvents_OnGetStringItemEventHandler OnGetStringItem;
		event _INautilusConfigControlEvents_OnGetDoubleItemEventHandler OnGetDoubleItem;
		event _INautilusConfigControlEvents_OnCheckItemExistsEventHandler OnCheckItemExists;
		event _INautilusConfigControlEvents_OnCheckSecurityEventHandler OnCheckSecurity;
	}

}
