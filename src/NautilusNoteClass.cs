/*
 * Wraps a COM class that creates, reads, updates and deletes four kinds of note: text, web, rich
 * text and OLE. Create calls take an EntityID and a recordId and return a double. Read, update and
 * delete calls take an EntityID and a noteEntryId. Every call also fills an out string sErrors.
 * The class keeps no state, so any link between the double a Create call returns and the
 * noteEntryId later calls expect is held by the COM object and the caller.
 */
#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// The ClassInterface None, ComImport and Guid attributes make the runtime activate the COM
    /// object under this Guid instead of building a managed instance.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("412E3A33-E686-4672-913B-588AA7309FE9")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusNoteClass : GalneNix.INautilusNote, NautilusNote
    {
        /// <summary>
        /// Ids are doubles, which hold integers exactly only up to 2^53. For example,
        /// 9007199254740993 converts to 9007199254740992, so ids above that range would not survive
        /// the round trip.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern double CreateTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// webPage goes in as a BSTR, just as text does in CreateTextNote. At the managed level the
        /// two calls differ only by DispId, and the COM object decides how each is stored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern double CreateWebNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string webPage, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// details is marshalled as UnmanagedType.Struct, which is a VARIANT. Any object the
        /// marshaller can turn into a VARIANT is therefore accepted here, such as a string, a boxed
        /// number or an array. Nothing checks before the call that the COM side accepts that kind
        /// of value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern double CreateRichTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object details, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Both a file name and an attachment VARIANT are sent. The managed side checks neither
        /// that they agree nor that the file exists.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern double CreateOLENote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string attachmentFilename, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object attachment, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// The note text and sErrors are both set by the COM object, so read them together.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Same shape as ReadTextNote; only the DispId differs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadWebNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// The result is a VARIANT converted to object, so the caller gets whatever managed type
        /// the marshaller produces and must cast it. For example, a BSTR becomes a string, a
        /// SAFEARRAY becomes an array, and an empty VARIANT becomes null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ReadRichTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Same VARIANT-to-object conversion as ReadRichTextNote, so the caller again inspects the
        /// runtime type before using the attachment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ReadOLENote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Updates report their outcome in two ways, through the bool result and the sErrors text,
        /// and a caller should check both. A failing HRESULT throws instead and sets neither.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        public virtual extern bool UpdateTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// webPage replaces the note's stored value on the COM side. The argument goes across
        /// unchanged as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        public virtual extern bool UpdateWebNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string webPage, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// details is a VARIANT, as in CreateRichTextNote, so the same kinds of value fit both
        /// calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        public virtual extern bool UpdateRichTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object details, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// attachmentFilename and attachment are sent together, as in CreateOLENote, with no
        /// managed-side check that they match.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        public virtual extern bool UpdateOLENote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string attachmentFilename, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object attachment, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// The call goes straight to the COM object with no confirmation step. The bool and sErrors
        /// report the result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        public virtual extern bool DeleteNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);
    }

    /// <summary>
    /// CoClass lets new NautilusNote() activate a NautilusNoteClass through COM.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusNoteClass))]
    [global::System.Runtime.InteropServices.Guid("89865BB4-7FDD-4ED0-8C16-2B91101A7AB2")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusNote : GalneNix.INautilusNote
    {
    }
}

#pragma warning restore 1591
