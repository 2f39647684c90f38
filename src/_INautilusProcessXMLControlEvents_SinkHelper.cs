/*
 * Receives the eight process-XML COM events and forwards each one to the delegate stored in its
 * matching public field. A field left null makes its event a no-op. The events that take
 * strResponseXML by ref pass it to the handler as out. A handler that is set therefore always
 * replaces the response with its own value, while with no handler the caller gets back the string
 * it passed in.
 */
namespace GalneNix {
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INautilusProcessXMLControlEvents_SinkHelper : _INautilusProcessXMLControlEvents 
    {
        public _INautilusProcessXMLControlEvents_OnProcessXMLEventHandler m_OnProcessXMLDelegate;
        public _INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler m_OnProcessXMLFileDelegate;
        public _INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler m_OnProcessXMLWithResponseDelegate;
        public _INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler m_OnProcessXMLFileWithResponseDelegate;
        public _INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler m_OnSetImportOptionDelegate;
        public _INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler m_OnResetImportOptionsDelegate;
        public _INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler m_OnProcessXMLCacheResponseDelegate;
        public _INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler m_OnGetXMLResponseDelegate;
        public int m_dwCookie;
        public void OnProcessXML(object xmlElement, ref string strResponseXML)
        {
            if (m_OnProcessXMLDelegate != null)
            {
                // The out argument forces the handler to assign strResponseXML, so whatever the
                // caller passed in is overwritten.
                m_OnProcessXMLDelegate(xmlElement, out strResponseXML);
            }
        }
        public void OnProcessXMLFile(string strXMLPath, ref string strResponseXML)
        {
            if (m_OnProcessXMLFileDelegate != null)
            {
                m_OnProcessXMLFileDelegate(strXMLPath, out strResponseXML);
            }
        }
        public void OnProcessXMLWithResponse(object xmlElement, object xmlHandle, ref string strResponseXML)
        {
            if (m_OnProcessXMLWithResponseDelegate != null)
            {
                m_OnProcessXMLWithResponseDelegate(xmlElement, xmlHandle, out strResponseXML);
            }
        }
        public void OnProcessXMLFileWithResponse(string strXMLPath, object xmlHandle, ref string strResponseXML)
        {
            if (m_OnProcessXMLFileWithResponseDelegate != null)
            {
                m_OnProcessXMLFileWithResponseDelegate(strXMLPath, xmlHandle, out strResponseXML);
            }
        }
        /// <summary>
        /// No value goes back to the caller here, in OnResetImportOptions or in OnGetXMLResponse;
        /// these events only notify the handler.
        /// </summary>
        public void OnSetImportOption(GalneNix.ProcessXMLOption eOption, GalneNix.ProcessXMLSetting eSetting)
        {
            if (m_OnSetImportOptionDelegate != null)
            {
                m_OnSetImportOptionDelegate(eOption, eSetting);
            }
        }
        public void OnResetImportOptions()
        {
            if (m_OnResetImportOptionsDelegate != null)
            {
                m_OnResetImportOptionsDelegate();
            }
        }
        /// <summary>
        /// strID is typed object, not string, and is handed to the handler exactly as it arrives.
        /// </summary>
        public void OnProcessXMLCacheResponse(object strID, ref string strResponseXML)
        {
            if (m_OnProcessXMLCacheResponseDelegate != null)
            {
                m_OnProcessXMLCacheResponseDelegate(strID, out strResponseXML);
            }
        }
        public void OnGetXMLResponse(object xmlElement)
        {
            if (m_OnGetXMLResponseDelegate != null)
            {
                m_OnGetXMLResponseDelegate(xmlElement);
            }
        }
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates helpers. Every
        /// delegate starts null, so each event does nothing until its field is assigned.
        /// </summary>
        internal _INautilusProcessXMLControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProcessXMLDelegate = null;
            m_OnProcessXMLFileDelegate = null;
            m_OnProcessXMLWithResponseDelegate = null;
            m_OnProcessXMLFileWithResponseDelegate = null;
            m_OnSetImportOptionDelegate = null;
            m_OnResetImportOptionsDelegate = null;
            m_OnProcessXMLCacheResponseDelegate = null;
            m_OnGetXMLResponseDelegate = null;
        }
    }
}
