/*
 * Declares a COM dual interface that shows a popup menu for one or more records of an entity. The
 * menu can open by default or at given screen coordinates, or the call can select its default or a
 * named item directly.
 */
namespace GalneNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("95195CC0-C74F-46C6-8012-F501250BC03E"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface INautilusPopupMenu
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void PopupMenu([In] double EntityID, [MarshalAs(UnmanagedType.BStr), In] string recordIds);
        /// <summary>
        /// recordIds is a single BSTR, so a set of IDs has to be encoded in one string. screenX and
        /// screenY are 32-bit ints in screen coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void PopupMenuAtPosition([In] double EntityID, [In, MarshalAs(UnmanagedType.BStr)] string recordIds, [In] int screenX, [In] int screenY);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PopupMenuSelectDefault([In] double EntityID, [In, MarshalAs(UnmanagedType.BStr)] string recordIds);
        /// <summary>
        /// itemName is a BSTR compared by the COM side against the menu's item names.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PopupMenuSelectByName([In] double EntityID, [In, MarshalAs(UnmanagedType.BStr)] string recordIds, [In, MarshalAs(UnmanagedType.BStr)] string itemName);
    }
}
