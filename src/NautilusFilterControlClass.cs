/*
 * Wraps a COM filter control for .NET, where the class carries only COM identity, dispatch IDs and
 * member signatures, so every call and event subscription is forwarded by the runtime to the
 * underlying COM object. A caller passes its front end to SetupDelegation and later undoes it with
 * CancelDelegation, while the COM side raises the two where-statement events into managed
 * handlers.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("5CC19A2D-4AE0-4D05-9FB4-06C929DE22A6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GalneNix._INautilusFilterControlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    public class NautilusFilterControlClass : INautilusFilterControl, NautilusFilterControl, _INautilusFilterControlEvents_Event
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelDelegation([In()] [MarshalAs(UnmanagedType.IDispatch)] object frontEnd);
        
        public virtual extern event _INautilusFilterControlEvents_OnGetFilterWhereStatementEventHandler OnGetFilterWhereStatement;
        
        public virtual extern event _INautilusFilterControlEvents_OnPromptForFilterWhereStatementEventHandler OnPromptForFilterWhereStatement;
    }
    
    /// <summary>
    /// Writing new NautilusFilterControl() builds a NautilusFilterControlClass, because the CoClass
    /// attribute names that class as the implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusFilterControlClass))]
    [global::System.Runtime.InteropServices.Guid("9B727D8C-C448-424F-8C46-8D8793FB2B96")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusFilterControl : GalneNix.INautilusFilterControl, GalneNix._INautilusFilterControlEvents_Event
    {
    }
}
