/*
 * Wraps a COM class with one query, GetMetrics, which takes a NautilusMetricsItem and returns an
 * int computed by the COM object. CoClass on NautilusMetrics lets new create it.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("4FC78ED4-C764-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusMetricsClass : GalneNix.INautilusMetrics, NautilusMetrics
    {
        /// <summary>
        /// The item crosses as its underlying int, so the values 1 to 7 declared in
        /// NautilusMetricsItem are what the COM object receives. The result's unit is set on the
        /// COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern int GetMetrics([global::System.Runtime.InteropServices.In()] GalneNix.NautilusMetricsItem item);
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusMetricsClass))]
    [global::System.Runtime.InteropServices.Guid("4FC78ED0-C764-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusMetrics : GalneNix.INautilusMetrics
    {
    }
}

#pragma warning restore 1591
