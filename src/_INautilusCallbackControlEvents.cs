using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix{

	/// <summary>
	/// Dispatch-only source interface, in the form of _INautilusSchemaControlEvents: the host calls
	/// each member by DispId, numbered in the order of the sink helper's methods, and the Guid is
	/// the interface id that the control's event provider looks up in Init.
	/// </summary>
	[ComImport]
	[Guid("2CC2F872-02E1-4054-9FED-483A1A67B10E")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _INautilusCallbackControlEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnOpenExtensionWindow([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnOpenPropertySheet([In] double EntityID, [In] double Key);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnOpenExplorerWindow([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnOpenPlateEditorWindow([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);
	}

	/// <summary>
	/// Handler signatures mirror the sink helpers' methods, with each ref parameter turned to out,
	/// since the sink calls the handler with out and passes its value back by reference.
	/// </summary>
	[ComVisible(false)]
	public delegate void _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

	[ComVisible(false)]
	public delegate void _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

	[ComVisible(false)]
	public delegate void _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrAppId, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In, MarshalAs(UnmanagedType.BStr)] string bstrArguments);

	[ComVisible(false)]
	public delegate void _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler([In] double EntityID, [In] double Key);

	/// <summary>
	/// The managed side of each control's events. ComEventInterface names the source interface and
	/// the provider that is created over the control when a handler is added.
	/// </summary>
	[ComEventInterface(typeof(_INautilusCallbackControlEvents), typeof(_INautilusCallbackControlEvents_EventProvider))]
	public interface _INautilusCallbackControlEvents_Event
	{
		event _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler OnOpenExtensionWindow;
		event _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler OnOpenPropertySheet;
		event _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler OnOpenExplorerWindow;
		event _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler OnOpenPlateEditorWindow;
	}

}
