/*
 * Declares the hidden dual COM interface through which SetupDelegation and CancelDelegation attach
 * and detach a front end passed as IDispatch. NautilusDBConnectionControlClass implements it.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("B0C8547C-2927-4F11-9C29-16EDBFFE128C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusDBConnectionControl
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
}
