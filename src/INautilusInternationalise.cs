#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.Guid("60557DAD-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface INautilusInternationalise
    {
        /// <summary>
        /// Both strings cross as BSTRs and the enum crosses as its int value, so the numbers in
        /// InternationalisationType must match the ones the COM server expects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Translate([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string itemName, [global::System.Runtime.InteropServices.In()] GalneNix.InternationalisationType type);
    }
}

#pragma warning restore 1591
