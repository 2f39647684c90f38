/*
 * Declares ProcessXMLSetting as an enum that has no named members.
 */
namespace GalneNix
{
    public enum ProcessXMLSetting
    {
    }
}
