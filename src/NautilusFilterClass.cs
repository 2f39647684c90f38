/*
 * Binds the creatable COM class that returns a filter's where-statement as a BSTR, for a filter id
 * passed as a double, either directly or through a prompt.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("20DDAAFC-FBDA-4689-A7B4-85D76925573B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NautilusFilterClass : INautilusFilter, NautilusFilter
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilterWhereStatement([In()] double filterId);
        
        /// <summary>
        /// forcePrompt crosses as a VARIANT_BOOL, and the result is a BSTR, the same as in
        /// GetFilterWhereStatement.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PromptForFilterWhereStatement([In()] double filterId, [In()] bool forcePrompt);
    }
    
    /// <summary>
    /// Lets new NautilusFilter() create a NautilusFilterClass through the CoClass attribute.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusFilterClass))]
    [global::System.Runtime.InteropServices.Guid("9CD5A667-E7C4-4F6E-B59C-EC7DD5576836")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusFilter : GalneNix.INautilusFilter
    {
    }
}
