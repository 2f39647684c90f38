/*
 * Declares the COM interface for translation settings: it hands over a front end for delegation,
 * lists languages by count and index, reads and sets the InternationalisationMode, loads from a
 * file name and reads that name back, and reads and sets a language number. As a ComImport
 * interface it is bound by vtable slot, so its nine members must keep this order and these
 * signatures.
 */
#pragma warning disable 1591

namespace GalneNix
{
    [global::System.Runtime.InteropServices.Guid("60557DAF-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface INautilusInternationaliseUpdate
    {
        [global::System.Runtime.InteropServices.DispId(1)]
        void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);
        
        /// <summary>
        /// Returns the count as a 32-bit int; LanguageName takes an int index, so the two are used
        /// together to walk the languages.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        int LanguageCount();
        
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string LanguageName([global::System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// The mode crosses as its int value, and only the numbers 1 to 3 declared in
        /// InternationalisationMode have names.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        GalneNix.InternationalisationMode GetMode();
        
        [global::System.Runtime.InteropServices.DispId(5)]
        void SetMode([global::System.Runtime.InteropServices.In()] GalneNix.InternationalisationMode mode);
        
        [global::System.Runtime.InteropServices.DispId(6)]
        void Load([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFilename();
        
        [global::System.Runtime.InteropServices.DispId(8)]
        int GetLanguage();
        
        /// <summary>
        /// Takes a plain int, the same type GetLanguage returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        void SetLanguage([global::System.Runtime.InteropServices.In()] int language);
    }
}

#pragma warning restore 1591
