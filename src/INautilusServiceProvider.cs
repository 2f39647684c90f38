/*
 * Declares a COM dual interface that looks up a service provider by name and returns it as a
 * late-bound IDispatch object.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("6D43D66D-A71C-11D3-B3C2-00600857E60B"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface INautilusServiceProvider
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object QueryServiceProvider([MarshalAs(UnmanagedType.BStr), In] string serviceProviderName);
    }
}
