/*
 * Declares a COM class that can be created and an interface tied to it by CoClass, so `new
 * NautilusRecordSet()` creates a NautilusRecordSetClass through COM from the class Guid.
 * OpenRecordSet sends an SQL string to that object as a BSTR and returns its result as an
 * IDispatch object. Warning 1591 (missing XML comments) is turned off for these declarations and
 * turned back on after them.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("6F386159-1FDE-4E87-83D0-4C2AEBAC826B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusRecordSetClass : GalneNix.INautilusRecordSet, NautilusRecordSet
    {
        /// <summary>
        /// The method is extern with InternalCall, so it has no managed body and the runtime
        /// forwards each call to the COM object. Use the returned object late-bound.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object OpenRecordSet([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordSetSQL);
    }
    
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusRecordSetClass))]
    [global::System.Runtime.InteropServices.Guid("98F4E5EC-6DC4-47F2-8BB8-3104F98D20A0")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusRecordSet : GalneNix.INautilusRecordSet
    {
    }
}

#pragma warning restore 1591
