/*
 * Imports a COM popup menu control as a creatable class whose members are all bound by the runtime
 * rather than written in C#. A caller registers its front end, given as IDispatch, with
 * SetupDelegation and releases it with CancelDelegation. Meanwhile the COM object raises its four
 * popup events into managed handlers through the source interface named in ComSourceInterfaces.
 */
#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// Hosting control for popup menus, with events declared through
    /// _INautilusPopupMenuControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusPopupMenuControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("37746BB6-7D18-4FBB-B040-D442498387AF")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusPopupMenuControlClass : GalneNix.INautilusPopupMenuControl, NautilusPopupMenuControl, GalneNix._INautilusPopupMenuControlEvents_Event
    {
        /// <summary>
        /// Pair with CancelDelegation using the same front-end object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Pass the same front end that was given to SetupDelegation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// The plain popup request. The other three events are variants raised separately, so a
        /// handler on this one does not see them.
        /// </summary>
        public virtual extern event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuEventHandler OnPopupMenu;

        /// <summary>
        /// The at-position variant of the popup request, with its own delegate type.
        /// </summary>
        public virtual extern event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler OnPopupMenuAtPosition;

        /// <summary>
        /// Raised for the select-default variant, with a handler signature set by its own delegate
        /// type.
        /// </summary>
        public virtual extern event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuSelectDefaultEventHandler OnPopupMenuSelectDefault;

        /// <summary>
        /// Raised for the select-by-name variant, again with a separate delegate type.
        /// </summary>
        public virtual extern event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler OnPopupMenuSelectByName;
    }
    
    /// <summary>
    /// Lets new NautilusPopupMenuControl() create NautilusPopupMenuControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusPopupMenuControlClass))]
    [global::System.Runtime.InteropServices.Guid("2FE811C2-61ED-4359-AEEA-8C97714602F7")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusPopupMenuControl : GalneNix.INautilusPopupMenuControl, GalneNix._INautilusPopupMenuControlEvents_Event
    {
    }
}

#pragma warning restore 1591
