/*
 * Brings a COM note control into .NET as an imported, creatable class with no managed code. The
 * outgoing calls SetupDelegation and CancelDelegation dispatch by DispId 1 and 2 and pass the
 * front end as IDispatch. Incoming calls arrive as thirteen extern events that the runtime binds
 * to the COM source interface. These events cover creating, reading and updating four note kinds
 * (text, web, rich text and OLE), plus a single delete that is not split by kind.
 */
#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// Hosting control for notes, with events declared through _INautilusNoteControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusNoteControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("A8649539-4C92-4B7E-B792-90BD506A3C56")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusNoteControlClass : GalneNix.INautilusNoteControl, NautilusNoteControl, GalneNix._INautilusNoteControlEvents_Event
    {
        /// <summary>
        /// Pair with CancelDelegation using the same front-end object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Pass the same front end that was given to SetupDelegation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Each note kind has its own create event and delegate type, so handling creation of all
        /// four kinds means subscribing four separate handlers.
        /// </summary>
        public virtual extern event GalneNix._INautilusNoteControlEvents_OnCreateTextNoteEventHandler OnCreateTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnCreateWebNoteEventHandler OnCreateWebNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler OnCreateRichTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnCreateOLENoteEventHandler OnCreateOLENote;

        /// <summary>
        /// Read events follow the same per-kind split as the create events, with one event and
        /// delegate type for each of text, web, rich text and OLE.
        /// </summary>
        public virtual extern event GalneNix._INautilusNoteControlEvents_OnReadTextNoteEventHandler OnReadTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnReadWebNoteEventHandler OnReadWebNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnReadRichTextNoteEventHandler OnReadRichTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnReadOLENoteEventHandler OnReadOLENote;

        /// <summary>
        /// Update events again come in four, one per kind, each with its own delegate type.
        /// </summary>
        public virtual extern event GalneNix._INautilusNoteControlEvents_OnUpdateTextNoteEventHandler OnUpdateTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnUpdateWebNoteEventHandler OnUpdateWebNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnUpdateRichTextNoteEventHandler OnUpdateRichTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnUpdateOLENoteEventHandler OnUpdateOLENote;

        /// <summary>
        /// Deletion is a single event for all note kinds, unlike create, read and update, so one
        /// handler here covers deletes of every kind.
        /// </summary>
        public virtual extern event GalneNix._INautilusNoteControlEvents_OnDeleteNoteEventHandler OnDeleteNote;
    }

    /// <summary>
    /// Lets new NautilusNoteControl() create NautilusNoteControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusNoteControlClass))]
    [global::System.Runtime.InteropServices.Guid("85AD069B-E33E-43C3-94BA-B769C3506DB8")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusNoteControl : GalneNix.INautilusNoteControl, GalneNix._INautilusNoteControlEvents_Event
    {
    }
}

#pragma warning restore 1591
