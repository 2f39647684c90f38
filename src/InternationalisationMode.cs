/*
 * Names the three modes, numbered 1 to 3, that GetMode and SetMode exchange as int values.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public enum InternationalisationMode
    {
        
        intModeDebug = 1,
        
        intModeBlank = 2,
        
        intModeNormal = 3,
    }
}
