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
}
