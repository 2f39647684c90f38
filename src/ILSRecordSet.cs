using System;
using System.Runtime.InteropServices;

namespace GalneNix
{

    // Summary:
    //     A COM interface for opening ADO record sets.
    [Guid("FA6ED7B5-9276-4BA2-985F-87217DD2797A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILSRecordSet
    {
        // Summary:
        //     Opens the ADO record set.
        //
        // Parameters:
        //   sErrors:
        //     Receives the errors.
        //
        // Returns:
        //     The ADO record set.
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object OpenADORecordSet([MarshalAs(UnmanagedType.BStr)] out string sErrors);
        //
        // Summary:
        //     Sets the maximum number of rows to return.
        //
        // Parameters:
        //   maxRows:
        //     The maximum rows.
        [DispId(2)]
        void SetMaxRows([In] int maxRows);
    }
}
