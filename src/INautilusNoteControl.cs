/*
 * Declares a COM control interface that hands an IDispatch front-end object to a component through
 * SetupDelegation and withdraws it through CancelDelegation.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FNonExtensible states in the type library that the object exposes no members beyond these
    /// two.
    /// </summary>
    [ComImport, Guid("9A44E8FB-6B75-4189-83E6-A3D6C97DF072"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface INautilusNoteControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void SetupDelegation([MarshalAs(UnmanagedType.IDispatch), In] object frontEnd);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CancelDelegation([In, MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
}
