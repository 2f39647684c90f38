/*
 * Declares the creatable COM class that implements INautilusConfig, and its coclass interface
 * NautilusConfig, which carries the same Guid as INautilusConfig. Every class member is extern, so
 * each call goes to the COM object.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("1AB73FBD-0BB2-4D62-89AE-BBA4A1D3DB55")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusConfigClass : INautilusConfig, NautilusConfig
    {
        
        /// <summary>
        /// These DispIds must stay equal to the ones on INautilusConfig, member for member.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetBooleanItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetDoubleItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckItemExists([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckSecurity([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
    }
    
    /// <summary>
    /// Because of CoClass, new NautilusConfig() in C# creates a NautilusConfigClass, which is then
    /// used through the INautilusConfig members.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusConfigClass))]
    [global::System.Runtime.InteropServices.Guid("FC0146DD-D4D4-4EFF-9BF7-0B7569EA2487")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusConfig : GalneNix.INautilusConfig
    {
    }
}
