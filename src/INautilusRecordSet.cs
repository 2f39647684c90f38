/*
 * Declares a COM dual interface with one call that sends an SQL string as a BSTR and receives the
 * resulting record set as a late-bound IDispatch object.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("98F4E5EC-6DC4-47F2-8BB8-3104F98D20A0")]
    public interface INautilusRecordSet
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object OpenRecordSet([MarshalAs(UnmanagedType.BStr), In] string recordSetSQL);
    }
}
