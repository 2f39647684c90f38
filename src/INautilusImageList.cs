/*
 * Declares the dual COM interface for an image list. It returns the large and small list handles
 * and icon values as 32-bit ints. AddIcon takes an icon name, and GetSmallIcon takes an int index.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("57ED87AF-01E8-4C0A-9C45-05D7A952DD62")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusImageList
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLargeImageListHandle();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSmallImageListHandle();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddIcon([In()] [MarshalAs(UnmanagedType.BStr)] string iconName);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSmallIcon([In()] int iconIndex);
    }
}
