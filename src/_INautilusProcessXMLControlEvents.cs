/*
 * Declares the dispatch-based outgoing interface of the XML control, whose eight members carry
 * DispIds 1 to 8. It also declares one delegate type per member and an _Event interface that
 * presents the members as .NET events. The ComEventInterface attribute links that _Event interface
 * to the source interface and to the event provider class, which implements each subscription and
 * removal. Members that return a response take strResponseXML by ref, while the matching delegates
 * take it as out, so a handler must assign it before it returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GalneNix
{
    /// <summary>
    /// Event interface for the XML control.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.Guid("4C249975-C4DF-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INautilusProcessXMLControlEvents
    {
        /// <summary>
        /// Dispatched by DispId 1. xmlElement is declared as object, so it is marshaled as a
        /// variant and no element type is fixed here. strResponseXML is a BSTR passed by ref, so a
        /// value set by the sink goes back to the caller of the dispatch call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnProcessXML([global::System.Runtime.InteropServices.In()] object xmlElement, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strResponseXML);

        /// <summary>
        /// The file form of DispId 1: the input is a path string marshaled as a BSTR instead of an
        /// element object, and the response string is passed the same by-ref way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnProcessXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strXMLPath, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strResponseXML);

        /// <summary>
        /// Same as OnProcessXML, with an extra xmlHandle object passed in after the element and
        /// before the response string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnProcessXMLWithResponse([global::System.Runtime.InteropServices.In()] object xmlElement, [global::System.Runtime.InteropServices.In()] object xmlHandle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strResponseXML);

        /// <summary>
        /// Combines the path input of OnProcessXMLFile with the xmlHandle argument of
        /// OnProcessXMLWithResponse.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void OnProcessXMLFileWithResponse([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strXMLPath, [global::System.Runtime.InteropServices.In()] object xmlHandle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strResponseXML);

        /// <summary>
        /// Takes the option and setting enum values as inputs and hands nothing back to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void OnSetImportOption([global::System.Runtime.InteropServices.In()] GalneNix.ProcessXMLOption eOption, [global::System.Runtime.InteropServices.In()] GalneNix.ProcessXMLSetting eSetting);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void OnResetImportOptions();

        /// <summary>
        /// strID is declared object, not string, so it is marshaled as a variant rather than a
        /// BSTR, and handlers must convert it themselves.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        void OnProcessXMLCacheResponse([global::System.Runtime.InteropServices.In()] object strID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strResponseXML);

        /// <summary>
        /// The only member with an input and no response string, so the sink has no way to pass a
        /// value back through it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        void OnGetXMLResponse([global::System.Runtime.InteropServices.In()] object xmlElement);
    }

    /// <summary>
    /// ComVisible(false) keeps this and the other handler delegates out of what is exposed to COM;
    /// they exist for managed subscribers only.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler([In] object xmlElement);

    /// <summary>
    /// Unlike the interface member, strResponseXML is an out parameter here, so C# requires every
    /// handler to assign it on each path that returns normally.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLEventHandler([In] object xmlElement, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

    /// <summary>
    /// strID keeps the object type of the interface member, so handlers receive the same untyped
    /// value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler([In] object strID, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

    [ComVisible(false)]
    public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strXMLPath, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

    [ComVisible(false)]
    public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strXMLPath, [In] object xmlHandle, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

    [ComVisible(false)]
    public delegate void _INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler([In] object xmlElement, [In] object xmlHandle, [MarshalAs(UnmanagedType.BStr)] out string strResponseXML);

    [ComVisible(false)]
    public delegate void _INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler();

    [ComVisible(false)]
    public delegate void _INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler([In] ProcessXMLOption eOption, [In] ProcessXMLSetting eSetting);
    
    /// <summary>
    /// The attribute pairs this interface with the source interface and the provider type, so
    /// subscribing to these events runs the provider's add_ and remove_ methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(GalneNix._INautilusProcessXMLControlEvents), typeof(GalneNix._INautilusProcessXMLControlEvents_EventProvider))]
    public interface _INautilusProcessXMLControlEvents_Event
    {
        /// <summary>
        /// Each event's delegate type matches the interface member with the same name, except that
        /// response strings are out rather than ref.
        /// </summary>
        event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLEventHandler OnProcessXML;
        event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler OnProcessXMLFile;
        event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler OnProcessXMLWithResponse;
        event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler OnProcessXMLFileWithResponse;
        event GalneNix._INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler OnSetImportOption;
        event GalneNix._INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler OnResetImportOptions;
        event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler OnProcessXMLCacheResponse;
        event GalneNix._INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler OnGetXMLResponse;
    }
}
