/*
 * Declares the metrics control's COM interface, which passes a front end as an IDispatch pointer
 * to set up or cancel delegation.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.Guid("4FC78ED7-C764-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface INautilusMetricsControl
    {
        [global::System.Runtime.InteropServices.DispId(1)]
        void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Fills the second slot after SetupDelegation. Swapping the two members would send each
        /// call to the other native method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);
    }
}

#pragma warning restore 1591
