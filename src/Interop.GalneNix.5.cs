#pragma warning disable 1591

namespace GalneNix
{
    /// <summary>
    /// Runtime-callable wrapper for the image list hosting control. Because it is marked ComImport
    /// with a Guid, the runtime creates the object by that class id through COM rather than running
    /// any managed constructor. The ComSourceInterfaces attribute names the outgoing event
    /// interface the control raises. The FControl flag marks it as a control meant to be hosted,
    /// not a free-standing service object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusImageListControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("7F57A8A2-48CE-4764-B116-CDBEB4A1E0E2")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusImageListControlClass : GalneNix.INautilusImageListControl, NautilusImageListControl, GalneNix._INautilusImageListControlEvents_Event
    {
        /// <summary>
        /// Every extern member here is routed by the runtime to the COM object. The DispId must
        /// stay equal to the one in the type library, because late-bound callers dispatch by that
        /// number and not by the name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Pairs with SetupDelegation. Pass the same front-end object that was handed to
        /// SetupDelegation so the control can drop that exact link.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        public virtual extern event GalneNix._INautilusImageListControlEvents_OnGetLargeImageListHandleEventHandler OnGetLargeImageListHandle;

        public virtual extern event GalneNix._INautilusImageListControlEvents_OnGetSmallImageListHandleEventHandler OnGetSmallImageListHandle;

        public virtual extern event GalneNix._INautilusImageListControlEvents_OnAddIconEventHandler OnAddIcon;

        public virtual extern event GalneNix._INautilusImageListControlEvents_OnGetSmallIconEventHandler OnGetSmallIcon;
    }

