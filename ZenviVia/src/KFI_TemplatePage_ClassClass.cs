/*
 * Exposes a COM class to .NET: every member is an extern InternalCall method, so the runtime
 * forwards each call to the COM object that the Guid identifies. All state, including the load
 * flags, margins, resolutions, point and omit-zone collections and named settings, lives on that
 * object, not in managed fields. Properties appear as get_/set_ method pairs that share one
 * DispId, and each setter takes its value by ref. The settings accessors come twice: once with an
 * IGalvelorSettings_ prefix and a DispId, and once unprefixed without one, each keyed by a BSTR
 * setting name.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes new create the object through COM from this Guid rather than by running
    /// managed constructor code. ClassInterfaceType.None stops the runtime from generating an extra
    /// class interface, so other code reaches these members only through the three interfaces
    /// listed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("538A38F4-4250-46EA-8D2A-B515F3E8DD76")]
    public class KFI_TemplatePage_ClassClass : _KFI_TemplatePage_Class, KFI_TemplatePage_Class, _IGalvelorSettings
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030022)]
        public virtual extern void Delete();
        /// <summary>
        /// Load has no visible tie to get_isLoaded or the AutoLoad flag in this class. Any link
        /// between them exists only inside the COM object, so code here should not assume that
        /// calling Load sets isLoaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030023)]
        public virtual extern bool Load();
        [DispId(0x60030024), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save();
        /// <summary>
        /// The getter and setter share DispId 0x68030020. A late-bound caller picks read or write
        /// by the IDispatch invocation kind (property get versus property put), not by a separate
        /// id, and every other property pair in the class follows the same rule.
        /// </summary>
        [DispId(0x68030020), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_isLoaded();
        /// <summary>
        /// [In, Out] ref sends the value to COM and copies back any change COM makes, so callers
        /// must pass a variable. For example, after bool b = true; set_isLoaded(ref b); the
        /// variable b holds whatever the COM side left in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030020), SpecialName]
        public virtual extern void set_isLoaded([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001f), SpecialName]
        public virtual extern bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001f), SpecialName]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6803001e)]
        public virtual extern bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6803001e)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// The store crosses as a COM interface pointer, so the returned object is a runtime
        /// callable wrapper. Calls made on it go straight to the COM store rather than to a managed
        /// copy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6803001d), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// The store reference is passed by ref as an interface. If COM rewrites it during the
        /// call, the caller's variable afterwards points at whatever wrapper the marshaler hands
        /// back.
        /// </summary>
        [DispId(0x6803001d), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        [DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_Index();
        [SpecialName, DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Index([In, Out] ref int p0);
        /// <summary>
        /// Parent returns the owning collection as an interface wrapper. set_Parent only changes
        /// the reference held on the COM side, and nothing in this class moves the page between
        /// collections.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6803001b), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern KFI_TempPage_Collection get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6803001b)]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_TempPage_Collection p0);
        /// <summary>
        /// The points and OmitZones getters return live collection wrappers, so changes made
        /// through them act on the COM object's collections without a separate call to set_points
        /// or set_OmitZones.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern KFI_Point_Collection get_points();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)]
        public virtual extern void set_points([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Point_Collection p0);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern OmitZone_Collection get_OmitZones();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)]
        public virtual extern void set_OmitZones([In, Out, MarshalAs(UnmanagedType.Interface)] ref OmitZone_Collection p0);
        /// <summary>
        /// CopyTo returns a bool for success, and both arguments are passed by ref as interfaces.
        /// Optional marks the target collection as omittable by COM-aware callers, and
        /// IDispatchConstant declares that its default is an IDispatch reference.
        /// </summary>
        [DispId(0x60030025), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_TemplatePage_Class target_template_page, [IDispatchConstant, MarshalAs(UnmanagedType.Interface)] [In, Out, Optional] ref KFI_TempPage_Collection target_template_page_collection);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017), SpecialName]
        public virtual extern string get_Name();
        [SpecialName, DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// TemplateAlignmentTypes crosses as its underlying integer. A value outside the enum's
        /// named members still passes through unchanged, and only the COM side decides whether to
        /// accept it.
        /// </summary>
        [DispId(0x68030016), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern TemplateAlignmentTypes get_TemplateAlignmentType();
        [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_TemplateAlignmentType([In, Out] ref TemplateAlignmentTypes p0);
        /// <summary>
        /// The resolution, margin and minimum-count properties are all 32-bit ints. The managed
        /// side does no range or sign checking, so a negative or zero value reaches COM as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030015)]
        public virtual extern int get_HorizontalResolution();
        [DispId(0x68030015), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HorizontalResolution([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014), SpecialName]
        public virtual extern int get_VerticalResolution();
        [SpecialName, DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_VerticalResolution([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013), SpecialName]
        public virtual extern int get_LeftMargin();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013), SpecialName]
        public virtual extern void set_LeftMargin([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030012)]
        public virtual extern int get_TopMargin();
        [DispId(0x68030012), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TopMargin([In, Out] ref int p0);
        /// <summary>
        /// UsePageMargins is a separate flag from LeftMargin and TopMargin. How COM combines the
        /// flag with those values cannot be seen here, so set each one explicitly.
        /// </summary>
        [SpecialName, DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UsePageMargins();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011), SpecialName]
        public virtual extern void set_UsePageMargins([In, Out] ref bool p0);
        [DispId(0x6803000f), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinimumPoints();
        [SpecialName, DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MinimumPoints([In, Out] ref int p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)]
        public virtual extern int get_MinimumFormRecognitionPoints();
        [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_MinimumFormRecognitionPoints([In, Out] ref int p0);
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
        /// <summary>
        /// These prefixed members carry DispIds, so a name-based or id-based IDispatch call
        /// resolves to them. The setting name is passed [In] only, while the value travels in and
        /// out by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// Each setting name crosses as a BSTR. The marshaler allocates one from the managed string
        /// for the call and frees it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030009)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009), SpecialName]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// MarshalAs Currency sends the decimal as an OLE CURRENCY, a 64-bit integer scaled by
        /// 10,000. For example, 12.5m travels as 125000, and a value beyond CURRENCY's range or
        /// precision cannot be carried exactly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030008)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030008)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime crosses as an OLE DATE, which is a double-precision day count. Ticks finer than
        /// DATE can resolve do not survive the round trip from setter to getter.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030007)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// The returned BSTR is copied into a new managed string, and the native string is then
        /// freed. Changing the returned string therefore does not affect the stored setting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030005)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030005)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Values in LongSetting are 32-bit ints on both sides of the call. Anything outside int's
        /// range has to be stored through another accessor such as DoubleSetting or StringSetting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030004)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030004)]
        public virtual extern void set_IGalvelorSettings_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref int p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030003)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
        public virtual extern void set_IGalvelorSettings_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030001)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030001)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        /// <summary>
        /// This takes no DispId, unlike the IGalvelorSettings_-prefixed form above. Callers that bind
        /// late by DispId reach the prefixed member, and early-bound callers through
        /// _IGalvelorSettings reach this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// The unprefixed accessors from here down mirror the prefixed ones above, type for type.
        /// The same name and value marshaling rules apply, including CURRENCY for decimals, DATE
        /// for DateTime and BSTR for strings.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// As in the prefixed form, the decimal is converted to CURRENCY on each call. Reading back
        /// a value set with more than four decimal places does not return the original digits.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern decimal get_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern DateTime get_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern string get_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// This unprefixed getter also returns a 32-bit int, so it matches set_LongSetting's ref
        /// int, and a value written through one form reads back as an int through the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref int p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern string get_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// Like every setter here, the value is passed by ref. A null managed string marshals as a
        /// null BSTR, and any string COM writes back replaces the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
