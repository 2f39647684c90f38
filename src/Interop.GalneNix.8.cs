namespace GalneNix
{
    /// <summary>
    /// Lets new NautilusCallback() and the others below create their class by its class id. Each
    /// carries the Guid of its first interface, as NautilusInternationalise does.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusCallbackClass))]
    [global::System.Runtime.InteropServices.Guid("C16595DD-EC72-4BDA-8E42-896861DF4D68")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusCallback : GalneNix.INautilusCallback
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusCallbackControlClass))]
    [global::System.Runtime.InteropServices.Guid("8512C017-5140-420C-AF05-7971A0C587EE")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusCallbackControl : GalneNix.INautilusCallbackControl, GalneNix._INautilusCallbackControlEvents_Event
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusConfigClass))]
    [global::System.Runtime.InteropServices.Guid("FC0146DD-D4D4-4EFF-9BF7-0B7569EA2487")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusConfig : GalneNix.INautilusConfig
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusConfigControlClass))]
    [global::System.Runtime.InteropServices.Guid("30839F56-0ED1-47FE-BF16-FFA872A053B0")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusConfigControl : GalneNix.INautilusConfigControl, GalneNix._INautilusConfigControlEvents_Event
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusDBConnectionClass))]
    [global::System.Runtime.InteropServices.Guid("E5D8765A-90A2-4502-90A3-C3F7D214EFC8")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusDBConnection : GalneNix.INautilusDBConnection
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusDBConnectionControlClass))]
    [global::System.Runtime.InteropServices.Guid("B0C8547C-2927-4F11-9C29-16EDBFFE128C")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusDBConnectionControl : GalneNix.INautilusDBConnectionControl, GalneNix._INautilusDBConnectionControlEvents_Event
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusExplorerClass))]
    [global::System.Runtime.InteropServices.Guid("0265A0FC-AE62-4084-8863-D0732354815A")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusExplorer : GalneNix.INautilusExplorer
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusExplorerControlClass))]
    [global::System.Runtime.InteropServices.Guid("2BEB43E1-9551-48A8-91F5-2FF07161DFE3")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusExplorerControl : GalneNix.INautilusExplorerControl, GalneNix._INautilusExplorerControlEvents_Event
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusFilterClass))]
    [global::System.Runtime.InteropServices.Guid("9CD5A667-E7C4-4F6E-B59C-EC7DD5576836")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusFilter : GalneNix.INautilusFilter
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusFilterControlClass))]
    [global::System.Runtime.InteropServices.Guid("9B727D8C-C448-424F-8C46-8D8793FB2B96")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusFilterControl : GalneNix.INautilusFilterControl, GalneNix._INautilusFilterControlEvents_Event
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusImageListClass))]
    [global::System.Runtime.InteropServices.Guid("57ED87AF-01E8-4C0A-9C45-05D7A952DD62")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusImageList : GalneNix.INautilusImageList
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusLicensingClass))]
    [global::System.Runtime.InteropServices.Guid("56524A5B-ECFC-443A-9DFC-DC051CA074D1")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusLicensing : GalneNix.INautilusLicensing
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusMetricsClass))]
    [global::System.Runtime.InteropServices.Guid("4FC78ED0-C764-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusMetrics : GalneNix.INautilusMetrics
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusProcessXMLClass))]
    [global::System.Runtime.InteropServices.Guid("4C249976-C4DF-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusProcessXML : GalneNix.INautilusProcessXML
    {
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusRecordSetClass))]
    [global::System.Runtime.InteropServices.Guid("98F4E5EC-6DC4-47F2-8BB8-3104F98D20A0")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusRecordSet : GalneNix.INautilusRecordSet
    {
    }
    
    /// <summary>
    /// The import option and its setting that SetImportOption passes as integers. No file names a
    /// member, so none is declared here.
    /// </summary>
    public enum ProcessXMLOption
    {
    }
    
    public enum ProcessXMLSetting
    {
    }
}
