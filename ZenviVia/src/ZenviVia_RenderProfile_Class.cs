/*
 * Declares a managed proxy for a creatable COM render-profile object. Every member is an extern
 * InternalCall stub, so the runtime forwards each call into the COM object and no logic runs in
 * managed code. Each COM property appears as a get_/set_ method pair, covering page layout,
 * resolution bounds, attachment and email options, output paths, a settings store and a parent
 * collection. A second group reads and writes typed settings by string name, and is exposed twice.
 * Load, Save, Delete, Unload and the copy methods are passed straight through, and this class
 * enforces no call order.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport, `new RenderProfile_ClassClass()` asks COM to create the object whose CLSID
    /// is this Guid, and throws a COMException if that class is not registered. TypeLibType 2 is
    /// TypeLibTypeFlags.FCanCreate. ClassInterface 0 is ClassInterfaceType.None, so no class
    /// interface is generated and COM clients reach the object only through the three interfaces it
    /// implements.
    /// </summary>
    [ComImport, TypeLibType((short) 2), Guid("BDE20E0D-01CB-4481-AD97-84C27EF5DA56"), ClassInterface((short) 0)]
    public class RenderProfile_ClassClass : _RenderProfile_Class, RenderProfile_Class, _IGalvelorSettings
    {
        /// <summary>
        /// The body is supplied by the runtime, which calls the COM object. The DispId must match
        /// the COM type library entry for the same member. A failing HRESULT from the object
        /// surfaces as an exception rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        public virtual extern void Delete();
        /// <summary>
        /// Load and Save return whatever boolean the COM object reports, so callers must test it.
        /// An exception here means the call itself failed, not that the result was false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002a)]
        public virtual extern bool Load();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002b)]
        public virtual extern bool Save();
        /// <summary>
        /// The getter and setter share DispId 0x68030027 because they are the get and put halves of
        /// one COM property. Changing one without the other splits the property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030027)]
        public virtual extern bool get_isLoaded();
        /// <summary>
        /// Setters take the value by ref with [In][Out], so it is marshalled in and any change the
        /// object makes is copied back. The caller must therefore pass a variable, not a literal,
        /// for example `bool b = true; profile.set_isLoaded(ref b);`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030027)]
        public virtual extern void set_isLoaded([In] [Out] ref bool p0);
        /// <summary>
        /// In COM interop a bool marshals by default as VARIANT_BOOL, where true is -1 and false is
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030026)]
        public virtual extern bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030026)]
        public virtual extern void set_AutoLoad([In] [Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030025)]
        public virtual extern bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030025)]
        public virtual extern void set_AutoSave([In] [Out] ref bool p0);
        /// <summary>
        /// The settings store crosses as a COM interface pointer. The getter returns a runtime
        /// wrapper around the object COM holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Because the interface pointer is passed by ref, the COM object may replace the caller's
        /// reference during the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030024)]
        public virtual extern void set_SettingsStore([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// Index crosses as a 32-bit signed integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030023)]
        public virtual extern int get_Index();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030023)]
        public virtual extern void set_Index([In] [Out] ref int p0);
        /// <summary>
        /// An enum marshals as its underlying integer. The marshaller does not check that the
        /// number is a defined RenderTypes member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030021)]
        public virtual extern RenderTypes get_RenderType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030021)]
        public virtual extern void set_RenderType([In] [Out] ref RenderTypes p0);
        /// <summary>
        /// Strings cross as COM BSTRs, and a null string goes out as a null BSTR pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030020)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PaperSize();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030020)]
        public virtual extern void set_PaperSize([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001f)]
        public virtual extern bool get_Landscape();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001f)]
        public virtual extern void set_Landscape([In] [Out] ref bool p0);
        /// <summary>
        /// Currency marshalling stores the value as a 64-bit integer scaled by 10,000, giving four
        /// fixed decimal places. For example, 210.5 travels as 2,105,000. Digits past the fourth
        /// decimal place are lost, and values outside roughly ±922,337,203,685,477 cannot be
        /// represented.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001e)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CustomPaperWidth();
        /// <summary>
        /// The setter uses the same Currency encoding as the getter. Because the value is passed by
        /// ref, the caller's variable may come back holding the value as the object stored it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001e)]
        public virtual extern void set_CustomPaperWidth([In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        /// <summary>
        /// The height uses the same four-decimal Currency encoding as the width.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001d)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CustomPaperHeight();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001d)]
        public virtual extern void set_CustomPaperHeight([In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        /// <summary>
        /// Resolution is a plain 32-bit integer, and this class places no range on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001c)]
        public virtual extern int get_Resolution();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001c)]
        public virtual extern void set_Resolution([In] [Out] ref int p0);
        /// <summary>
        /// Each include flag below is an independent boolean property with its own DispId. Nothing
        /// here links a flag to its matching filter string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001b)]
        public virtual extern bool get_IncludeAttachedImages();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001b)]
        public virtual extern void set_IncludeAttachedImages([In] [Out] ref bool p0);
        /// <summary>
        /// The filter text is passed through as a BSTR unchanged, and its format is defined by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImageAttachmentFilter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001a)]
        public virtual extern void set_ImageAttachmentFilter([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)]
        public virtual extern bool get_IncludeAttachedDocuments();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)]
        public virtual extern void set_IncludeAttachedDocuments([In] [Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DocumentAttachmentFilter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)]
        public virtual extern void set_DocumentAttachmentFilter([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Like every accessor here, this one forwards a single VARIANT_BOOL in each direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)]
        public virtual extern bool get_InsertSeparatorBetweenAttachments();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)]
        public virtual extern void set_InsertSeparatorBetweenAttachments([In] [Out] ref bool p0);
        /// <summary>
        /// IncludeBodyModes crosses as its underlying integer, the same way as RenderTypes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)]
        public virtual extern IncludeBodyModes get_IncludeEmailBody();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)]
        public virtual extern void set_IncludeEmailBody([In] [Out] ref IncludeBodyModes p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)]
        public virtual extern bool get_IncludeEmailHeader();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)]
        public virtual extern void set_IncludeEmailHeader([In] [Out] ref bool p0);
        /// <summary>
        /// Each bound of a min/max pair is a separate property set on its own. Nothing in this
        /// class checks that the minimum is at most the maximum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)]
        public virtual extern int get_ImageResolutionMin();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)]
        public virtual extern void set_ImageResolutionMin([In] [Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)]
        public virtual extern int get_ImageResolutionMax();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)]
        public virtual extern void set_ImageResolutionMax([In] [Out] ref int p0);
        /// <summary>
        /// The PDF import bounds follow the same separate min/max pattern as the image bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)]
        public virtual extern int get_PdfImportResolutionMin();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)]
        public virtual extern void set_PdfImportResolutionMin([In] [Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)]
        public virtual extern int get_PdfImportResolutionMax();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)]
        public virtual extern void set_PdfImportResolutionMax([In] [Out] ref int p0);
        /// <summary>
        /// The colour conversion value is a free-form BSTR, and the accepted values are defined by
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImportPdfColourConversion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
        public virtual extern void set_ImportPdfColourConversion([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DrawingLayoutName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000f)]
        public virtual extern void set_DrawingLayoutName([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// FileNameFilter, RunCommand and OutputFilePath are plain BSTR properties. Their contents
        /// pass to the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FileNameFilter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)]
        public virtual extern void set_FileNameFilter([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_RunCommand();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)]
        public virtual extern void set_RunCommand([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OutputFilePath();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
        public virtual extern void set_OutputFilePath([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The target profile is passed by ref as an interface pointer, so the object may replace
        /// the caller's reference. The boolean result is whatever the COM side reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002d)]
        public virtual extern bool CopyTo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class target_profile);
        /// <summary>
        /// Both source and target are explicit parameters. As far as the signature shows, the copy
        /// does not depend on which instance it is called on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030030)]
        public virtual extern bool CopySettings([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class source_item, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class target);
        /// <summary>
        /// Parent holds a back reference to the owning collection as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RenderProfile_Collection get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)]
        public virtual extern void set_Parent([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Collection p0);
        /// <summary>
        /// Unload is forwarded like Delete. Whether it changes what get_isLoaded reports is decided
        /// by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030032)]
        public virtual extern void Unload();
        /// <summary>
        /// Named-value members under the IGalvelorSettings_ prefix carry DispIds and serve late-bound
        /// access. The unprefixed copies further down have no DispId and share their signatures.
        /// Both sets must change together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030033)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref Array setting_value);
        /// <summary>
        /// Each named setting is a parameterized COM property: the getter takes setting_name, and
        /// the setter takes setting_name plus the value, under one shared DispId. For example,
        /// `get_IGalvelorSettings_BooleanSetting("x")` reads the boolean stored under "x".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref bool p1);
        /// <summary>
        /// The named currency setting uses the same four-decimal Currency encoding as
        /// CustomPaperWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime marshals as a COM DATE, which is an OLE Automation date held as a double. Only
        /// values inside the OLE Automation date range can be converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref double p1);
        /// <summary>
        /// The managed side sends and receives plain BSTR text. Any transformation implied by the
        /// setting's kind happens inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The named long setting carries a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref int p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// setting_value is passed by ref, so the COM object may hand back a different array
        /// reference than the one supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref Array setting_value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref bool p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// The unprefixed date accessors use the same COM DATE conversion as their prefixed twins.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref double p1);
        /// <summary>
        /// As with the prefixed twin, the text crosses unchanged as a BSTR, and no encryption or
        /// decryption happens in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The signature must stay identical to get_IGalvelorSettings_LongSetting, including the
        /// 32-bit int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref int p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// This is the last of the unprefixed setters. Like the others, it takes the value by ref,
        /// so a changed value is copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
