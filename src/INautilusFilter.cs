/*
 * Declares the dual COM interface that turns a filter id into a where-statement string, either
 * directly or by prompting, with a forcePrompt flag on the prompting call.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("9CD5A667-E7C4-4F6E-B59C-EC7DD5576836")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusFilter
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilterWhereStatement([In()] double filterId);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PromptForFilterWhereStatement([In()] double filterId, [In()] bool forcePrompt);
    }
}
