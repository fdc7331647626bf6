/*
 * Declares a managed binding to an existing COM interface for a render profile, so that .NET code
 * can reach a COM object through it. Each property is exposed as a get_/set_ method pair that
 * shares one DispId, and the setters take their value by reference. The profile is linked to a
 * settings store object and to a parent profile collection, and it has methods to load, save,
 * unload, delete and copy it. A final group of methods reads and writes named settings through a
 * string key, with one getter and setter pair per value type.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the interface identifier that the COM type library registers, because
    /// QueryInterface uses it to find this interface. ComImport marks the interface as defined
    /// outside .NET, so the runtime binds each declared method to the matching slot in the COM
    /// object's method table by its position. Adding, removing or reordering members here shifts
    /// those slots, and calls would then reach the wrong native method.
    /// </summary>
    [Guid("8B4EFE13-DB9E-4788-BC1C-B2BB3172B300")]
    [TypeLibType(0x10d0)]
    [ComImport]
    public interface _RenderProfile_Class
    {
        /// <summary>
        /// DispIds identify members for late-bound IDispatch calls. Each value must stay as the
        /// type library defines it.
        /// </summary>
        [DispId(0x60030029)]
        void Delete();
        [DispId(0x6003002a)]
        bool Load();
        [DispId(0x6003002b)]
        bool Save();
        /// <summary>
        /// The getter and setter carry the same DispId, which is how COM ties a property-get to its
        /// property-put. The C# compiler does not treat these methods as a property, so callers
        /// invoke get_isLoaded() and set_isLoaded(ref value) directly.
        /// </summary>
        [DispId(0x68030027), SpecialName]
        bool get_isLoaded();
        /// <summary>
        /// Because the parameter is ref with [In, Out], the caller has to pass a variable rather
        /// than a literal, and the marshaller copies the value back into that variable after the
        /// call.
        /// </summary>
        [DispId(0x68030027), SpecialName]
        void set_isLoaded([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030026)]
        bool get_AutoLoad();
        [SpecialName, DispId(0x68030026)]
        void set_AutoLoad([In, Out] ref bool p0);
        [DispId(0x68030025), SpecialName]
        bool get_AutoSave();
        [DispId(0x68030025), SpecialName]
        void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// The store is passed as a COM interface pointer. The wrapper returned here refers to the
        /// same native object, so any changes made through it reach the object the profile holds.
        /// </summary>
        [DispId(0x68030024), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        [DispId(0x68030024), SpecialName]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        [SpecialName, DispId(0x68030023)]
        int get_Index();
        [SpecialName, DispId(0x68030023)]
        void set_Index([In, Out] ref int p0);
        /// <summary>
        /// RenderTypes crosses the boundary as its underlying integer value, so the enum members
        /// must keep the numbers that the COM side expects.
        /// </summary>
        [SpecialName, DispId(0x68030021)]
        RenderTypes get_RenderType();
        [DispId(0x68030021), SpecialName]
        void set_RenderType([In, Out] ref RenderTypes p0);
        /// <summary>
        /// A managed string is converted to and from a COM BSTR on each call. A null string crosses
        /// as a null BSTR.
        /// </summary>
        [DispId(0x68030020), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PaperSize();
        [SpecialName, DispId(0x68030020)]
        void set_PaperSize([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x6803001f), SpecialName]
        bool get_Landscape();
        [SpecialName, DispId(0x6803001f)]
        void set_Landscape([In, Out] ref bool p0);
        /// <summary>
        /// Currency marshalling sends the decimal as an OLE CY value, a 64-bit integer scaled by
        /// 10,000. For example, 210.5 crosses as 2,105,000. Digits beyond four decimal places
        /// cannot be kept, and a value outside the range of a 64-bit integer scaled this way cannot
        /// be converted.
        /// </summary>
        [DispId(0x6803001e), SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_CustomPaperWidth();
        [DispId(0x6803001e), SpecialName]
        void set_CustomPaperWidth([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        [DispId(0x6803001d), SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_CustomPaperHeight();
        [DispId(0x6803001d), SpecialName]
        void set_CustomPaperHeight([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        [SpecialName, DispId(0x6803001c)]
        int get_Resolution();
        [SpecialName, DispId(0x6803001c)]
        void set_Resolution([In, Out] ref int p0);
        [DispId(0x6803001b), SpecialName]
        bool get_IncludeAttachedImages();
        [DispId(0x6803001b), SpecialName]
        void set_IncludeAttachedImages([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803001a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ImageAttachmentFilter();
        [DispId(0x6803001a), SpecialName]
        void set_ImageAttachmentFilter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030019)]
        bool get_IncludeAttachedDocuments();
        [SpecialName, DispId(0x68030019)]
        void set_IncludeAttachedDocuments([In, Out] ref bool p0);
        [DispId(0x68030018), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DocumentAttachmentFilter();
        [DispId(0x68030018), SpecialName]
        void set_DocumentAttachmentFilter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030017)]
        bool get_InsertSeparatorBetweenAttachments();
        [DispId(0x68030017), SpecialName]
        void set_InsertSeparatorBetweenAttachments([In, Out] ref bool p0);
        [DispId(0x68030016), SpecialName]
        IncludeBodyModes get_IncludeEmailBody();
        [SpecialName, DispId(0x68030016)]
        void set_IncludeEmailBody([In, Out] ref IncludeBodyModes p0);
        [SpecialName, DispId(0x68030015)]
        bool get_IncludeEmailHeader();
        [SpecialName, DispId(0x68030015)]
        void set_IncludeEmailHeader([In, Out] ref bool p0);
        /// <summary>
        /// The minimum and maximum image resolutions, and the minimum and maximum PDF import
        /// resolutions below, are separate 32-bit integer properties. Nothing in this binding
        /// checks that a minimum stays at or below its maximum.
        /// </summary>
        [SpecialName, DispId(0x68030014)]
        int get_ImageResolutionMin();
        [DispId(0x68030014), SpecialName]
        void set_ImageResolutionMin([In, Out] ref int p0);
        [SpecialName, DispId(0x68030013)]
        int get_ImageResolutionMax();
        [SpecialName, DispId(0x68030013)]
        void set_ImageResolutionMax([In, Out] ref int p0);
        [DispId(0x68030012), SpecialName]
        int get_PdfImportResolutionMin();
        [SpecialName, DispId(0x68030012)]
        void set_PdfImportResolutionMin([In, Out] ref int p0);
        [DispId(0x68030011), SpecialName]
        int get_PdfImportResolutionMax();
        [DispId(0x68030011), SpecialName]
        void set_PdfImportResolutionMax([In, Out] ref int p0);
        [SpecialName, DispId(0x68030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ImportPdfColourConversion();
        [SpecialName, DispId(0x68030010)]
        void set_ImportPdfColourConversion([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x6803000f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DrawingLayoutName();
        [DispId(0x6803000f), SpecialName]
        void set_DrawingLayoutName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x6803000e), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FileNameFilter();
        [DispId(0x6803000e), SpecialName]
        void set_FileNameFilter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x6803000d), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RunCommand();
        [DispId(0x6803000d), SpecialName]
        void set_RunCommand([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x6803000c), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_OutputFilePath();
        [SpecialName, DispId(0x6803000c)]
        void set_OutputFilePath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The target profile is passed by reference as an interface pointer, and the [In, Out]
        /// marshalling lets the callee hand a different reference back in the caller's variable.
        /// </summary>
        [DispId(0x6003002d)]
        bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class target_profile);
        /// <summary>
        /// Both the source and target profiles are passed by reference, so the callee can replace
        /// either of the caller's variables.
        /// </summary>
        [DispId(0x60030030)]
        bool CopySettings([In, MarshalAs(UnmanagedType.Interface), Out] ref RenderProfile_Class source_item, [MarshalAs(UnmanagedType.Interface), In, Out] ref RenderProfile_Class target);
        /// <summary>
        /// The parent is the profile collection object that this profile is linked to, carried as a
        /// COM interface pointer in both directions.
        /// </summary>
        [DispId(0x6803000b), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        RenderProfile_Collection get_Parent();
        [SpecialName, DispId(0x6803000b)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Collection p0);
        [DispId(0x60030032)]
        void Unload();
        /// <summary>
        /// A System.Array parameter in a COM interface is marshalled as a SAFEARRAY by default.
        /// Because the parameter is ref, the array the callee leaves in place comes back to the
        /// caller's variable.
        /// </summary>
        [DispId(0x60030033)]
        void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// Each typed accessor takes the setting name as an in-only BSTR ahead of the value. The
        /// getter and setter for each type share one DispId, in the same way as the plain
        /// properties above.
        /// </summary>
        [SpecialName, DispId(0x68030009)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, DispId(0x68030009)]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        [DispId(0x68030008), SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030008), SpecialName]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, MarshalAs(UnmanagedType.Currency), Out] ref decimal p1);
        /// <summary>
        /// A DateTime crosses COM as an OLE Automation DATE, which is a double. It is converted
        /// from and back to DateTime on the managed side.
        /// </summary>
        [SpecialName, DispId(0x68030007)]
        DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030007), SpecialName]
        void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [DispId(0x68030006), SpecialName]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, DispId(0x68030006)]
        void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// The getter and setter both pass the value as a BSTR. Any transformation that the name
        /// suggests happens inside the COM object, not in this binding.
        /// </summary>
        [SpecialName, DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, DispId(0x68030005)]
        void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [SpecialName, DispId(0x68030004)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030004), SpecialName]
        void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        [DispId(0x68030003), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030003), SpecialName]
        void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [SpecialName, DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, DispId(0x68030002)]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The string getter and setter follow the same name-plus-value pattern as the other typed
        /// accessors. They are the last entries in the method table, so any new member must be
        /// added after them to keep the existing slots in place.
        /// </summary>
        [SpecialName, DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030001), SpecialName]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
