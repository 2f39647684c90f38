/*
 * Declares a COM control interface whose two calls attach and detach an IDispatch front-end object
 * for the XML-processing component.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Shares its GUID family with INautilusProcessXML but is a separate non-extensible interface.
    /// </summary>
    [ComImport, Guid("4C249973-C4DF-11D3-B3C5-00600857E60B"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface INautilusProcessXMLControl
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetupDelegation([In, MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CancelDelegation([MarshalAs(UnmanagedType.IDispatch), In] object frontEnd);
    }
}
