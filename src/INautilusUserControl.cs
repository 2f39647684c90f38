/*
 * Declares the hidden dual COM interface through which SetupDelegation and CancelDelegation attach
 * and detach a front end passed as IDispatch to the user control.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("15E6DABF-C2C0-47AD-A82E-098206BE5C9D")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusUserControl
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
}
