/*
 * Declares the IDispatch event interface through which a notes COM source asks its host to create,
 * read, update and delete notes of four content kinds, plus matching managed delegates and an
 * event-style interface for subscribing. Every call names an entity through EntityID and reports
 * problems back through the sErrors string. Create calls take a recordId and hand back a
 * noteEntryId. Read, update and delete calls take a noteEntryId and hand back the content or a
 * success flag. The runtime routes each DispId to the event of the same name through the provider
 * type named in ComEventInterface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix
{
    /// <summary>
    /// Event interface for the notes control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.Guid("13081F46-ADBE-48A8-A1CF-F3AB8FB40490")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INautilusNoteControlEvents
    {
        /// <summary>
        /// DispId 1. EntityID and recordId arrive as double, so whole numbers are exact only up to
        /// 2^53 (9007199254740992). sErrors and noteEntryId are ref, so the values the handler sets
        /// are what the source receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnCreateTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref double noteEntryId);

        /// <summary>
        /// DispId 2 matches the text-note create, except that the content is a webPage BSTR instead
        /// of text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnCreateWebNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string webPage, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref double noteEntryId);

        /// <summary>
        /// DispId 3 takes its content as an untyped object, which COM interop marshals as a
        /// VARIANT. The signature fixes no type, so the handler receives whatever runtime type the
        /// source sent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnCreateRichTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In()] object details, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref double noteEntryId);

        /// <summary>
        /// DispId 4 is the only create call with two content parameters: the attachmentFilename
        /// BSTR and the attachment itself as a VARIANT object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void OnCreateOLENote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string attachmentFilename, [global::System.Runtime.InteropServices.In()] object attachment, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref double noteEntryId);

        /// <summary>
        /// DispId 5 begins the read group. Here noteEntryId, the same name the create calls hand
        /// back, goes in, and the content comes back through the ref text parameter instead of
        /// going in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void OnReadTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string text);

        /// <summary>
        /// DispId 6 returns the stored page through ref webPage, alongside sErrors.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void OnReadWebNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string webPage);

        /// <summary>
        /// DispId 7 returns rich-text details as a ref object, so the handler may hand back any
        /// VARIANT-compatible value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        void OnReadRichTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref object details);

        /// <summary>
        /// DispId 8 returns only the attachment object. Unlike the OLE create and update calls, no
        /// filename travels with it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        void OnReadOLENote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref object attachment);

        /// <summary>
        /// DispId 9 begins the update group, which reports the outcome through a ref bool success.
        /// In an IDispatch interface, a bool marshals as a VARIANT_BOOL by default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        void OnUpdateTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref bool success);

        /// <summary>
        /// DispId 10 carries a new webPage value for an existing note.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        void OnUpdateWebNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string webPage, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref bool success);

        /// <summary>
        /// DispId 11 passes replacement details as an input object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        void OnUpdateRichTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In()] object details, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref bool success);

        /// <summary>
        /// DispId 12 mirrors the OLE create call, passing both attachmentFilename and attachment,
        /// but it reports success instead of returning a new id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        void OnUpdateOLENote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string attachmentFilename, [global::System.Runtime.InteropServices.In()] object attachment, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref bool success);

        /// <summary>
        /// DispId 13 needs only EntityID and noteEntryId, with sErrors and success as its outputs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        void OnDeleteNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrors, ref bool success);
    }

    /// <summary>
    /// Each note delegate turns the interface's ref outputs into out parameters, so a handler must
    /// assign every output, here sErrors and noteEntryId, on every path before it returns.
    /// ComVisible(false) keeps these delegates out of COM-exported type information.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnCreateOLENoteEventHandler([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string attachmentFilename, [In] object attachment, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out double noteEntryId);

    /// <summary>
    /// Handler for DispId 3. As in the interface, details stays an untyped object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In] object details, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out double noteEntryId);

    /// <summary>
    /// Handler for DispId 1, the plain-text create.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnCreateTextNoteEventHandler([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out double noteEntryId);

    /// <summary>
    /// Handler for DispId 2. Its signature differs from the text-note handler only in the webPage
    /// name, yet the two delegate types are still not interchangeable.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnCreateWebNoteEventHandler([In] double EntityID, [In] double recordId, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string webPage, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out double noteEntryId);

    /// <summary>
    /// Handler for DispId 13. It must set both sErrors and success, even when it reports failure.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnDeleteNoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);

    /// <summary>
    /// Handler for DispId 8. The attachment it assigns to the out object goes back to the source.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnReadOLENoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out object attachment);

    /// <summary>
    /// Handler for DispId 7, which assigns the rich-text details as an out object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnReadRichTextNoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out object details);

    /// <summary>
    /// Handler for DispId 5, with both outputs marshaled as BSTRs.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnReadTextNoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, [MarshalAs(UnmanagedType.BStr)] out string text);

    /// <summary>
    /// Handler for DispId 6. It mirrors the text read, with webPage as its second output.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnReadWebNoteEventHandler([In] double EntityID, [In] double noteEntryId, [MarshalAs(UnmanagedType.BStr)] out string sErrors, [MarshalAs(UnmanagedType.BStr)] out string webPage);

    /// <summary>
    /// Handler for DispId 12. attachmentFilename and attachment are inputs, and only sErrors and
    /// success are outputs.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnUpdateOLENoteEventHandler([In] double EntityID, [In] double noteEntryId, [In, MarshalAs(UnmanagedType.BStr)] string attachmentFilename, [In] object attachment, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);

    /// <summary>
    /// Handler for DispId 11, which receives replacement details as an input object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnUpdateRichTextNoteEventHandler([In] double EntityID, [In] double noteEntryId, [In] object details, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);

    /// <summary>
    /// Handler for DispId 9, which receives the new text and assigns sErrors and success.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnUpdateTextNoteEventHandler([In] double EntityID, [In] double noteEntryId, [In, MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);

    /// <summary>
    /// Handler for DispId 10, the web-page counterpart of the text update.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusNoteControlEvents_OnUpdateWebNoteEventHandler([In] double EntityID, [In] double noteEntryId, [In, MarshalAs(UnmanagedType.BStr)] string webPage, [MarshalAs(UnmanagedType.BStr)] out string sErrors, out bool success);
    
    /// <summary>
    /// Subscribers attach to these events, and the provider type named in the attribute connects
    /// them to the COM source. Each event shares its name with an interface method, which is how a
    /// DispId call reaches its handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(GalneNix._INautilusNoteControlEvents), typeof(GalneNix._INautilusNoteControlEvents_EventProvider))]
    public interface _INautilusNoteControlEvents_Event
    {
        /// <summary>
        /// Events are listed in DispId order: the create group first (1 to 4), then read (5 to 8),
        /// update (9 to 12) and delete (13).
        /// </summary>
        event GalneNix._INautilusNoteControlEvents_OnCreateTextNoteEventHandler OnCreateTextNote;
        event GalneNix._INautilusNoteControlEvents_OnCreateWebNoteEventHandler OnCreateWebNote;
        event GalneNix._INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler OnCreateRichTextNote;
        event GalneNix._INautilusNoteControlEvents_OnCreateOLENoteEventHandler OnCreateOLENote;
        event GalneNix._INautilusNoteControlEvents_OnReadTextNoteEventHandler OnReadTextNote;
        event GalneNix._INautilusNoteControlEvents_OnReadWebNoteEventHandler OnReadWebNote;
        event GalneNix._INautilusNoteControlEvents_OnReadRichTextNoteEventHandler OnReadRichTextNote;
        event GalneNix._INautilusNoteControlEvents_OnReadOLENoteEventHandler OnReadOLENote;
        event GalneNix._INautilusNoteControlEvents_OnUpdateTextNoteEventHandler OnUpdateTextNote;
        event GalneNix._INautilusNoteControlEvents_OnUpdateWebNoteEventHandler OnUpdateWebNote;
        event GalneNix._INautilusNoteControlEvents_OnUpdateRichTextNoteEventHandler OnUpdateRichTextNote;
        event GalneNix._INautilusNoteControlEvents_OnUpdateOLENoteEventHandler OnUpdateOLENote;
        event GalneNix._INautilusNoteControlEvents_OnDeleteNoteEventHandler OnDeleteNote;
    }
}
