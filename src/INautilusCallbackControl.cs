using System;
using System.Runtime.InteropServices;

namespace GalneNix
{

    // Summary:
    //     Defines methods to set up and cancel delegation of callbacks to the front end.
    [Guid("8512C017-5140-420C-AF05-7971A0C587EE")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface INautilusCallbackControl
    {
        // Summary:
        //     Sets up delegation to the front end.
        //
        // Parameters:
        //   frontEnd:
        //     The front end.
        [DispId(1)]
        void SetupDelegation([In][MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        //
        // Summary:
        //     Cancels delegation to the front end.
        //
        // Parameters:
        //   frontEnd:
        //     The front end.
        [DispId(2)]
        void CancelDelegation([In][MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
    }
}
