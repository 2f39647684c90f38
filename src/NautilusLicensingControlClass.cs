/*
 * Exposes a COM licensing control to .NET as an imported class plus a creatable interface. No
 * member has a managed body: the InternalCall externs and extern events are bound by the runtime
 * to the COM object. Method calls go out by DispId, and event subscriptions come back through the
 * source interface named in ComSourceInterfaces. The front end passed to the delegation methods is
 * marshaled as IDispatch, so any automation object can be given.
 */
#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// Hosting control for the licensing service. Its events come through
    /// _INautilusLicensingControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusLicensingControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("E77CFB10-A2B5-4201-822B-BC70AFE890EB")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusLicensingControlClass : GalneNix.INautilusLicensingControl, NautilusLicensingControl, GalneNix._INautilusLicensingControlEvents_Event
    {
        /// <summary>
        /// Call before using the control, and match it with CancelDelegation using the same
        /// front-end object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Undoes SetupDelegation for the given front end.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Adding a handler subscribes it through the runtime to the control's events source
        /// interface, and the handler then runs whenever the COM side raises its check-out
        /// callback, with parameters and return marshaled as the delegate type declares.
        /// </summary>
        public virtual extern event GalneNix._INautilusLicensingControlEvents_OnCheckOutEventHandler OnCheckOut;

        /// <summary>
        /// Subscribed and raised along the same path as OnCheckOut, but for the check-in callback
        /// and with its own delegate type.
        /// </summary>
        public virtual extern event GalneNix._INautilusLicensingControlEvents_OnCheckInEventHandler OnCheckIn;
    }
    
    /// <summary>
    /// Lets new NautilusLicensingControl() create NautilusLicensingControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusLicensingControlClass))]
    [global::System.Runtime.InteropServices.Guid("4174105E-89ED-46A8-91F6-697D228DAB64")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusLicensingControl : GalneNix.INautilusLicensingControl, GalneNix._INautilusLicensingControlEvents_Event
    {
    }
}

#pragma warning restore 1591
