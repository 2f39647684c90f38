/*
 * Declares the creatable, hidden COM class for the config control and its coclass interface. It
 * offers one event per INautilusConfig member, from OnGetBooleanItem to OnCheckSecurity, following
 * the pattern Program.cs uses when it answers the Note control's events.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("3AB9FA90-F196-4895-9435-38E1451A901A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalneNix._INautilusConfigControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    public class NautilusConfigControlClass : INautilusConfigControl, NautilusConfigControl, _INautilusConfigControlEvents_Event
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        /// <summary>
        /// Each handler type comes from _INautilusConfigControlEvents, and adding a handler
        /// subscribes to that event on the COM object.
        /// </summary>
        public virtual extern event _INautilusConfigControlEvents_OnGetBooleanItemEventHandler OnGetBooleanItem;
        
        public virtual extern event _INautilusConfigControlEvents_OnGetStringItemEventHandler OnGetStringItem;
        
        public virtual extern event _INautilusConfigControlEvents_OnGetDoubleItemEventHandler OnGetDoubleItem;
        
        public virtual extern event _INautilusConfigControlEvents_OnCheckItemExistsEventHandler OnCheckItemExists;
        
        public virtual extern event _INautilusConfigControlEvents_OnCheckSecurityEventHandler OnCheckSecurity;
    }
    
    /// <summary>
    /// Shares its Guid with INautilusConfigControl. CoClass lets new NautilusConfigControl() create
    /// the class above.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusConfigControlClass))]
    [global::System.Runtime.InteropServices.Guid("30839F56-0ED1-47FE-BF16-FFA872A053B0")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusConfigControl : GalneNix.INautilusConfigControl, GalneNix._INautilusConfigControlEvents_Event
    {
    }
}
