/*
 * Declares the licensing control's COM interface, in which SetupDelegation and CancelDelegation
 * each pass a front end as an IDispatch pointer.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.Guid("15480655-6934-4673-9A01-24C258EF4818")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface INautilusLicensingControl
    {
        /// <summary>
        /// DispIds 1 and 2 and this slot order are the same as in the other two-member control
        /// interfaces, such as INautilusMetricsControl and INautilusImageListControl.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        [global::System.Runtime.InteropServices.DispId(2)]
        void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);
    }
}

#pragma warning restore 1591
