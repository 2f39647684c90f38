/*
 * Declares the COM control interface for the popup-menu component: SetupDelegation passes in an
 * IDispatch front end and CancelDelegation passes it back.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FNonExtensible marks these two delegation calls as the interface's complete member set for
    /// late-bound callers.
    /// </summary>
    [ComImport, Guid("EC4F982A-F5D5-4AAA-A2BA-58F8BBF1DF6A"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface INautilusPopupMenuControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void SetupDelegation([In, MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CancelDelegation([MarshalAs(UnmanagedType.IDispatch), In] object frontEnd);
    }
}
