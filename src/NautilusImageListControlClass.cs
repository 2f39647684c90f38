/*
 * Binds a creatable COM control class with two methods and four events. The methods are
 * SetupDelegation and CancelDelegation, and each passes a front end as an IDispatch pointer. The
 * events' names match the four calls of NautilusImageListClass. ComSourceInterfaces names
 * _INautilusImageListControlEvents as the source interface, which lets the runtime connect .NET
 * handlers to the control's COM events. TypeLibTypeFlags.FControl marks the class as a control in
 * the type library.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusImageListControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("7F57A8A2-48CE-4764-B116-CDBEB4A1E0E2")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusImageListControlClass : GalneNix.INautilusImageListControl, NautilusImageListControl, GalneNix._INautilusImageListControlEvents_Event
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Adding a handler with += goes through the runtime's COM event support, which hooks the
        /// handler to the control's connection point for the source interface; -= unhooks it.
        /// </summary>
        public virtual extern event GalneNix._INautilusImageListControlEvents_OnGetLargeImageListHandleEventHandler OnGetLargeImageListHandle;

        public virtual extern event GalneNix._INautilusImageListControlEvents_OnGetSmallImageListHandleEventHandler OnGetSmallImageListHandle;

        public virtual extern event GalneNix._INautilusImageListControlEvents_OnAddIconEventHandler OnAddIcon;

        public virtual extern event GalneNix._INautilusImageListControlEvents_OnGetSmallIconEventHandler OnGetSmallIcon;
    }

    /// <summary>
    /// Extends both the method interface and the event interface, so an object made with new
    /// NautilusImageListControl() exposes the delegation calls and all four events through one
    /// reference.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusImageListControlClass))]
    [global::System.Runtime.InteropServices.Guid("3716FC2C-34F7-4A49-9F33-348C1807E3E5")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusImageListControl : GalneNix.INautilusImageListControl, GalneNix._INautilusImageListControlEvents_Event
    {
    }
}

#pragma warning restore 1591
