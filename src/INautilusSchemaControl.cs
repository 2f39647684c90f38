/*
 * Declares the COM control interface for the schema component: one call gives it an IDispatch
 * front-end object, the other cancels that delegation.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FNonExtensible tells late-bound callers that no members exist beyond these two.
    /// </summary>
    [ComImport, Guid("95D729B4-B3C0-4696-8631-B69F38652200"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface INautilusSchemaControl
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetupDelegation([In, MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void CancelDelegation([In, MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
}
