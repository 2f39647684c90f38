/*
 * Receives the note control's COM events and forwards each one to a delegate held in a public
 * field, with one field per event. Each event method checks its own field. When a delegate is set,
 * it calls it with the same inputs and passes the by-reference results to the handler as out
 * parameters, so whatever the handler assigns flows back to the control. When the field is null,
 * the event is ignored and its ref arguments return exactly as they arrived.
 */
namespace GalneNix {


    /// <summary>
    /// FHidden marks the class as hidden in the exported type library. ClassInterfaceType.None
    /// stops a class interface from being generated, so COM sees the object only through the event
    /// interface it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusNoteControlEvents_SinkHelper : _INautilusNoteControlEvents {

        /// <summary>
        /// Thirteen handler fields follow, matching the event methods below one to one. If a field
        /// holds a multicast delegate, every target runs in order, and the control receives the out
        /// values assigned by the last one.
        /// </summary>
        public _INautilusNoteControlEvents_OnCreateTextNoteEventHandler m_OnCreateTextNoteDelegate;

        public _INautilusNoteControlEvents_OnCreateWebNoteEventHandler m_OnCreateWebNoteDelegate;

        public _INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler m_OnCreateRichTextNoteDelegate;

        public _INautilusNoteControlEvents_OnCreateOLENoteEventHandler m_OnCreateOLENoteDelegate;

        public _INautilusNoteControlEvents_OnReadTextNoteEventHandler m_OnReadTextNoteDelegate;

        public _INautilusNoteControlEvents_OnReadWebNoteEventHandler m_OnReadWebNoteDelegate;

        public _INautilusNoteControlEvents_OnReadRichTextNoteEventHandler m_OnReadRichTextNoteDelegate;

        public _INautilusNoteControlEvents_OnReadOLENoteEventHandler m_OnReadOLENoteDelegate;

        public _INautilusNoteControlEvents_OnUpdateTextNoteEventHandler m_OnUpdateTextNoteDelegate;

        public _INautilusNoteControlEvents_OnUpdateWebNoteEventHandler m_OnUpdateWebNoteDelegate;

        public _INautilusNoteControlEvents_OnUpdateRichTextNoteEventHandler m_OnUpdateRichTextNoteDelegate;

        public _INautilusNoteControlEvents_OnUpdateOLENoteEventHandler m_OnUpdateOLENoteDelegate;

        public _INautilusNoteControlEvents_OnDeleteNoteEventHandler m_OnDeleteNoteDelegate;

        /// <summary>
        /// Set to zero by the constructor; no method in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        public void OnCreateTextNote(double EntityID, double recordId, string subject, string text, ref string sErrors, ref double noteEntryId) {


