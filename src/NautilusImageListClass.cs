/*
 * Binds the creatable COM class for image lists. Two calls return the large and small list
 * handles, AddIcon takes an icon name as a BSTR, and GetSmallIcon takes an icon index, and every
 * call returns a 32-bit int. new NautilusImageList() creates the class through the interface
 * below.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("0A52630E-A2DB-4847-AEFB-35FC0D46227F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusImageListClass : INautilusImageList, NautilusImageList
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetLargeImageListHandle();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSmallImageListHandle();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddIcon([In()] [MarshalAs(UnmanagedType.BStr)] string iconName);
        
        /// <summary>
        /// Takes the index as an int and returns an int; nothing in the shown code limits the range
        /// of the index.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSmallIcon([In()] int iconIndex);
    }
    
    /// <summary>
    /// Lets new NautilusImageList() create a NautilusImageListClass through the CoClass attribute.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusImageListClass))]
    [global::System.Runtime.InteropServices.Guid("57ED87AF-01E8-4C0A-9C45-05D7A952DD62")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusImageList : GalneNix.INautilusImageList
    {
    }
}
