/*
 * Wraps a COM class with four calls named for showing a popup menu, either at a default place or
 * at given screen coordinates, and for selecting its default item or an item by name. Each call
 * passes an EntityID as a double and the record ids as one string, so several ids must be packed
 * into that single string in whatever form the COM object reads. No call returns a value, so
 * failure shows only as an exception.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("64184447-76A9-40E6-BD86-605000FF296C")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusPopupMenuClass : GalneNix.INautilusPopupMenu, NautilusPopupMenu
    {
        /// <summary>
        /// recordIds is passed unchanged as a BSTR, and this class neither parses nor validates it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void PopupMenu([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordIds);

        /// <summary>
        /// screenX and screenY are plain ints with no bounds check here, so negative or off-screen
        /// values reach the COM object unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void PopupMenuAtPosition([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordIds, [global::System.Runtime.InteropServices.In()] int screenX, [global::System.Runtime.InteropServices.In()] int screenY);

        /// <summary>
        /// Takes the same arguments as PopupMenu. Only the DispId, and so the COM method invoked,
        /// differs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void PopupMenuSelectDefault([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordIds);

        /// <summary>
        /// itemName is matched on the COM side. This class does not check it against any list of
        /// items.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern void PopupMenuSelectByName([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordIds, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string itemName);
    }
    
    /// <summary>
    /// CoClass lets new NautilusPopupMenu() activate a NautilusPopupMenuClass through COM.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusPopupMenuClass))]
    [global::System.Runtime.InteropServices.Guid("64184447-76A9-40E6-BD86-605000FF296D")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusPopupMenu : GalneNix.INautilusPopupMenu
    {
    }
}

#pragma warning restore 1591
