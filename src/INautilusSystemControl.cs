namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Interfaces marked ComImport are bound by vtable slot, so members must stay in this order and
    /// keep these signatures. Reordering or inserting a member calls the wrong native method. The
    /// same holds for INautilusUser and INautilusUserControl.
    /// </summary>
    [ComImport()]
    [Guid("3C1160F9-2645-40FE-A6CD-F351ADC5DB64")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusSystemControl
    {
        
        /// <summary>
        /// The DispId values must match the type library, because late-bound callers resolve each
        /// member by this number, not by its name.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
}