            if ((this.m_OnCreateTextNoteDelegate != null)) {

                // The handler receives sErrors and noteEntryId as out, so it must assign both and
                // cannot read what the control passed in. Whatever it assigns goes back to the
                // control through the ref parameters. With no handler set, sErrors and noteEntryId
                // go back unchanged.
                this.m_OnCreateTextNoteDelegate(EntityID, recordId, subject, text, out sErrors, out noteEntryId);
            }
        }

        /// <summary>
        /// Forwards like the text note but with the page as input. If the handler sets noteEntryId
        /// to 42, the control sees 42 once the call returns.
        /// </summary>
        public void OnCreateWebNote(double EntityID, double recordId, string subject, string webPage, ref string sErrors, ref double noteEntryId) {


            if ((this.m_OnCreateWebNoteDelegate != null)) {

                this.m_OnCreateWebNoteDelegate(EntityID, recordId, subject, webPage, out sErrors, out noteEntryId);
            }
        }

        /// <summary>
        /// The rich text details arrive as an untyped object and go to the handler without any
        /// conversion or checking.
        /// </summary>
        public void OnCreateRichTextNote(double EntityID, double recordId, string subject, object details, ref string sErrors, ref double noteEntryId) {


            if ((this.m_OnCreateRichTextNoteDelegate != null)) {

                this.m_OnCreateRichTextNoteDelegate(EntityID, recordId, subject, details, out sErrors, out noteEntryId);
            }
        }

        /// <summary>
        /// Passes both the attachment file name and the attachment object through unchanged. The
        /// handler still supplies the errors and the new entry id.
        /// </summary>
        public void OnCreateOLENote(double EntityID, double recordId, string subject, string attachmentFilename, object attachment, ref string sErrors, ref double noteEntryId) {


            if ((this.m_OnCreateOLENoteDelegate != null)) {

                this.m_OnCreateOLENoteDelegate(EntityID, recordId, subject, attachmentFilename, attachment, out sErrors, out noteEntryId);
            }
        }

        /// <summary>
        /// Read events take the entry id as input and return the note content through the last ref
        /// parameter. With no handler set, text keeps the value the control passed in.
        /// </summary>
        public void OnReadTextNote(double EntityID, double noteEntryId, ref string sErrors, ref string text) {


            if ((this.m_OnReadTextNoteDelegate != null)) {

                this.m_OnReadTextNoteDelegate(EntityID, noteEntryId, out sErrors, out text);
            }
        }

        public void OnReadWebNote(double EntityID, double noteEntryId, ref string sErrors, ref string webPage) {


            if ((this.m_OnReadWebNoteDelegate != null)) {

                this.m_OnReadWebNoteDelegate(EntityID, noteEntryId, out sErrors, out webPage);
            }
        }

        /// <summary>
        /// details comes back as whatever object the handler assigns, and that may be null.
        /// </summary>
        public void OnReadRichTextNote(double EntityID, double noteEntryId, ref string sErrors, ref object details) {


            if ((this.m_OnReadRichTextNoteDelegate != null)) {

                this.m_OnReadRichTextNoteDelegate(EntityID, noteEntryId, out sErrors, out details);
            }
        }

        /// <summary>
        /// The attachment goes back as an object in the same way as rich text details, so its type
        /// depends entirely on the handler.
        /// </summary>
        public void OnReadOLENote(double EntityID, double noteEntryId, ref string sErrors, ref object attachment) {


            if ((this.m_OnReadOLENoteDelegate != null)) {

                this.m_OnReadOLENoteDelegate(EntityID, noteEntryId, out sErrors, out attachment);
            }
        }

        /// <summary>
        /// Update and delete events hand back the errors and whether the call succeeded; the sink
        /// only passes the handler's out values back by reference and sets neither itself.
        /// </summary>
        public void OnUpdateTextNote(double EntityID, double noteEntryId, string text, ref string sErrors, ref bool success) {


            // Any exception thrown by the handler is not caught here and passes out of this sink
            // method to its caller.
            if ((this.m_OnUpdateTextNoteDelegate != null)) {

                this.m_OnUpdateTextNoteDelegate(EntityID, noteEntryId, text, out sErrors, out success);
            }
        }

        public void OnUpdateWebNote(double EntityID, double noteEntryId, string webPage, ref string sErrors, ref bool success) {


            if ((this.m_OnUpdateWebNoteDelegate != null)) {

                this.m_OnUpdateWebNoteDelegate(EntityID, noteEntryId, webPage, out sErrors, out success);
            }
        }

        /// <summary>
        /// The new details are forwarded as an untyped object. success tells the control whether
        /// the handler accepted them.
        /// </summary>
        public void OnUpdateRichTextNote(double EntityID, double noteEntryId, object details, ref string sErrors, ref bool success) {


            if ((this.m_OnUpdateRichTextNoteDelegate != null)) {

                this.m_OnUpdateRichTextNoteDelegate(EntityID, noteEntryId, details, out sErrors, out success);
            }
        }

        /// <summary>
        /// The file name and attachment object are forwarded together, so a handler can replace
        /// both in one update.
        /// </summary>
        public void OnUpdateOLENote(double EntityID, double noteEntryId, string attachmentFilename, object attachment, ref string sErrors, ref bool success) {


            if ((this.m_OnUpdateOLENoteDelegate != null)) {

                this.m_OnUpdateOLENoteDelegate(EntityID, noteEntryId, attachmentFilename, attachment, out sErrors, out success);
            }
        }

        /// <summary>
        /// Delete needs only the entity and entry ids. success and sErrors come from the handler,
        /// or stay as passed in when no handler is set.
        /// </summary>
        public void OnDeleteNote(double EntityID, double noteEntryId, ref string sErrors, ref bool success) {


            if ((this.m_OnDeleteNoteDelegate != null)) {

                this.m_OnDeleteNoteDelegate(EntityID, noteEntryId, out sErrors, out success);
            }
        }

        /// <summary>
        /// Being internal, the sink can only be created by code in this assembly. Every delegate
        /// field starts null, so each event does nothing until its handler field is assigned.
        /// </summary>
        internal _INautilusNoteControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnCreateTextNoteDelegate = null;
            this.m_OnCreateWebNoteDelegate = null;
            this.m_OnCreateRichTextNoteDelegate = null;
            this.m_OnCreateOLENoteDelegate = null;
            this.m_OnReadTextNoteDelegate = null;
            this.m_OnReadWebNoteDelegate = null;
            this.m_OnReadRichTextNoteDelegate = null;
            this.m_OnReadOLENoteDelegate = null;
            this.m_OnUpdateTextNoteDelegate = null;
            this.m_OnUpdateWebNoteDelegate = null;
            this.m_OnUpdateRichTextNoteDelegate = null;
            this.m_OnUpdateOLENoteDelegate = null;
            this.m_OnDeleteNoteDelegate = null;
        }
    }
}
