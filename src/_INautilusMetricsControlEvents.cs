/*
 * Declares the single-method IDispatch event interface that a metrics COM source raises, plus the
 * managed delegate and event interface through which .NET handlers subscribe to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix
{
    /// <summary>
    /// Event interface for the metrics control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.Guid("4FC78ED7-C764-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INautilusMetricsControlEvents
    {
        /// <summary>
        /// DispId 1 passes the NautilusMetricsItem as input only and expects an int back, which is
        /// the only value this call returns to the source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        int OnGetMetrics([global::System.Runtime.InteropServices.In()] GalneNix.NautilusMetricsItem item);
    }

    /// <summary>
    /// The handler's int result becomes the return value of the dispatched call.
    /// </summary>
    [ComVisible(false)]
    public delegate int _INautilusMetricsControlEvents_OnGetMetricsEventHandler([In] NautilusMetricsItem item);
    
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(GalneNix._INautilusMetricsControlEvents), typeof(GalneNix._INautilusMetricsControlEvents_EventProvider))]
    public interface _INautilusMetricsControlEvents_Event
    {
        event GalneNix._INautilusMetricsControlEvents_OnGetMetricsEventHandler OnGetMetrics;
    }
}
