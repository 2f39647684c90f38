/*
 * Declares the user-context COM event interface, its delegate types and the .NET event interface
 * that exposes them as events. Handlers answer with the operator, role and workstation. Names come
 * back as BSTR strings and ids as doubles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	/// <summary>
	/// This is a dispatch-only interface, so DispIds 1 to 6 are what the event source uses to call
	/// each method.
	/// </summary>
	[ComImport]
	[Guid("F1507100-39E5-4978-AC4C-5D56A2B60D30")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusUserControlEvents
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		string OnGetOperatorName();

		/// <summary>
		/// Ids are declared as double with no MarshalAs, so each one crosses to COM as a plain
		/// double rather than an integer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		double OnGetOperatorId();

		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		string OnGetRoleName();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(4)]
		double OnGetRoleId();

		[DispId(5)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string OnGetWorkstationName();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(6)]
		double OnGetWorkstationId();
	}

	/// <summary>
	/// The id delegates carry no return marshalling because a double needs none. The name delegates
	/// mark their string as BStr, matching the interface methods.
	/// </summary>
	[ComVisible(false)]
	public delegate double _INautilusUserControlEvents_OnGetOperatorIdEventHandler();

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusUserControlEvents_OnGetOperatorNameEventHandler();

	[ComVisible(false)]
	public delegate double _INautilusUserControlEvents_OnGetRoleIdEventHandler();

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusUserControlEvents_OnGetRoleNameEventHandler();

	[ComVisible(false)]
	public delegate double _INautilusUserControlEvents_OnGetWorkstationIdEventHandler();

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusUserControlEvents_OnGetWorkstationNameEventHandler();

	/// <summary>
	/// Links these events to the source interface and to the provider type that handles
	/// subscribing.
	/// </summary>
	[ComEventInterface(typeof(_INautilusUserControlEvents), typeof(_INautilusUserControlEvents_EventProvider))]
	public interface _INautilusUserControlEvents_Event
	{
		event _INautilusUserControlEvents_OnGetOperatorNameEventHandler OnGetOperatorName;
		event _INautilusUserControlEvents_OnGetOperatorIdEventHandler OnGetOperatorId;
		event _INautilusUserControlEvents_OnGetRoleNameEventHandler OnGetRoleName;
		event _INautilusUserControlEvents_OnGetRoleIdEventHandler OnGetRoleId;
		event _INautilusUserControlEvents_OnGetWorkstationNameEventHandler OnGetWorkstationName;
		event _INautilusUserControlEvents_OnGetWorkstationIdEventHandler OnGetWorkstationId;
	}

}
