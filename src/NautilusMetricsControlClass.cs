/*
 * Imports a COM metrics control so managed code can create it with new NautilusMetricsControl()
 * and talk to it through its interfaces. The class holds no state and no managed code, because
 * InternalCall methods and extern events are routed by the runtime to the COM object. Control
 * flows both ways: SetupDelegation and CancelDelegation go out to the control by DispId 1 and 2,
 * and OnGetMetrics calls come back from it to managed handlers.
 */
#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// Hosting control for the metrics service, with events declared through
    /// _INautilusMetricsControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusMetricsControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("4FC78ED6-C764-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusMetricsControlClass : GalneNix.INautilusMetricsControl, NautilusMetricsControl, GalneNix._INautilusMetricsControlEvents_Event
    {
        /// <summary>
        /// Takes the front end as IDispatch. Pair it with CancelDelegation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Pass the same front end that was given to SetupDelegation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// The only event on this control, so it is the single path by which the COM object calls
        /// back into managed code. The handler's parameters and return value are whatever the
        /// delegate type declares, and the runtime marshals them across.
        /// </summary>
        public virtual extern event GalneNix._INautilusMetricsControlEvents_OnGetMetricsEventHandler OnGetMetrics;
    }
    
    /// <summary>
    /// Lets new NautilusMetricsControl() create NautilusMetricsControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusMetricsControlClass))]
    [global::System.Runtime.InteropServices.Guid("C5CC04D8-EC58-40DC-992E-2CB5F26DFEB6")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusMetricsControl : GalneNix.INautilusMetricsControl, GalneNix._INautilusMetricsControlEvents_Event
    {
    }
}

#pragma warning restore 1591
