#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// Defines the image-list control's member layout. As in the other service interfaces, the DispId
    /// values and the member order must match the COM type library, because calls are bound to those
    /// positions.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("7F57A8A1-48CE-4764-B116-CDBEB4A1E0E2")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface INautilusImageListControl
    {
        /// <summary>
        /// Same contract as the class member with DispId 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);
        
        /// <summary>
        /// Same contract as the class member with DispId 2.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);
    }
}

#pragma warning restore 1591
