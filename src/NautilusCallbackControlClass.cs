/*
 * Declares the creatable, hidden COM callback control as a class and a coclass interface. Besides
 * attaching and detaching a front end, it offers four OnOpen events raised from the
 * _INautilusCallbackControlEvents source interface.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterface None exposes no class interface, so callers reach it only through the
    /// interfaces it lists. ComSourceInterfaces takes a null-separated list of event interface
    /// names, here a single one.
    /// </summary>
    [ComImport()]
    [Guid("772E3556-46A1-47F7-A429-4D6C9A16D5FD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalneNix._INautilusCallbackControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    public class NautilusCallbackControlClass : INautilusCallbackControl, NautilusCallbackControl, _INautilusCallbackControlEvents_Event
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        /// <summary>
        /// Adding a handler to one of these extern events subscribes to that event on the COM
        /// object.
        /// </summary>
        public virtual extern event _INautilusCallbackControlEvents_OnOpenExtensionWindowEventHandler OnOpenExtensionWindow;
        
        public virtual extern event _INautilusCallbackControlEvents_OnOpenPropertySheetEventHandler OnOpenPropertySheet;
        
        public virtual extern event _INautilusCallbackControlEvents_OnOpenExplorerWindowEventHandler OnOpenExplorerWindow;
        
        public virtual extern event _INautilusCallbackControlEvents_OnOpenPlateEditorWindowEventHandler OnOpenPlateEditorWindow;
    }
    
    /// <summary>
    /// The CoClass attribute lets C# code write new NautilusCallbackControl() and receive a
    /// NautilusCallbackControlClass instance.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusCallbackControlClass))]
    [global::System.Runtime.InteropServices.Guid("8512C017-5140-420C-AF05-7971A0C587EE")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusCallbackControl : GalneNix.INautilusCallbackControl, GalneNix._INautilusCallbackControlEvents_Event
    {
    }
}
