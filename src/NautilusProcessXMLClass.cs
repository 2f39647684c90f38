/*
 * Wraps a COM class that processes XML and returns a string each time. The input comes either from
 * a document object or from a file name, optionally with a second object for a response.
 * SetImportOption and ResetImportOptions take or clear option settings. The managed class holds no
 * fields, so whatever state those two calls change lives in the COM object, and it applies to
 * later Process calls only as that object decides.
 */
#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// ComImport with this Guid means new NautilusProcessXML() activates the registered COM object
    /// rather than constructing managed code.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("4C249977-C4DF-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusProcessXMLClass : GalneNix.INautilusProcessXML, NautilusProcessXML
    {
        /// <summary>
        /// xmlDoc crosses as an IDispatch pointer. If the caller passes a managed object, the
        /// marshaller wraps it in a COM-callable wrapper, and whether the COM side can read it is
        /// up to that object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ProcessXML([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object xmlDoc);

        /// <summary>
        /// The path is passed unchanged as a BSTR, so opening and reading the file happen inside
        /// the COM object. Any failure there surfaces as an exception from its HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ProcessXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        /// xmlResponse is an In IDispatch, so the caller's reference is never replaced. A caller
        /// wanting results from it reads the same object after the call returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ProcessXMLWithResponse([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object xmlDoc, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object xmlResponse);

        /// <summary>
        /// Combines the file input of ProcessXMLFile with the In response object of
        /// ProcessXMLWithResponse.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ProcessXMLFileWithResponse([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object xmlResponse);

        /// <summary>
        /// Both arguments cross as the underlying integers of their enums. Values and combinations
        /// are not checked here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern void SetImportOption([global::System.Runtime.InteropServices.In()] GalneNix.ProcessXMLOption importOption, [global::System.Runtime.InteropServices.In()] GalneNix.ProcessXMLSetting importSetting);

        /// <summary>
        /// Takes no arguments and returns nothing, so the only sign it failed is an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern void ResetImportOptions();
    }
    
    /// <summary>
    /// CoClass lets new NautilusProcessXML() activate a NautilusProcessXMLClass through COM.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusProcessXMLClass))]
    [global::System.Runtime.InteropServices.Guid("4C249976-C4DF-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusProcessXML : GalneNix.INautilusProcessXML
    {
    }
}

#pragma warning restore 1591
