/*
 * Declares a COM-creatable grid input column whose members have no managed bodies, so every call
 * goes to the native object registered under the Guid below. Creating it with new makes the
 * runtime activate that COM class, and each call then crosses into it through the listed
 * interfaces: strings pass as BSTR, arrays as SAFEARRAY-backed System.Array, and failing HRESULTs
 * surface as exceptions. The members form two sets: column members for loading, saving, identity,
 * formatting, validation and pattern properties, and typed named-setting accessors in prefixed and
 * unprefixed forms. Property accessors are get_/set_ method pairs that share one DispId, and
 * setters take their value by ref.
 */
[assembly: System.Reflection.AssemblyVersionAttribute("136.0.0.0")]

namespace ZenviVia
{
    /// <summary>
    /// Because of ComImport, the Guid serves as the COM class id: new asks the runtime to activate
    /// that registered class, and if it is not registered the constructor throws a COMException
    /// instead of returning an object. ClassInterfaceType.None means no class interface is
    /// generated, so late-bound callers reach the object only through the three interfaces listed.
    /// The compiler requires members of a ComImport class to be extern and forbids user-defined
    /// constructors, so any managed logic has to live in a wrapper around this class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F360EF65-51B6-48C9-A98D-69CDF02B0B71")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GridInputColumn_ClassClass : GridInputColumn_Class, _GridInputColumn_Class, _IGalvelorSettings
    {
        
        /// <summary>
        /// No method here sets PreserveSig, so the runtime checks each native HRESULT and turns a
        /// failing code into an exception. Delete returns nothing, so that exception is its only
        /// way to report failure. Calling any member after the native object has been released with
        /// Marshal.ReleaseComObject throws InvalidComObjectException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The bool is the native return value, converted from VARIANT_BOOL. A failing HRESULT
        /// throws instead of yielding false, so code that tests only the result sees only the
        /// failures that the native side reports as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        public virtual extern bool Load();
        
        /// <summary>
        /// The plain methods use DispIds in a run: Delete 1610809376, Load 1610809377, Save
        /// 1610809378, Clone 1610809379, CopyTo 1610809380. A dispatch client finds each member by
        /// its number, so a renamed or moved method must keep the DispId the native side uses for
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        public virtual extern bool Save();
        
        /// <summary>
        /// SpecialName with the get_ prefix marks this as a property accessor. It shares DispId
        /// 1745027102 with set_isLoaded, so a dispatch client sees one isLoaded property with a get
        /// and a put, while C# code calls both as plain methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        public virtual extern bool get_isLoaded();
        
        /// <summary>
        /// The value is passed by ref, so the caller must supply a variable, not a literal or
        /// another property: for example, declare bool loaded = true and then call set_isLoaded(ref
        /// loaded). After the call the variable holds whatever the call leaves in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        public virtual extern void set_isLoaded(ref bool p0);
        
        /// <summary>
        /// Property DispIds count down by one per property: isLoaded 1745027102, AutoLoad
        /// 1745027101, AutoSave 1745027100, SettingsStore 1745027099, and so on down to
        /// WordLocations at 1745027083. Each getter carries the same number as its setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        public virtual extern bool get_AutoLoad();
        
        /// <summary>
        /// Like every setter here, it takes its value by ref and returns nothing, so a refused
        /// value can only show up as an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        public virtual extern void set_AutoLoad(ref bool p0);
        
        /// <summary>
        /// AutoSave and AutoLoad are separate bool properties with their own DispIds, so setting
        /// one leaves the other unchanged on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        public virtual extern bool get_AutoSave();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        public virtual extern void set_AutoSave(ref bool p0);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and a null
        /// pointer from the native side arrives as null, so check the result before use. The
        /// wrapper holds a native reference until it is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// The store is passed by ref as an interface pointer, so a local variable of type
        /// SettingsStore_Class must be handed in. A managed object that implements that interface
        /// reaches the native side through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
        public virtual extern void set_SettingsStore([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// Index is a 32-bit int read straight from the native object; no conversion or offset is
        /// applied on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        public virtual extern int get_Index();
        
        /// <summary>
        /// No range check happens here: any int, negative values included, reaches the native
        /// object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        public virtual extern void set_Index(ref int p0);
        
        /// <summary>
        /// Returns a GridInputDocument_Class interface wrapper, the same type that CopyTo accepts
        /// as its optional second argument. As with SettingsStore, a null pointer arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GridInputDocument_Class get_Parent();
        
        /// <summary>
        /// Takes the document by ref as an interface pointer, so, as with set_SettingsStore, it
        /// needs a variable of that interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        public virtual extern void set_Parent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref GridInputDocument_Class p0);
        
        /// <summary>
        /// Returns an interface wrapper that the caller then holds. Its native reference lives
        /// until the wrapper is collected or released, so code that clones in a loop should release
        /// each clone it discards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GridInputColumn_Class Clone();
        
        /// <summary>
        /// target_column is passed by ref as an interface. target_input_document is marked Optional
        /// with IDispatchConstant, so a caller that leaves it out sends a null IDispatch in its
        /// place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        public virtual extern bool CopyTo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref GridInputColumn_Class target_column, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.CompilerServices.IDispatchConstant, System.Runtime.InteropServices.Optional()] ref GridInputDocument_Class target_input_document);
        
        /// <summary>
        /// source_item and target are both explicit by-ref arguments, so the signature does not
        /// imply that the instance it is called on is either side. The bool comes back as Load's
        /// does, with failing HRESULTs thrown instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        public virtual extern bool CopySettings([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref GridInputColumn_Class source_item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref GridInputColumn_Class target);
        
        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and frees the native
        /// copy. A null BSTR arrives as null rather than an empty string, so code that compares
        /// names should allow for both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name();
        
        /// <summary>
        /// For a ref BStr argument the marshaler allocates a BSTR copy for the call and converts it
        /// back afterwards. The caller's variable is then replaced by the string the call leaves
        /// behind, which may be a new instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        public virtual extern void set_Name([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Description();
        
        /// <summary>
        /// Description crosses as a BSTR in both directions, and a null string and an empty string
        /// reach the native side as different values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        public virtual extern void set_Description([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        public virtual extern int get_OutputColumnIndex();
        
        /// <summary>
        /// As with set_Index, any int is passed through unchanged; nothing here ties it to Index or
        /// to a count of columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        public virtual extern void set_OutputColumnIndex(ref int p0);
        
        /// <summary>
        /// Enums cross as their underlying integer. A number with no named CellFormatTypes member
        /// still arrives and casts without error, so a switch over the result needs a default
        /// branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        public virtual extern CellFormatTypes get_FormatType();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        public virtual extern void set_FormatType(ref CellFormatTypes p0);
        
        /// <summary>
        /// The pattern travels as a plain BSTR, and nothing in this class compiles or checks it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FormatRegex();
        
        /// <summary>
        /// Uses the same ref BSTR round trip as set_Name: the variable passed in may hold a
        /// different string afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        public virtual extern void set_FormatRegex([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// The enum rule from get_FormatType applies to the ColumnValidationTypes values read here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        public virtual extern ColumnValidationTypes get_ValueValidationType();
        
        /// <summary>
        /// The ColumnValidationTypes value is sent as its integer, so an out-of-range cast such as
        /// (ColumnValidationTypes)99 is not rejected before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        public virtual extern void set_ValueValidationType(ref ColumnValidationTypes p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ValueValidationText();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        public virtual extern void set_ValueValidationText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// This toggle and ReplaceRegexes are separate properties (DispIds 1745027087 and
        /// 1745027086), so setting one does not set the other here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        public virtual extern bool get_UseReplaceRegexes();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        public virtual extern void set_UseReplaceRegexes(ref bool p0);
        
        /// <summary>
        /// The SAFEARRAY comes back as an untyped System.Array whose element type and rank the
        /// signature does not fix, and a COM array may have a lower bound other than zero. Iterate
        /// from GetLowerBound(0) to GetUpperBound(0) rather than from 0 to Length - 1: for example,
        /// bounds 1..3 hold three elements, and index 0 would throw IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        public virtual extern System.Array get_ReplaceRegexes();
        
        /// <summary>
        /// Passed by ref, so after the call the caller's variable holds whatever array the
        /// marshaler converts back, which need not be the same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        public virtual extern void set_ReplaceRegexes(ref System.Array p0);
        
        /// <summary>
        /// IgnoreRowPattern and GridBottomPattern are plain BSTR string properties like
        /// FormatRegex, and null and empty strings cross as distinct values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_IgnoreRowPattern();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        public virtual extern void set_IgnoreRowPattern([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_GridBottomPattern();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        public virtual extern void set_GridBottomPattern([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// WordLocations follows the same untyped-array rules as ReplaceRegexes, so check rank and
        /// lower bound before indexing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        public virtual extern System.Array get_WordLocations();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        public virtual extern void set_WordLocations(ref System.Array p0);
        
        /// <summary>
        /// Unload uses DispId 1610809384. No method in this class uses 1610809381 or 1610809383,
        /// and the prefixed SaveArraySetting follows at 1610809385.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        public virtual extern void Unload();
        
        /// <summary>
        /// The IGalvelorSettings_ prefixed members are the explicit-implementation entries of the
        /// _IGalvelorSettings interface as the component exposes them. Each carries its own DispId and
        /// names the setting by its first BStr argument, with the value following it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref System.Array setting_value);
        
        /// <summary>
        /// Each getter here takes the setting name, which makes it a parameterized property: the
        /// getter and the setter with the same DispId (1745027081) form one property indexed by
        /// name. C# cannot use property syntax for it, so callers write
        /// get_IGalvelorSettings_BooleanSetting(name).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// The name is passed by value and the value by ref: for example,
        /// set_IGalvelorSettings_BooleanSetting("x", ref flag) needs flag to be a bool variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref bool p1);
        
        /// <summary>
        /// Currency marshals to COM CURRENCY, a 64-bit integer scaled by 10,000, so only four
        /// decimal places survive. For example, 12.3456m can round-trip but 12.345678m cannot come
        /// back unchanged, and values beyond about ±922 trillion do not fit at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] ref decimal p1);
        
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, a double that counts days and carries no
        /// DateTimeKind, so a UTC or local value comes back as Unspecified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        public virtual extern System.DateTime get_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// A DateTime with Kind Utc or Local is sent as its clock value only, with no offset
        /// applied during marshaling, so convert it deliberately before setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        public virtual extern void set_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref System.DateTime p1);
        
        /// <summary>
        /// The double crosses unchanged as a 64-bit float; unlike the Currency accessor, marshaling
        /// does no scaling or rounding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref double p1);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// The value is a 32-bit int, so a C# long must be narrowed first, and anything above
        /// int.MaxValue (2147483647) cannot be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        public virtual extern int get_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        public virtual extern void set_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref int p1);
        
        /// <summary>
        /// The MultiLine, Path and String accessors have identical signatures, a BSTR name in and a
        /// BSTR value out, and differ only in DispId (1745027075, 1745027074, 1745027073). Calling
        /// the wrong one still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern void set_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern void set_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// The prefixed SaveArraySetting has DispId 1610809385, but this method and the whole
        /// unprefixed group below carry no DispIdAttribute. Only name and signature distinguish
        /// them from their prefixed twins.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref System.Array setting_value);
        
        /// <summary>
        /// Same getter and setter pattern as the IGalvelorSettings_ group: the setting name comes
        /// first, and setters take the value by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_BooleanSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_BooleanSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref bool p1);
        
        /// <summary>
        /// The Currency limits of the prefixed accessor apply: four decimal places inside a 64-bit
        /// scaled range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_CurrencySetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] ref decimal p1);
        
        /// <summary>
        /// As with the prefixed date accessor, the value crosses as a DATE and comes back with Kind
        /// Unspecified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern System.DateTime get_DateSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_DateSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref System.DateTime p1);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern double get_DoubleSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// The double is passed through by ref with no scaling, unlike set_CurrencySetting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_DoubleSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref double p1);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_EncryptedSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_LongSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// Narrow any long to int before calling, and pass it in an int variable because of the ref
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_LongSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, ref int p1);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_MultiLineSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_PathSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// A null BSTR from the native side arrives as null, so a missing string value is not the
        /// same as an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// Like every setter in both groups, it returns nothing, so a refused name or value can
        /// surface only as an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_StringSetting([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
    }
}
