/*
 * Declares the IDispatch event interface that a licensing COM source raises, along with the
 * managed delegates and the event-style interface that let .NET code subscribe to it. The runtime
 * reads ComEventInterface on _INautilusLicensingControlEvents_Event to find the provider type
 * named there, which adds and removes handlers. The COM source calls by DispId, and each call
 * reaches the event of the same name. OnCheckOut hands values back to the source through its ref
 * parameters, while OnCheckIn only notifies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix
{
    /// <summary>
    /// Event interface for the licensing control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.Guid("52851F2D-BFF3-4F46-A9E2-17E639BD47AA")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INautilusLicensingControlEvents
    {
        /// <summary>
        /// DispId 1. errorMessage and licenseId are ref BSTRs, so the values the handler assigns to
        /// them travel back to the COM caller when the call returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnCheckOut([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string feature, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string version, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string errorMessage, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string licenseId);

        /// <summary>
        /// DispId 2 carries only an input licenseId, so nothing flows back to the source from this
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnCheckIn([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string licenseId);
    }

    [ComVisible(false)]
    public delegate void _INautilusLicensingControlEvents_OnCheckInEventHandler([In, MarshalAs(UnmanagedType.BStr)] string licenseId);

    /// <summary>
    /// This delegate uses out where the interface uses ref, so a handler must assign both
    /// errorMessage and licenseId on every path before it returns, even when checkout succeeds.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusLicensingControlEvents_OnCheckOutEventHandler([In, MarshalAs(UnmanagedType.BStr)] string feature, [In, MarshalAs(UnmanagedType.BStr)] string version, [MarshalAs(UnmanagedType.BStr)] out string errorMessage, [MarshalAs(UnmanagedType.BStr)] out string licenseId);
    
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(GalneNix._INautilusLicensingControlEvents), typeof(GalneNix._INautilusLicensingControlEvents_EventProvider))]
    public interface _INautilusLicensingControlEvents_Event
    {
        event GalneNix._INautilusLicensingControlEvents_OnCheckOutEventHandler OnCheckOut;
        event GalneNix._INautilusLicensingControlEvents_OnCheckInEventHandler OnCheckIn;
    }
}
