/*
 * Declares a COM interface that registers an IDispatch service provider under a name and sets an
 * IDispatch front end.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("6D43D66F-A71C-11D3-B3C2-00600857E60B"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface INautilusServiceProviderUpdate
    {
        /// <summary>
        /// The name is a BSTR and the provider an IDispatch, matching the lookup in
        /// INautilusServiceProvider.QueryServiceProvider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void SetServiceProvider([MarshalAs(UnmanagedType.BStr), In] string serviceProviderName, [In, MarshalAs(UnmanagedType.IDispatch)] object serviceProvider);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void SetupDelegation([MarshalAs(UnmanagedType.IDispatch), In] object frontEnd);
    }
}
