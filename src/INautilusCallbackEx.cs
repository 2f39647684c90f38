namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Like the other service and control interfaces that the Nautilus*Class classes implement, this
    /// one repeats its class's members in the same order, with the same signatures and DispIds, since
    /// a ComImport interface is bound by vtable slot.
    /// </summary>
    [ComImport()]
    [Guid("F7860004-9D87-4DAA-BFD8-7047D825F244")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusCallbackEx
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenPropertySheet([In()] double EntityID, [In()] double Key);
    }
}
