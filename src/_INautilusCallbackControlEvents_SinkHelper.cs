/*
 * Receives the four _INautilusCallbackControlEvents calls from COM and passes each one to the
 * handler stored in the matching delegate field. Each method checks its own field first, so a
 * helper with only one field set ignores the other three calls. None of the calls returns a value
 * or has ref parameters, so nothing goes back to COM.
 */
namespace GalneNix
{
    using System.Runtime.InteropServices;
    using System;


    /// <summary>
    ///  Sink helper is a helper object that provides the implementation for the _INautilusCallbackControlEvents dispinterface. 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _INautilusCallbackControlEvents_SinkHelper : _INautilusCallbackControlEvents
    {
        /// <summary>
        /// These fields are public so the code that creates the helper can fill them in. A field
        /// stays null until that code sets it.
        /// </summary>
        public _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler m_OnOpenExtensionWindowDelegate;
        public _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler m_OnOpenPropertySheetDelegate;
        public _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler m_OnOpenExplorerWindowDelegate;
        public _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler m_OnOpenPlateEditorWindowDelegate;
        /// <summary>
        /// Starts at 0. It holds whatever connection cookie the connecting code stores, in the same
        /// way the licensing provider stores its Advise result.
        /// </summary>
        public int m_dwCookie;

        public void OnOpenExtensionWindow(string bstrAppId, string bstrTitle, string bstrArguments)
        {
            // If no handler is set, the call from COM returns without doing anything.
            if (m_OnOpenExtensionWindowDelegate != null)
            {
                m_OnOpenExtensionWindowDelegate(bstrAppId, bstrTitle, bstrArguments);
                return;
            }
        }

        public void OnOpenPropertySheet(double EntityID, double Key)
        {
            if (m_OnOpenPropertySheetDelegate != null)
            {
                m_OnOpenPropertySheetDelegate(EntityID, Key);
                return;
            }
        }

        public void OnOpenExplorerWindow(string bstrAppId, string bstrTitle, string bstrArguments)
        {
            if (m_OnOpenExplorerWindowDelegate != null)
            {
                m_OnOpenExplorerWindowDelegate(bstrAppId, bstrTitle, bstrArguments);
                return;
            }
        }

        public void OnOpenPlateEditorWindow(string bstrAppId, string bstrTitle, string bstrArguments)
        {
            if (m_OnOpenPlateEditorWindowDelegate != null)
            {
                m_OnOpenPlateEditorWindowDelegate(bstrAppId, bstrTitle, bstrArguments);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only this assembly can create a helper. Every handler
        /// field starts null and the cookie starts at 0.
        /// </summary>
        internal _INautilusCallbackControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnOpenExtensionWindowDelegate = null;
            m_OnOpenPropertySheetDelegate = null;
            m_OnOpenExplorerWindowDelegate = null;
            m_OnOpenPlateEditorWindowDelegate = null;
        }
    }
}
