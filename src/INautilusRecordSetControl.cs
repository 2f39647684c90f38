/*
 * Declares a COM control interface that lets a caller give the record-set component an IDispatch
 * front end, or take it away again.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FNonExtensible declares that no further members exist beyond the two delegation calls.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("15DB3484-F4C8-482C-97E5-8BB399B9330E")]
    public interface INautilusRecordSetControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void SetupDelegation([In, MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void CancelDelegation([MarshalAs(UnmanagedType.IDispatch), In] object frontEnd);
    }
}
