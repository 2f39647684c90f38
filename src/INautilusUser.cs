/*
 * Declares the dual COM interface for the operator, role and workstation, each reported as a BSTR
 * name and a double id. DispIds 1 to 6 run in name-then-id pairs.
 */
namespace GalneNix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("C160FA2A-FB1A-4146-96D9-E5BDBE0E8209")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface INautilusUser
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOperatorName();
        
        /// <summary>
        /// Identifiers cross COM as double. Whole numbers stay exact only up to 2^53, so convert
        /// them to integer types with care.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetOperatorId();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRoleName();
        
        /// <summary>
        /// Role and workstation ids are doubles as well, so the conversion caution on GetOperatorId
        /// applies to them too.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetRoleId();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWorkstationName();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetWorkstationId();
    }
}
