/*
 * Declares a COM dual interface for creating, reading, updating and deleting notes of four kinds:
 * text, web page, rich text and OLE attachment. The runtime's COM interop layer carries every
 * call: strings cross as BSTRs, entity and note identifiers cross as doubles, and each method also
 * returns an error string through its sErrors out parameter. The create methods take a record ID,
 * while the read, update and delete methods take a noteEntryId.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport tells the runtime not to implement this interface in managed code; a COM object is
    /// cast to it by querying for this GUID. Without an InterfaceType attribute it is treated as
    /// dual, so its vtable follows IUnknown and IDispatch and callers can also bind late by DispId.
    /// </summary>
    [ComImport, Guid("89865BB4-7FDD-4ED0-8C16-2B91101A7AB2"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface INautilusNote
    {
        /// <summary>
        /// The body comes from the runtime's COM call stub. Declaration order fixes the vtable
        /// slot, so reordering members would call the wrong COM method. IDs are VT_R8 doubles, so
        /// whole IDs above 9,007,199,254,740,992 (2^53) cannot be passed exactly.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double CreateTextNote([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double CreateWebNote([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string webPage, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. Any value
        /// convertible to a VARIANT is accepted here, and the COM side alone decides whether it is
        /// valid rich-text content.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        double CreateRichTextNote([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.Struct), In] object details, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        /// <summary>
        /// The file name travels as a BSTR and the attachment content as a VARIANT, like the
        /// rich-text details above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        double CreateOLENote([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string attachmentFilename, [MarshalAs(UnmanagedType.Struct), In] object attachment, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadTextNote([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadWebNote([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        /// <summary>
        /// Rich-text and OLE reads return a VARIANT that becomes a managed object. Its runtime type
        /// depends on what the COM side puts in it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        object ReadRichTextNote([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        object ReadOLENote([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        /// <summary>
        /// Update results are bool, which COM interop marshals by default as VARIANT_BOOL. Further
        /// detail comes back through sErrors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        bool UpdateTextNote([In] double EntityID, [In] double noteEntryId, [In, MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        bool UpdateWebNote([In] double EntityID, [In] double noteEntryId, [In, MarshalAs(UnmanagedType.BStr)] string webPage, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        bool UpdateRichTextNote([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.Struct), In] object details, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool UpdateOLENote([In] double EntityID, [In] double noteEntryId, [In, MarshalAs(UnmanagedType.BStr)] string attachmentFilename, [MarshalAs(UnmanagedType.Struct), In] object attachment, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
        /// <summary>
        /// Deletion needs only the entity and note IDs and has no type-specific variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        bool DeleteNote([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors);
    }
}
