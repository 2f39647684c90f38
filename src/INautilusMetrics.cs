/*
 * Declares a COM interface that returns a 32-bit int for a NautilusMetricsItem, which is passed by
 * its enum value.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.Guid("4FC78ED0-C764-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface INautilusMetrics
    {
        [global::System.Runtime.InteropServices.DispId(1)]
        int GetMetrics([global::System.Runtime.InteropServices.In()] GalneNix.NautilusMetricsItem item);
    }
}

#pragma warning restore 1591
