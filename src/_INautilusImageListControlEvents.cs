/*
 * Declares the event interface that a COM host calls to get large and small image list handles, to
 * add an icon by name and get its index back, and to get an icon handle for a small-icon index.
 * All of these values travel as ints. The delegates mirror the four members with out in place of
 * ref, and the event provider implements the _Event interface to turn them into .NET events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix
{
    /// <summary>
    /// Outgoing event interface, hidden in type library listings. Its Guid is the interface id that
    /// the event provider looks up, and the host calls its members by DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.Guid("8726DECB-DE78-4271-9AF7-A8399E7856D1")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INautilusImageListControlEvents
    {
        /// <summary>
        /// Calls arrive through IDispatch by DispId, and the handle comes back as an int in
        /// imageListHandle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnGetLargeImageListHandle(ref int imageListHandle);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnGetSmallImageListHandle(ref int imageListHandle);

        /// <summary>
        /// The index returned for iconName is an int of the same type that OnGetSmallIcon takes as
        /// its read-only iconIndex input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnAddIcon([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string iconName, ref int iconIndex);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void OnGetSmallIcon([global::System.Runtime.InteropServices.In()] int iconIndex, ref int iconHandle);
    }

    /// <summary>
    /// Each delegate turns the member's ref into out, so a handler must assign the index or handle
    /// before returning; an icon index passed in stays a plain read-only int.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusImageListControlEvents_OnAddIconEventHandler([In, MarshalAs(UnmanagedType.BStr)] string iconName, out int iconIndex);

    [ComVisible(false)]
    public delegate void _INautilusImageListControlEvents_OnGetLargeImageListHandleEventHandler(out int imageListHandle);

    [ComVisible(false)]
    public delegate void _INautilusImageListControlEvents_OnGetSmallIconEventHandler([In] int iconIndex, out int iconHandle);

    [ComVisible(false)]
    public delegate void _INautilusImageListControlEvents_OnGetSmallImageListHandleEventHandler(out int imageListHandle);
    /// <summary>
    /// Managed event-side interfaces that the control classes implement. ComEventInterface names the
    /// source interface and the provider that is created over the control when a handler is added.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(GalneNix._INautilusImageListControlEvents), typeof(GalneNix._INautilusImageListControlEvents_EventProvider))]
    public interface _INautilusImageListControlEvents_Event
    {
        /// <summary>
        /// The provider implements each of these events as its own add and remove pair, and all
        /// four share one connection point and one list of sinks.
        /// </summary>
        event GalneNix._INautilusImageListControlEvents_OnGetLargeImageListHandleEventHandler OnGetLargeImageListHandle;
        event GalneNix._INautilusImageListControlEvents_OnGetSmallImageListHandleEventHandler OnGetSmallImageListHandle;
        event GalneNix._INautilusImageListControlEvents_OnAddIconEventHandler OnAddIcon;
        event GalneNix._INautilusImageListControlEvents_OnGetSmallIconEventHandler OnGetSmallIcon;
    }
}
