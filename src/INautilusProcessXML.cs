/*
 * Declares a COM dual interface that submits XML for processing, given either as an IDispatch
 * document object or as a file name. Each call returns a BSTR result, and two variants also take
 * an IDispatch response document. Import options set through SetImportOption stay on the object
 * until ResetImportOptions clears them.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4C249976-C4DF-11D3-B3C5-00600857E60B"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface INautilusProcessXML
    {
        /// <summary>
        /// The document is marshalled as IDispatch, so any automation object can be passed; the COM
        /// side alone checks that it is an XML document.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        string ProcessXML([MarshalAs(UnmanagedType.IDispatch), In] object xmlDoc);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string ProcessXMLFile([In, MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// The response argument is also an IDispatch object passed in, not returned. Any response
        /// content is therefore written into that caller-supplied object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        string ProcessXMLWithResponse([In, MarshalAs(UnmanagedType.IDispatch)] object xmlDoc, [In, MarshalAs(UnmanagedType.IDispatch)] object xmlResponse);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string ProcessXMLFileWithResponse([In, MarshalAs(UnmanagedType.BStr)] string filename, [In, MarshalAs(UnmanagedType.IDispatch)] object xmlResponse);
        /// <summary>
        /// Both enum arguments marshal as their underlying integer values. Changing their numbering
        /// on the managed side would therefore send different values to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void SetImportOption([In] ProcessXMLOption importOption, [In] ProcessXMLSetting importSetting);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void ResetImportOptions();
    }
}
