/*
 * Binds the creatable COM class that opens front-end windows. Three of its calls take an extension
 * ProgID, parameters and a window title, and OpenPropertySheet takes two doubles. The
 * NautilusCallback interface below lets code write new NautilusCallback() to create the class.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Every member is extern with InternalCall, so the runtime forwards each call to the COM
    /// object. ClassInterfaceType.None means no class interface is generated, so callers go through
    /// the implemented interfaces.
    /// </summary>
    [ComImport()]
    [Guid("57E486D3-B40C-4B99-AEC7-0A13CD07C41B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusCallbackClass : INautilusCallback, NautilusCallback, INautilusCallbackEx
    {
        
        /// <summary>
        /// All three strings cross as BSTRs. OpenExplorerWindow and OpenPlateEditorWindow below
        /// take the same three parameters under DispIds 2 and 3.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenExtensionWindow([In()] [MarshalAs(UnmanagedType.BStr)] string extensionProgid, [In()] [MarshalAs(UnmanagedType.BStr)] string parameters, [In()] [MarshalAs(UnmanagedType.BStr)] string windowTitle);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenExplorerWindow([MarshalAs(UnmanagedType.BStr)] string extensionProgid, [MarshalAs(UnmanagedType.BStr)] string parameters, [MarshalAs(UnmanagedType.BStr)] string windowTitle);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenPlateEditorWindow([In()] [MarshalAs(UnmanagedType.BStr)] string extensionProgid, [In()] [MarshalAs(UnmanagedType.BStr)] string parameters, [In()] [MarshalAs(UnmanagedType.BStr)] string windowTitle);
        
        /// <summary>
        /// Has no DispId, unlike the three calls above, and has the same signature as the single
        /// member of INautilusCallbackEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenPropertySheet([In()] double EntityID, [In()] double Key);
    }
    
    /// <summary>
    /// Lets new NautilusCallback() create its class by its class id. Like the other coclass
    /// interfaces, it carries the Guid of its first interface, as NautilusInternationalise does.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusCallbackClass))]
    [global::System.Runtime.InteropServices.Guid("C16595DD-EC72-4BDA-8E42-896861DF4D68")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusCallback : GalneNix.INautilusCallback
    {
    }
}
