/*
 * Declares the IDispatch event interface that a popup-menu COM source raises, plus managed
 * delegates and an event-style interface for subscribing. Every call carries a double cookie and a
 * Tag string, and the variants add x and y coordinates or an item Name. All handlers return void
 * and have no ref or out parameters, so these events only notify and hand nothing back to the
 * source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix
{
    /// <summary>
    /// Event interface for the popup menu control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.Guid("3A01975E-F049-4C16-A5C4-80B42EB31645")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INautilusPopupMenuControlEvents
    {
        /// <summary>
        /// DispId 1 passes only the cookie and Tag, both as inputs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnPopupMenu([global::System.Runtime.InteropServices.In()] double cookie, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Tag);

        /// <summary>
        /// DispId 2 adds x and y as 32-bit ints after the same cookie and Tag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnPopupMenuAtPosition([global::System.Runtime.InteropServices.In()] double cookie, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Tag, [global::System.Runtime.InteropServices.In()] int x, [global::System.Runtime.InteropServices.In()] int y);

        /// <summary>
        /// DispId 3 has the same parameters as DispId 1, so only the dispatch id tells the two
        /// calls apart at the COM boundary.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnPopupMenuSelectDefault([global::System.Runtime.InteropServices.In()] double cookie, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Tag);

        /// <summary>
        /// DispId 4 adds a Name BSTR as a third input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void OnPopupMenuSelectByName([global::System.Runtime.InteropServices.In()] double cookie, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Tag, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM-exported type information, so they serve
    /// only managed subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusPopupMenuControlEvents_OnPopupMenuEventHandler([In] double cookie, [In, MarshalAs(UnmanagedType.BStr)] string Tag);

    [ComVisible(false)]
    public delegate void _INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler([In] double cookie, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In] int x, [In] int y);

    /// <summary>
    /// This handler is declared before the SelectDefault handler, but declaration order has no
    /// effect here. DispId 4 is what routes calls to it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler([In] double cookie, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Its signature equals the OnPopupMenu delegate, so one method can be attached to both events.
    /// The two delegate types stay distinct, however, and their instances cannot be assigned to
    /// each other.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusPopupMenuControlEvents_OnPopupMenuSelectDefaultEventHandler([In] double cookie, [In, MarshalAs(UnmanagedType.BStr)] string Tag);
    
    /// <summary>
    /// The provider type named in the attribute ties these events to the COM source. Each event
    /// shares its name with an interface method above.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(GalneNix._INautilusPopupMenuControlEvents), typeof(GalneNix._INautilusPopupMenuControlEvents_EventProvider))]
    public interface _INautilusPopupMenuControlEvents_Event
    {
        event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuEventHandler OnPopupMenu;
        event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler OnPopupMenuAtPosition;
        event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuSelectDefaultEventHandler OnPopupMenuSelectDefault;
        event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler OnPopupMenuSelectByName;
    }
}
