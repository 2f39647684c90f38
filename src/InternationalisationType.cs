/*
 * Lists the item kinds that Translate accepts, numbered 1 to 21 with no gaps. The value 0, which
 * is the enum's default, has no name.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public enum InternationalisationType
    {
        
        /// <summary>
        /// Each member's number crosses COM as a plain int, so renumbering a member changes which
        /// kind the server receives.
        /// </summary>
        intCheckBox = 1,
        
        intCommandButton = 2,
        
        intDataWindow = 3,
        
        intEntity = 4,
        
        intError = 5,
        
        intGraph = 6,
        
        intGroupBox = 7,
        
        intListView = 8,
        
        intMenu = 9,
        
        intMessage = 10,
        
        intTitle = 11,
        
        intMicroHelp = 12,
        
        intMicroHelpDisabled = 13,
        
        intPictureButton = 14,
        
        intPopupMenu = 15,
        
        intRadioButton = 16,
        
        intText = 17,
        
        intTab = 18,
        
        intToolBar = 19,
        
        intToolTips = 20,
        
        intWindow = 21,
    }
}
