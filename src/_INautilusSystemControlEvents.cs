/*
 * Declares the system-information COM event interface as a dispatch interface, together with one
 * delegate type per event and the .NET event interface that exposes them. Each event asks the
 * handler for a string, from product and company to computer details. Every one of these strings
 * crosses to COM as a BSTR. The ComEventInterface attribute names the provider type the runtime
 * uses for subscriptions to these events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	/// <summary>
	/// InterfaceIsIDispatch means COM calls these methods late-bound by DispId. The DispId values,
	/// not the declaration order, must therefore match the event source.
	/// </summary>
	[ComImport]
	[Guid("A4FF13E1-9B76-4D1D-BC1B-3E3563040CBB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _INautilusSystemControlEvents
	{
		/// <summary>
		/// InternalCall marks the methods as implemented by the runtime, so the interface has no
		/// managed bodies. The BStr return makes each string a COM BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1)]
		string OnGetProduct();

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		string OnGetCompany();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(3)]
		string OnGetVersion();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(4)]
		string OnGetOsType();

		[DispId(5)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string OnGetCpuType();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string OnGetComputerName();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(7)]
		string OnGetComputerDetails();
	}

	/// <summary>
	/// Each delegate matches one interface method's signature and return marshalling.
	/// ComVisible(false) keeps the delegates out of what COM sees.
	/// </summary>
	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusSystemControlEvents_OnGetCompanyEventHandler();

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusSystemControlEvents_OnGetComputerDetailsEventHandler();

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusSystemControlEvents_OnGetComputerNameEventHandler();

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusSystemControlEvents_OnGetCpuTypeEventHandler();

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusSystemControlEvents_OnGetOsTypeEventHandler();

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusSystemControlEvents_OnGetProductEventHandler();

	[ComVisible(false)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public delegate string _INautilusSystemControlEvents_OnGetVersionEventHandler();

	/// <summary>
	/// The attribute pairs the source interface with the provider type that implements add and
	/// remove for these events.
	/// </summary>
	[ComEventInterface(typeof(_INautilusSystemControlEvents), typeof(_INautilusSystemControlEvents_EventProvider))]
	public interface _INautilusSystemControlEvents_Event
	{
		event _INautilusSystemControlEvents_OnGetProductEventHandler OnGetProduct;
		event _INautilusSystemControlEvents_OnGetCompanyEventHandler OnGetCompany;
		event _INautilusSystemControlEvents_OnGetVersionEventHandler OnGetVersion;
		event _INautilusSystemControlEvents_OnGetOsTypeEventHandler OnGetOsType;
		event _INautilusSystemControlEvents_OnGetCpuTypeEventHandler OnGetCpuType;
		event _INautilusSystemControlEvents_OnGetComputerNameEventHandler OnGetComputerName;
		event _INautilusSystemControlEvents_OnGetComputerDetailsEventHandler OnGetComputerDetails;
	}

}
