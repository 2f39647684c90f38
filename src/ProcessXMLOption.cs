namespace GalneNix
{
    /// <summary>
    /// The import option and its setting that SetImportOption passes as integers. No file names a
    /// member, so none is declared here.
    /// </summary>
    public enum ProcessXMLOption
    {
    }
}
