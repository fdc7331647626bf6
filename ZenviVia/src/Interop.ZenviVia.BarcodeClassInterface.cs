/*
 * Declares a COM interop view of a barcode settings object, so managed code can call into an
 * unmanaged component through its interface pointer. Most members are paired get_ and set_ methods
 * that share one DispId and together form a single COM property. The rest are actions such as
 * Load, Save, CopyTo and Unload, plus IGalvelorSettings_ members that read and write named
 * settings by type. The runtime supplies every body, so all behaviour lives in the COM object.
 * This declaration only fixes slot order, DispIds and how each argument is marshaled.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with no InterfaceType attribute leaves the interface dual. Early-bound calls go
    /// through vtable slots that follow the IUnknown and IDispatch entries in declaration order,
    /// while late-bound callers use the DispIds. Inserting, removing or reordering any member
    /// shifts every later slot and sends calls to the wrong native method, so edits must mirror the
    /// component's layout exactly. The Guid must equal the interface ID the component answers in
    /// QueryInterface, or casting a COM object to this type fails.
    /// </summary>
    [ComImport, Guid("3C42D3C4-AB12-4852-AB52-CDAA544DF7B1"), TypeLibType((short) 0x10d0)]
    public interface _Barcode_Class
    {
        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT from the component surfaces as a
        /// managed exception. A declared return type, such as the bool of Load, is taken from the
        /// hidden retval parameter rather than from the HRESULT.
        /// </summary>
        [DispId(0x60030038), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// This bool, like every bool member here, marshals by default as a COM VARIANT_BOOL, where
        /// true crosses as -1 and false as 0, and the marshaler converts both ways.
        /// </summary>
        [DispId(0x60030039), MethodImpl(MethodImplOptions.InternalCall)]
        bool Load();
        [DispId(0x6003003a), MethodImpl(MethodImplOptions.InternalCall)]
        bool Save();
        /// <summary>
        /// get_isLoaded and set_isLoaded share DispId 0x68030036, which is how COM ties a property
        /// get and put to one property. Each pair in this interface must keep a common id for
        /// late-bound callers to see a single property.
        /// </summary>
        [DispId(0x68030036), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_isLoaded();
        /// <summary>
        /// Setters take the new value by ref with In and Out, so the caller must pass an assignable
        /// variable, not a literal or a property. Whatever the component writes into that slot is
        /// copied back into the variable when the call returns.
        /// </summary>
        [DispId(0x68030036), MethodImpl(MethodImplOptions.InternalCall)]
        void set_isLoaded([In, Out] ref bool p0);
        [DispId(0x68030035), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_AutoLoad();
        [DispId(0x68030035), MethodImpl(MethodImplOptions.InternalCall)]
        void set_AutoLoad([In, Out] ref bool p0);
        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_AutoSave();
        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall)]
        void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// UnmanagedType.Interface makes the store travel as a raw COM interface pointer. The
        /// runtime wraps the returned pointer in a runtime callable wrapper typed as
        /// SettingsStore_Class.
        /// </summary>
        [DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        [DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// BStr marshaling allocates a COM BSTR for each string passed in, and copies the returned
        /// BSTR into a new managed string. The text the caller receives is therefore a copy, not
        /// memory held by the component.
        /// </summary>
        [DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        [DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030030), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_BarcodeValue();
        [DispId(0x68030030), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x6803002f), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_BarcodeSuffix();
        [DispId(0x6803002f), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeSuffix([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// int maps to a 32-bit COM long, so the style and the other int properties range over
        /// Int32. Nothing in this declaration limits or interprets the number.
        /// </summary>
        [DispId(0x6803002e), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodeStyle();
        [DispId(0x6803002e), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeStyle([In, Out] ref int p0);
        [DispId(0x6803002d), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_BarcodeDescription();
        [DispId(0x6803002d), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeDescription([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x6803002c), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodeHeight();
        [DispId(0x6803002c), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeHeight([In, Out] ref int p0);
        [DispId(0x6803002b), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodeBarsize();
        [DispId(0x6803002b), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeBarsize([In, Out] ref int p0);
        [DispId(0x6803002a), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodeValueGap();
        [DispId(0x6803002a), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeValueGap([In, Out] ref int p0);
        [DispId(0x68030029), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodeTextFontSize();
        [DispId(0x68030029), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeTextFontSize([In, Out] ref int p0);
        [DispId(0x68030028), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodePrinterNumber();
        [DispId(0x68030028), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodePrinterNumber([In, Out] ref int p0);
        /// <summary>
        /// The print and viewer flags and offsets below follow the same pattern: VARIANT_BOOL for
        /// flags, Int32 for offsets, each with a matching by-ref setter.
        /// </summary>
        [DispId(0x68030027), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BarCodePrintVertically();
        [DispId(0x68030027), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarCodePrintVertically([In, Out] ref bool p0);
        [DispId(0x68030026), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BarcodeIncrementSuffix();
        [DispId(0x68030026), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeIncrementSuffix([In, Out] ref bool p0);
        [DispId(0x68030025), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BarcodePrinterRequiresFormFeed();
        [DispId(0x68030025), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodePrinterRequiresFormFeed([In, Out] ref bool p0);
        [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodePrinterXOffset();
        [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodePrinterXOffset([In, Out] ref int p0);
        [DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodePrinterYOffset();
        [DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodePrinterYOffset([In, Out] ref int p0);
        [DispId(0x68030022), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodePrinterCopies();
        [DispId(0x68030022), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodePrinterCopies([In, Out] ref int p0);
        [DispId(0x68030021), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BarCodeAttachAsAnnotation();
        [DispId(0x68030021), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarCodeAttachAsAnnotation([In, Out] ref bool p0);
        [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodeViewerXOffset();
        [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeViewerXOffset([In, Out] ref int p0);
        [DispId(0x6803001f), MethodImpl(MethodImplOptions.InternalCall)]
        int get_BarcodeViewerYOffset();
        [DispId(0x6803001f), MethodImpl(MethodImplOptions.InternalCall)]
        void set_BarcodeViewerYOffset([In, Out] ref int p0);
        /// <summary>
        /// The members from Width2D to ErrorCorrection2D are plain Int32 properties with no range
        /// checks on the managed side. Any value fitting in 32 bits is passed through as is.
        /// </summary>
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall)]
        int get_Width2D();
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Width2D([In, Out] ref int p0);
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall)]
        int get_Columns2D();
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Columns2D([In, Out] ref int p0);
        [DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall)]
        int get_Rows2D();
        [DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Rows2D([In, Out] ref int p0);
        [DispId(0x6803001b), MethodImpl(MethodImplOptions.InternalCall)]
        int get_ErrorCorrection2D();
        [DispId(0x6803001b), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ErrorCorrection2D([In, Out] ref int p0);
        [DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_ModuloValue();
        [DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ModuloValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_ModuloWeightingMask();
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ModuloWeightingMask([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_OdbcDsnName();
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)]
        void set_OdbcDsnName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_OdbcUserID();
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)]
        void set_OdbcUserID([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_OdbcPassword();
        [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall)]
        void set_OdbcPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_OdbcSqlString();
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)]
        void set_OdbcSqlString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_OdbcConnectionString();
        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)]
        void set_OdbcConnectionString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_OdbcImportFieldOrder();
        [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)]
        void set_OdbcImportFieldOrder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_PrintSlowly();
        [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)]
        void set_PrintSlowly([In, Out] ref bool p0);
        /// <summary>
        /// UnmanagedType.Currency converts the decimal to a COM CURRENCY, a 64-bit integer scaled
        /// by 10,000, so only four decimal places are carried. A delay of 0.25 crosses as 2,500,
        /// while 1.23456 cannot be held exactly, and magnitudes beyond about 922 trillion do not
        /// fit.
        /// </summary>
        [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Currency)]
        decimal get_DelayLength();
        [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)]
        void set_DelayLength([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        /// <summary>
        /// The same Currency mapping applies here: a width of 50.5 is carried as the integer
        /// 505,000 in the CURRENCY value.
        /// </summary>
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Currency)]
        decimal get_PercentWidthOfPage();
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)]
        void set_PercentWidthOfPage([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        /// <summary>
        /// Enum-typed members cross as their underlying integer values. The numbering of
        /// BarcodeImportActions must therefore match the component's constants for a read to map to
        /// the intended member.
        /// </summary>
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall)]
        BarcodeImportActions get_LastImportAction();
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall)]
        void set_LastImportAction([In, Out] ref BarcodeImportActions p0);
        [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_OdbcSqlStringTemplate();
        [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall)]
        void set_OdbcSqlStringTemplate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_PreviewCoversheetBeforePrinting();
        [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall)]
        void set_PreviewCoversheetBeforePrinting([In, Out] ref bool p0);
        /// <summary>
        /// BarcodeAutoPrintAction crosses as an integer too, so a number the enum does not name
        /// still arrives, cast to the enum type.
        /// </summary>
        [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)]
        BarcodeAutoPrintAction get_AutoPrintAction();
        [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)]
        void set_AutoPrintAction([In, Out] ref BarcodeAutoPrintAction p0);
        /// <summary>
        /// CopyTo passes the target as an interface pointer by reference, so the caller needs a
        /// Barcode_Class variable. If the component replaces that pointer, the variable refers to
        /// the new object afterwards, and the bool result comes back through the retval parameter.
        /// </summary>
        [DispId(0x6003003b), MethodImpl(MethodImplOptions.InternalCall)]
        bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref Barcode_Class target_barcode);
        /// <summary>
        /// ForceSave and Unload return nothing, so any failure they report reaches the caller only
        /// as an exception from the HRESULT check.
        /// </summary>
        [DispId(0x6003003d), MethodImpl(MethodImplOptions.InternalCall)]
        void ForceSave();
        [DispId(0x6003003f), MethodImpl(MethodImplOptions.InternalCall)]
        void Unload();
        /// <summary>
        /// Members prefixed IGalvelorSettings_ take the setting name as a BSTR marked In only, so
        /// the name is passed in but never copied back. The value argument is In and Out, as with
        /// the plain property setters.
        /// </summary>
        [DispId(0x60030040), MethodImpl(MethodImplOptions.InternalCall)]
        void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// Each typed setting is a COM property with a parameter. The getter takes the name and
        /// returns the value, and the setter under the same DispId takes the name followed by the
        /// value, in the order the component expects.
        /// </summary>
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, a double counting days with the time of day
        /// as the fraction, so noon adds 0.5 to the day count.
        /// </summary>
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        /// <summary>
        /// double crosses unchanged as a 64-bit floating-point value in both directions.
        /// </summary>
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// The encrypted setting is typed here as a plain BSTR string, so whatever the component
        /// does to the text in storage is not visible at this boundary.
        /// </summary>
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The LongSetting members use C# int because the COM long they map to is 32 bits. The
        /// 64-bit C# long would not match the native slot size.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// String, path, multi-line and encrypted settings share identical BSTR marshaling. They
        /// differ only in the DispId called, so choosing the right member is what selects the
        /// component's handling.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