    /// <summary>
    /// The CoClass attribute lets callers write new NautilusImageListControl() even though this is
    /// an interface. The compiler turns that into creation of NautilusImageListControlClass, which
    /// is why the interface and the class must stay paired.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusImageListControlClass))]
    [global::System.Runtime.InteropServices.Guid("3716FC2C-34F7-4A49-9F33-348C1807E3E5")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusImageListControl : GalneNix.INautilusImageListControl, GalneNix._INautilusImageListControlEvents_Event
    {
    }
    
    /// <summary>
    /// Wrapper for the translation service. FCanCreate without FControl means it can be created
    /// directly and needs no hosting container.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("60557DAE-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusInternationaliseClass : GalneNix.INautilusInternationalise, NautilusInternationalise
    {
        /// <summary>
        /// Both arguments are input only. The string crosses as a BSTR and the result comes back as
        /// a new BSTR, which the marshaller turns into a managed string. The
        /// InternationalisationType value is passed as its underlying integer, so its numbering has
        /// to match the type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Translate([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string itemName, [global::System.Runtime.InteropServices.In()] GalneNix.InternationalisationType type);
    }
    
    /// <summary>
    /// Lets new NautilusInternationalise() create NautilusInternationaliseClass by its class id.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusInternationaliseClass))]
    [global::System.Runtime.InteropServices.Guid("60557DAD-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusInternationalise : GalneNix.INautilusInternationalise
    {
    }
    
    /// <summary>
    /// Wrapper for the language settings control. It is flagged as a control, so it is expected to
    /// be hosted. SetupDelegation is its first dispatch member.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("60557DB0-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusInternationaliseUpdateClass : GalneNix.INautilusInternationaliseUpdate, NautilusInternationaliseUpdate
    {
        /// <summary>
        /// Takes the front end as IDispatch. The object passed in must therefore support late
        /// binding, or marshalling the call fails.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Number of languages the service knows. Together with LanguageName this gives an
        /// index-based listing, so loop from the lowest index up to this count.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern int LanguageCount();

        /// <summary>
        /// Returns the language name at the given position. Its valid range is tied to
        /// LanguageCount. What an out-of-range index does is decided by the COM object, not by this
        /// wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LanguageName([global::System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// GetMode and SetMode carry the InternationalisationMode as an integer across the
        /// boundary. Values outside the enum's members are not rejected on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern GalneNix.InternationalisationMode GetMode();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern void SetMode([global::System.Runtime.InteropServices.In()] GalneNix.InternationalisationMode mode);

        /// <summary>
        /// The file name is passed as a BSTR exactly as given. No path checks or normalisation
        /// happen on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Load([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        /// Returns a BSTR converted to a managed string. The marshaller allocates a new managed
        /// string on each call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFilename();

        /// <summary>
        /// The language is a plain int. GetLanguage and SetLanguage use the same number space, so a
        /// value read here can be written back unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        public virtual extern int GetLanguage();

        /// <summary>
        /// A failure signalled by the COM object comes back to managed code as an exception built
        /// from its HRESULT, not as a return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        public virtual extern void SetLanguage([global::System.Runtime.InteropServices.In()] int language);
    }
    
    /// <summary>
    /// Lets new NautilusInternationaliseUpdate() create the settings control class.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusInternationaliseUpdateClass))]
    [global::System.Runtime.InteropServices.Guid("60557DAF-ABBF-11D3-B3C2-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusInternationaliseUpdate : GalneNix.INautilusInternationaliseUpdate
    {
    }
    
    /// <summary>
    /// Wrapper for licence checkout. It can be created directly and is not a control.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("CC38649E-056D-450E-AD2D-591F07C8C58A")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusLicensingClass : GalneNix.INautilusLicensing, NautilusLicensing
    {
        /// <summary>
        /// The result string and errorMessage are separate outputs. errorMessage is an out
        /// parameter, so callers must supply a variable and should read it even when the call
        /// returns normally. The string returned here is the licence id that CheckIn takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CheckOut([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string feature, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string version, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string errorMessage);

        /// <summary>
        /// Pass the id that CheckOut returned. CheckIn returns nothing, so a rejected id only shows
        /// up as an exception from the HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CheckIn([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string licenseId);
    }

    /// <summary>
    /// Hosting control for the licensing service. Its events come through
    /// _INautilusLicensingControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusLicensingControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("E77CFB10-A2B5-4201-822B-BC70AFE890EB")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusLicensingControlClass : GalneNix.INautilusLicensingControl, NautilusLicensingControl, GalneNix._INautilusLicensingControlEvents_Event
    {
        /// <summary>
        /// Call before using the control, and match it with CancelDelegation using the same
        /// front-end object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Undoes SetupDelegation for the given front end.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        public virtual extern event GalneNix._INautilusLicensingControlEvents_OnCheckOutEventHandler OnCheckOut;

        public virtual extern event GalneNix._INautilusLicensingControlEvents_OnCheckInEventHandler OnCheckIn;
    }
    
    /// <summary>
    /// Lets new NautilusLicensingControl() create NautilusLicensingControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusLicensingControlClass))]
    [global::System.Runtime.InteropServices.Guid("4174105E-89ED-46A8-91F6-697D228DAB64")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusLicensingControl : GalneNix.INautilusLicensingControl, GalneNix._INautilusLicensingControlEvents_Event
    {
    }
    
    /// <summary>
    /// Wrapper for layout metrics. It can be created directly.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("4FC78ED4-C764-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusMetricsClass : GalneNix.INautilusMetrics, NautilusMetrics
    {
        /// <summary>
        /// Returns one int for the chosen NautilusMetricsItem. The item is sent as its integer
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern int GetMetrics([global::System.Runtime.InteropServices.In()] GalneNix.NautilusMetricsItem item);
    }
    
    /// <summary>
    /// The numbering starts at 1 and is sent as-is across COM, so the values must keep matching the
    /// type library. Reordering or renumbering the members would silently ask for a different
    /// metric. Zero is not a member.
    /// </summary>
    public enum NautilusMetricsItem
    {
        /// <summary>
        /// Each member asks GetMetrics for one measurement.
        /// </summary>
        nmItemSeparator = 1,
        
        nmItemTextHeight = 2,
        
        nmItemEditHeight = 3,
        
        nmItemComboHeight = 4,
        
        nmItemButtonHeight = 5,
        
        nmItemCheckboxHeight = 6,
        
        nmItemRadioHeight = 7,
    }

    /// <summary>
    /// Hosting control for the metrics service, with events declared through
    /// _INautilusMetricsControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusMetricsControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("4FC78ED6-C764-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusMetricsControlClass : GalneNix.INautilusMetricsControl, NautilusMetricsControl, GalneNix._INautilusMetricsControlEvents_Event
    {
        /// <summary>
        /// Takes the front end as IDispatch. Pair it with CancelDelegation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Pass the same front end that was given to SetupDelegation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        public virtual extern event GalneNix._INautilusMetricsControlEvents_OnGetMetricsEventHandler OnGetMetrics;
    }
    
    /// <summary>
    /// Lets new NautilusMetricsControl() create NautilusMetricsControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusMetricsControlClass))]
    [global::System.Runtime.InteropServices.Guid("C5CC04D8-EC58-40DC-992E-2CB5F26DFEB6")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusMetricsControl : GalneNix.INautilusMetricsControl, GalneNix._INautilusMetricsControlEvents_Event
    {
    }
    
    /// <summary>
    /// Wrapper for record notes. Every member takes an entity id and a record or note id as double.
    /// Integers beyond 2^53 (9,007,199,254,740,992) cannot be held exactly in a double, so larger
    /// ids would reach the service rounded.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("412E3A33-E686-4672-913B-588AA7309FE9")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusNoteClass : GalneNix.INautilusNote, NautilusNote
    {
        /// <summary>
        /// The returned double is the id of the new note entry, which the read, update and delete
        /// calls take as noteEntryId. sErrors is an out BSTR that carries the service's error text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern double CreateTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Same shape as CreateTextNote, but the body is a web page string instead of plain text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern double CreateWebNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string webPage, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// details goes across as a VARIANT (UnmanagedType.Struct), so any value the marshaller can
        /// put in a VARIANT is accepted here. Its expected content is defined by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern double CreateRichTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object details, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Takes both an attachment file name and the attachment itself. The attachment is passed
        /// as a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern double CreateOLENote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double recordId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string attachmentFilename, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object attachment, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Reads need both the entity id and the note entry id, not the record id used when
        /// creating. The note text comes back as the return value and errors come back through
        /// sErrors.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Returns the stored web page string for the note entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadWebNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// The return value is a VARIANT converted to object. Callers have to cast it to the type
        /// the service actually placed in it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ReadRichTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Returns the attachment as an object converted from a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ReadOLENote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// The bool result crosses as a COM boolean. Read sErrors for the reason when it is false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        public virtual extern bool UpdateTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Replaces the web page of an existing note entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        public virtual extern bool UpdateWebNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string webPage, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// details is passed as a VARIANT, as in CreateRichTextNote.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        public virtual extern bool UpdateRichTextNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object details, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Updates both the attachment file name and its content.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        public virtual extern bool UpdateOLENote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string attachmentFilename, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object attachment, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);

        /// <summary>
        /// Deletes by entity id and note entry id. The bool result and sErrors report the outcome.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        public virtual extern bool DeleteNote([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In()] double noteEntryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sErrors);
    }

    /// <summary>
    /// Lets new NautilusNote() create NautilusNoteClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusNoteClass))]
    [global::System.Runtime.InteropServices.Guid("89865BB4-7FDD-4ED0-8C16-2B91101A7AB2")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusNote : GalneNix.INautilusNote
    {
    }

    /// <summary>
    /// Hosting control for notes, with events declared through _INautilusNoteControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusNoteControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("A8649539-4C92-4B7E-B792-90BD506A3C56")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusNoteControlClass : GalneNix.INautilusNoteControl, NautilusNoteControl, GalneNix._INautilusNoteControlEvents_Event
    {
        /// <summary>
        /// Pair with CancelDelegation using the same front-end object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Pass the same front end that was given to SetupDelegation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnCreateTextNoteEventHandler OnCreateTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnCreateWebNoteEventHandler OnCreateWebNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnCreateRichTextNoteEventHandler OnCreateRichTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnCreateOLENoteEventHandler OnCreateOLENote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnReadTextNoteEventHandler OnReadTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnReadWebNoteEventHandler OnReadWebNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnReadRichTextNoteEventHandler OnReadRichTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnReadOLENoteEventHandler OnReadOLENote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnUpdateTextNoteEventHandler OnUpdateTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnUpdateWebNoteEventHandler OnUpdateWebNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnUpdateRichTextNoteEventHandler OnUpdateRichTextNote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnUpdateOLENoteEventHandler OnUpdateOLENote;

        public virtual extern event GalneNix._INautilusNoteControlEvents_OnDeleteNoteEventHandler OnDeleteNote;
    }

    /// <summary>
    /// Lets new NautilusNoteControl() create NautilusNoteControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusNoteControlClass))]
    [global::System.Runtime.InteropServices.Guid("85AD069B-E33E-43C3-94BA-B769C3506DB8")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusNoteControl : GalneNix.INautilusNoteControl, GalneNix._INautilusNoteControlEvents_Event
    {
    }

    /// <summary>
    /// Wrapper for record popup menus. Records are named by one BSTR, recordIds, rather than by an
    /// array. Its format is defined by the COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("64184447-76A9-40E6-BD86-605000FF296C")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusPopupMenuClass : GalneNix.INautilusPopupMenu, NautilusPopupMenu
    {
        /// <summary>
        /// Shows the menu for the given entity and records.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void PopupMenu([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordIds);

        /// <summary>
        /// screenX and screenY are ints in screen coordinates, not relative to any control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void PopupMenuAtPosition([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordIds, [global::System.Runtime.InteropServices.In()] int screenX, [global::System.Runtime.InteropServices.In()] int screenY);

        /// <summary>
        /// Runs the default item for the given records.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void PopupMenuSelectDefault([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordIds);

        /// <summary>
        /// Runs the item whose name equals itemName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern void PopupMenuSelectByName([global::System.Runtime.InteropServices.In()] double EntityID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordIds, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string itemName);
    }
    
    /// <summary>
    /// Lets new NautilusPopupMenu() create NautilusPopupMenuClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusPopupMenuClass))]
    [global::System.Runtime.InteropServices.Guid("64184447-76A9-40E6-BD86-605000FF296D")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusPopupMenu : GalneNix.INautilusPopupMenu
    {
    }

    /// <summary>
    /// Hosting control for popup menus, with events declared through
    /// _INautilusPopupMenuControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusPopupMenuControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("37746BB6-7D18-4FBB-B040-D442498387AF")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusPopupMenuControlClass : GalneNix.INautilusPopupMenuControl, NautilusPopupMenuControl, GalneNix._INautilusPopupMenuControlEvents_Event
    {
        /// <summary>
        /// Pair with CancelDelegation using the same front-end object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Pass the same front end that was given to SetupDelegation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        public virtual extern event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuEventHandler OnPopupMenu;

        public virtual extern event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuAtPositionEventHandler OnPopupMenuAtPosition;

        public virtual extern event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuSelectDefaultEventHandler OnPopupMenuSelectDefault;

        public virtual extern event GalneNix._INautilusPopupMenuControlEvents_OnPopupMenuSelectByNameEventHandler OnPopupMenuSelectByName;
    }
    
    /// <summary>
    /// Lets new NautilusPopupMenuControl() create NautilusPopupMenuControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusPopupMenuControlClass))]
    [global::System.Runtime.InteropServices.Guid("2FE811C2-61ED-4359-AEEA-8C97714602F7")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusPopupMenuControl : GalneNix.INautilusPopupMenuControl, GalneNix._INautilusPopupMenuControlEvents_Event
    {
    }
    
    /// <summary>
    /// Wrapper for XML import. The document overloads take an IDispatch, so a managed XmlDocument
    /// will not do. The object passed must be one that exposes IDispatch, such as a COM XML DOM
    /// document.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("4C249977-C4DF-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusProcessXMLClass : GalneNix.INautilusProcessXML, NautilusProcessXML
    {
        /// <summary>
        /// Imports from a document object and returns the result as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ProcessXML([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object xmlDoc);

        /// <summary>
        /// Imports from a file path given as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ProcessXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

        /// <summary>
        /// xmlResponse is a second IDispatch object passed in by the caller. Any response content
        /// is written into that object, apart from the returned string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ProcessXMLWithResponse([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object xmlDoc, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object xmlResponse);

        /// <summary>
        /// File-based variant of ProcessXMLWithResponse.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ProcessXMLFileWithResponse([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object xmlResponse);

        /// <summary>
        /// Options set here stay on this object for later ProcessXML calls until ResetImportOptions
        /// is called. Reuse an instance with care, and reset it before each import if needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern void SetImportOption([global::System.Runtime.InteropServices.In()] GalneNix.ProcessXMLOption importOption, [global::System.Runtime.InteropServices.In()] GalneNix.ProcessXMLSetting importSetting);

        /// <summary>
        /// Clears everything that SetImportOption has set on this instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern void ResetImportOptions();
    }

    /// <summary>
    /// Hosting control for XML import, with events declared through
    /// _INautilusProcessXMLControlEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(GalneNix._INautilusProcessXMLControlEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.Guid("4C249974-C4DF-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusProcessXMLControlClass : GalneNix.INautilusProcessXMLControl, NautilusProcessXMLControl, GalneNix._INautilusProcessXMLControlEvents_Event
    {
        /// <summary>
        /// Pair with CancelDelegation using the same front-end object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetupDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        /// <summary>
        /// Pass the same front end that was given to SetupDelegation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CancelDelegation([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object frontEnd);

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLEventHandler OnProcessXML;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLFileEventHandler OnProcessXMLFile;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLWithResponseEventHandler OnProcessXMLWithResponse;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLFileWithResponseEventHandler OnProcessXMLFileWithResponse;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnSetImportOptionEventHandler OnSetImportOption;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnResetImportOptionsEventHandler OnResetImportOptions;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnProcessXMLCacheResponseEventHandler OnProcessXMLCacheResponse;

        public virtual extern event GalneNix._INautilusProcessXMLControlEvents_OnGetXMLResponseEventHandler OnGetXMLResponse;
    }
    
    /// <summary>
    /// Lets new NautilusProcessXMLControl() create NautilusProcessXMLControlClass.
    /// </summary>
    [global::System.Runtime.InteropServices.CoClass(typeof(NautilusProcessXMLControlClass))]
    [global::System.Runtime.InteropServices.Guid("4C249975-C4DF-11D3-B3C5-00600857E60B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface NautilusProcessXMLControl : GalneNix.INautilusProcessXMLControl, GalneNix._INautilusProcessXMLControlEvents_Event
    {
    }
    
    /// <summary>
    /// Wrapper for record-set queries. It can be created directly.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("6F386159-1FDE-4E87-83D0-4C2AEBAC826B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class NautilusRecordSetClass : GalneNix.INautilusRecordSet, NautilusRecordSet
    {
        /// <summary>
        /// The SQL text is sent unchanged as a BSTR. The result is an IDispatch object that has to
        /// be used late bound, for example through dynamic.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object OpenRecordSet([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recordSetSQL);
    }
}

#pragma warning restore 1591
