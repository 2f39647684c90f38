namespace GalneNix {


    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented _INautilusNoteControlEvents
    /// interface. Its member signatures must stay as they are for the control's calls to reach
    /// these methods.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusNoteControlEvents_SinkHelper : _INautilusNoteControlEvents {

        /// <summary>
        /// One public field per event. A null field means that event is skipped, and assigning a
        /// field replaces any earlier handler.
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
        /// This stays 0 until something outside this class sets it. Keep it on the sink so the same
        /// value can be used when the sink is later detached.
        /// </summary>
        public int m_dwCookie;

        public void OnCreateTextNote(double a, double b, string c, string d, ref string e, ref double f) {


            // This null check is the only guard, and the field is read twice. A handler cleared on
            // another thread between the check and the call could lead to a null call.
            if ((this.m_OnCreateTextNoteDelegate != null)) {

                // The handler receives e and f as out, so it must assign both and cannot read what
                // the control passed in. Whatever it assigns goes back to the control through the
                // ref parameters. With no handler set, e and f go back unchanged.
                this.m_OnCreateTextNoteDelegate(a, b, c, d, out e, out f);
            }
        }

        public void OnCreateWebNote(double a, double b, string c, string d, ref string e, ref double f) {


            if ((this.m_OnCreateWebNoteDelegate != null)) {

                this.m_OnCreateWebNoteDelegate(a, b, c, d, out e, out f);
            }
        }

        public void OnCreateRichTextNote(double a, double b, string c, object d, ref string e, ref double f) {


            if ((this.m_OnCreateRichTextNoteDelegate != null)) {

                this.m_OnCreateRichTextNoteDelegate(a, b, c, d, out e, out f);
            }
        }

        public void OnCreateOLENote(double a, double b, string c, string d, object e, ref string f, ref double g) {


            if ((this.m_OnCreateOLENoteDelegate != null)) {

                this.m_OnCreateOLENoteDelegate(a, b, c, d, e, out f, out g);
            }
        }

        public void OnReadTextNote(double a, double b, ref string c, ref string d) {


            if ((this.m_OnReadTextNoteDelegate != null)) {

                this.m_OnReadTextNoteDelegate(a, b, out c, out d);
            }
        }

        public void OnReadWebNote(double a, double b, ref string c, ref string d) {


            if ((this.m_OnReadWebNoteDelegate != null)) {

                this.m_OnReadWebNoteDelegate(a, b, out c, out d);
            }
        }

        /// <summary>
        /// Rich-text and embedded-object reads return their content as object, passed through
        /// untouched to and from the handler.
        /// </summary>
        public void OnReadRichTextNote(double a, double b, ref string c, ref object d) {


            if ((this.m_OnReadRichTextNoteDelegate != null)) {

                this.m_OnReadRichTextNoteDelegate(a, b, out c, out d);
            }
        }

        public void OnReadOLENote(double a, double b, ref string c, ref object d) {


            if ((this.m_OnReadOLENoteDelegate != null)) {

                this.m_OnReadOLENoteDelegate(a, b, out c, out d);
            }
        }

        /// <summary>
        /// Update and delete events hand back a string and a bool; only the shown code's ref-to-out
        /// passing applies, and any meaning of the bool is left to the handler.
        /// </summary>
        public void OnUpdateTextNote(double a, double b, string c, ref string d, ref bool e) {


            if ((this.m_OnUpdateTextNoteDelegate != null)) {

                this.m_OnUpdateTextNoteDelegate(a, b, c, out d, out e);
            }
        }

        public void OnUpdateWebNote(double a, double b, string c, ref string d, ref bool e) {


            if ((this.m_OnUpdateWebNoteDelegate != null)) {

                this.m_OnUpdateWebNoteDelegate(a, b, c, out d, out e);
            }
        }

        public void OnUpdateRichTextNote(double a, double b, object c, ref string d, ref bool e) {


            if ((this.m_OnUpdateRichTextNoteDelegate != null)) {

                this.m_OnUpdateRichTextNoteDelegate(a, b, c, out d, out e);
            }
        }

        public void OnUpdateOLENote(double a, double b, string c, object d, ref string e, ref bool f) {


            if ((this.m_OnUpdateOLENoteDelegate != null)) {

                this.m_OnUpdateOLENoteDelegate(a, b, c, d, out e, out f);
            }
        }

        public void OnDeleteNote(double a, double b, ref string c, ref bool d) {


            if ((this.m_OnDeleteNoteDelegate != null)) {

                this.m_OnDeleteNoteDelegate(a, b, out c, out d);
            }
        }

        /// <summary>
        /// Being internal, instances come only from within this assembly. Every handler starts
        /// unset, so an event that arrives before registration is ignored and its ref values are
        /// left as the control passed them.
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
