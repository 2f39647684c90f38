using System;
using System.Runtime.InteropServices;

namespace GalneNix
{

    // Summary:
    //     Defines a callback interface that includes methods to open windows in the
    //     front end.
    [Guid("C16595DD-EC72-4BDA-8E42-896861DF4D68")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface INautilusCallback
    {
        // Summary:
        //     Opens an extension window.
        //
        // Parameters:
        //   extensionProgid:
        //     The extension.
        //
        //   parameters:
        //     The parameters.
        //
        //   windowTitle:
        //     The window title.
        [DispId(1)]
        void OpenExtensionWindow([In][MarshalAs(UnmanagedType.BStr)] string extensionProgid, [In][MarshalAs(UnmanagedType.BStr)] string parameters, [In][MarshalAs(UnmanagedType.BStr)] string windowTitle);
        //
        // Summary:
        //     Opens the nautilus explorer window.
        //
        // Parameters:
        //   extensionProgid:
        //     The extension.
        //
        //   parameters:
        //     The parameters.
        //
        //   windowTitle:
        //     The window title.
        [DispId(2)]
        void OpenExplorerWindow([MarshalAs(UnmanagedType.BStr)] string extensionProgid, [MarshalAs(UnmanagedType.BStr)] string parameters, [MarshalAs(UnmanagedType.BStr)] string windowTitle);
        //
        // Summary:
        //     Opens the plate editor window.
        //
        // Parameters:
        //   extensionProgid:
        //     The extension.
        //
        //   parameters:
        //     The parameters.
        //
        //   windowTitle:
        //     The window title.
        [DispId(3)]
        void OpenPlateEditorWindow([In][MarshalAs(UnmanagedType.BStr)] string extensionProgid, [In][MarshalAs(UnmanagedType.BStr)] string parameters, [In][MarshalAs(UnmanagedType.BStr)] string windowTitle);
    }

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
