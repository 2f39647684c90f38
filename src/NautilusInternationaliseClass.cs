/*
 * Exposes a COM class with one call, Translate, which hands an item name and an
 * InternationalisationType to the COM object and returns the string it produces. The
 * NautilusInternationalise interface carries CoClass pointing at NautilusInternationaliseClass, so
 * writing new NautilusInternationalise() in C# activates the COM object registered under the class
 * Guid and returns it typed as the interface.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("60557DAE-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusInternationaliseClass : GalneNix.INautilusInternationalise, NautilusInternationalise
    {
        /// <summary>
        /// The extern InternalCall method has no managed body, so the runtime forwards the call
        /// through COM interop. DispId 1 is the slot that late-bound callers use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Translate([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string itemName, [global::System.Runtime.InteropServices.In()] GalneNix.InternationalisationType type);
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusInternationaliseClass))]
    [global::System.Runtime.InteropServices.Guid("60557DAD-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusInternationalise : GalneNix.INautilusInternationalise
    {
    }
}

#pragma warning restore 1591
