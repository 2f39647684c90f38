/*
 * Wraps a COM class whose calls query and change a language setting. LanguageCount and
 * LanguageName enumerate languages, GetLanguage and SetLanguage read and write a current language
 * number, and GetMode and SetMode do the same for an InternationalisationMode. Load takes a file
 * name and GetFilename returns a string, while SetupDelegation hands in an IDispatch front end.
 * The managed class holds no fields, so whatever state links these calls, and any order they need,
 * lives inside the COM object.
 */
#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// The TypeLibType here adds FControl to FCanCreate, which marks the coclass as a control in
    /// its type library. Creating it through new on the NautilusInternationaliseUpdate interface
    /// still works the same way as for the other classes.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("60557DB0-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusInternationaliseUpdateClass : GalneNix.INautilusInternationaliseUpdate, NautilusInternationaliseUpdate
    {
        /// <summary>
        /// frontEnd crosses as an IDispatch pointer. If the caller passes a managed object, the
        /// marshaller wraps it in a COM-callable wrapper before handing it over.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// LanguageCount gives the bound for LanguageName's index. Whether that index starts at 0
        /// or 1, and what an out-of-range index does, is decided by the COM object, not here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern int LanguageCount();

        /// <summary>
        /// The language name comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LanguageName([global::System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// The mode crosses as the enum's underlying integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern GalneNix.InternationalisationMode GetMode();

        /// <summary>
        /// A value outside InternationalisationMode's named members is still sent, because C# enums
        /// can hold any integer and nothing here checks it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern void SetMode([global::System.Runtime.InteropServices.In()] GalneNix.InternationalisationMode mode);

        /// <summary>
        /// None of these methods use PreserveSig, so a failing HRESULT from the COM object, for
        /// example a Load that cannot read its file, surfaces as a .NET exception rather than a
        /// return code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Load([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        /// The file name is returned as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFilename();

        /// <summary>
        /// The language is a plain int, and nothing in this class relates it to the indexes used by
        /// LanguageName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        public virtual extern int GetLanguage();

        /// <summary>
        /// The value is passed unchecked, so any range rule is enforced, if at all, by the COM
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        public virtual extern void SetLanguage([global::System.Runtime.InteropServices.In()] int language);
    }
    
    /// <summary>
    /// CoClass lets C# code write new NautilusInternationaliseUpdate() and receive a
    /// NautilusInternationaliseUpdateClass instance through COM activation.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusInternationaliseUpdateClass))]
    [global::System.Runtime.InteropServices.Guid("60557DAF-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusInternationaliseUpdate : GalneNix.INautilusInternationaliseUpdate
    {
    }
}

#pragma warning restore 1591
