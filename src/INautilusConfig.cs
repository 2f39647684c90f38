/*
 * Declares the dual COM interface for reading settings by item name, as a boolean, string or
 * double, with checks for whether an item exists and for its security. Names cross as BSTR.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("FC0146DD-D4D4-4EFF-9BF7-0B7569EA2487")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusConfig
    {
        
        /// <summary>
        /// DispIds 1 to 5 are the numbers late-bound callers dispatch on, so each member's number
        /// must stay unchanged.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBooleanItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetDoubleItem([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckItemExists([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckSecurity([In()] [MarshalAs(UnmanagedType.BStr)] string itemName);
    }
}
