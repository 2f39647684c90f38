/*
 * Declares a COM interface with two calls. CheckOut sends a feature string and a version string
 * and returns a string along with an error text, and CheckIn sends one string back.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.Guid("56524A5B-ECFC-443A-9DFC-DC051CA074D1")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface INautilusLicensing
    {
        /// <summary>
        /// All three strings are BSTRs. errorMessage is an out parameter, so the caller never
        /// supplies a value for it and reads it once the call returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CheckOut([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string feature, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string version, [global::System.Runtime.InteropServices.Out(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string errorMessage);
        
        /// <summary>
        /// Takes a string named licenseId, which has the same BSTR type that CheckOut returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        void CheckIn([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string licenseId);
    }
}

#pragma warning restore 1591
