/*
 * Declares the hidden dual COM interface for attaching and detaching a front end, passed as
 * IDispatch, through SetupDelegation and CancelDelegation. NautilusConfigControlClass implements
 * it.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("30839F56-0ED1-47FE-BF16-FFA872A053B0")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusConfigControl
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
}
