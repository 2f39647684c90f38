/*
 * Imports a COM XML processing control so managed code can create it and subscribe to its
 * callbacks. No member has a managed body. SetupDelegation and CancelDelegation are dispatched to
 * the COM object by DispId, and the eight extern events are connected by the runtime through the
 * source interface in ComSourceInterfaces. The events come in groups: processing from a string or
 * a file, with and without a response; setting and resetting import options; and caching and
 * getting a response.
 */
#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// Hosting control for XML import, with events declared through
    /// _INautilusProcessXMLControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusProcessXMLControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("4C249974-C4DF-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusProcessXMLControlClass : GalneNix.INautilusProcessXMLControl, NautilusProcessXMLControl, GalneNix._INautilusProcessXMLControlEvents_Event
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
        /// String and file processing are separate events, each with its own delegate type, so
        /// handling both kinds of input needs two subscriptions.
        /// </summary>
        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLEventHandler OnProcessXML;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler OnProcessXMLFile;

        /// <summary>
        /// The with-response variants are raised apart from the plain ones above, so a handler on
        /// OnProcessXML or OnProcessXMLFile does not receive them.
        /// </summary>
        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler OnProcessXMLWithResponse;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler OnProcessXMLFileWithResponse;

        /// <summary>
        /// Setting an import option and resetting all options arrive as two separate events.
        /// </summary>
        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler OnSetImportOption;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler OnResetImportOptions;

        /// <summary>
        /// Caching a response and getting a response are separate events, each with its own
        /// delegate type.
        /// </summary>
        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler OnProcessXMLCacheResponse;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler OnGetXMLResponse;
    }
    
    /// <summary>
    /// Lets new NautilusProcessXMLControl() create NautilusProcessXMLControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusProcessXMLControlClass))]
    [global::System.Runtime.InteropServices.Guid("4C249975-C4DF-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusProcessXMLControl : GalneNix.INautilusProcessXMLControl, GalneNix._INautilusProcessXMLControlEvents_Event
    {
    }
}

#pragma warning restore 1591
