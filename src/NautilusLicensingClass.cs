/*
 * Wraps a COM class with a check-out and check-in pair. CheckOut sends a feature and a version and
 * returns a string, with error text in an out parameter, and CheckIn sends a licenseId string and
 * returns nothing. The class stores nothing, so any link between the string CheckOut returns and
 * the licenseId later passed to CheckIn is kept by the caller and the COM object.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("CC38649E-056D-450E-AD2D-591F07C8C58A")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusLicensingClass : GalneNix.INautilusLicensing, NautilusLicensing
    {
        /// <summary>
        /// The result and errorMessage are both set by the COM object, and the class defines no
        /// rule for telling success from failure, so callers check both. Because errorMessage is an
        /// out parameter, it is only usable when the call returns normally. If a failing HRESULT
        /// throws, the caller's variable is left unassigned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CheckOut([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string feature, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string version, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string errorMessage);

        /// <summary>
        /// licenseId goes in as a BSTR and nothing comes back, so the only failure signal is an
        /// exception raised from a failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CheckIn([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string licenseId);
    }
    
    /// <summary>
    /// CoClass lets new NautilusLicensing() create a NautilusLicensingClass through COM activation.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusLicensingClass))]
    [global::System.Runtime.InteropServices.Guid("56524A5B-ECFC-443A-9DFC-DC051CA074D1")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusLicensing : GalneNix.INautilusLicensing
    {
    }
}

#pragma warning restore 1591
