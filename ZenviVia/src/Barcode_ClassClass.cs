/*
 * Wraps a native COM object that holds barcode, print-layout, ODBC import and named-setting
 * values. No member has a managed body: each one is an extern InternalCall stub, and the runtime
 * forwards the call to the native object. Properties appear as get_/set_ method pairs that share
 * one dispatch ID, and every setter takes its value by reference. The named-settings accessors
 * take a setting name as the key plus a typed value. The class declares no fields, so all state
 * lives in the native object, and every read asks that object again.
 */
namespace ZenviVia {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the CLSID that the runtime uses for COM activation when this class is
    /// constructed with new. ComImport tells the runtime that no managed implementation exists.
    /// ClassInterfaceType.None stops a class interface from being generated, so callers reach the
    /// members through the three listed interfaces or through late-bound dispatch. A different GUID
    /// activates a different registered class, or fails if none is registered.
    /// </summary>
    [Guid("998DE7D7-8A85-403E-BBFF-D488E595D189")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class Barcode_ClassClass : _Barcode_Class, Barcode_Class, _IGalvelorSettings {
        
        /// <summary>
        /// PreserveSig is not set on any member, so a failing HRESULT from the native call is
        /// thrown as an exception rather than returned, and a void method like this one has no
        /// other way to report failure. Plain methods use DispIds of the form 0x6003xxxx, while
        /// property accessors use 0x6803xxxx. A late-bound call invokes whichever native member
        /// owns the number.
        /// </summary>
        [DispId(0x60030038)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The bool result is produced entirely by native code and comes back as a COM boolean.
        /// What true and false mean is decided on the native side, not here.
        /// </summary>
        [DispId(0x60030039)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        
        /// <summary>
        /// Like Load, this passes no arguments. Any input it uses must already be set on the native
        /// object through the property setters.
        /// </summary>
        [DispId(0x6003003A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save();
        
        /// <summary>
        /// get_isLoaded and set_isLoaded share DispId 0x68030036, so together they form the get and
        /// put of one dispatch property. SpecialName marks them as accessor methods. If the two
        /// DispIds diverged, late-bound reads and writes would address different native members.
        /// </summary>
        [DispId(0x68030036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_isLoaded();
        
        /// <summary>
        /// The value is passed by ref with In and Out. The caller must therefore pass a variable,
        /// not a literal or a property, and the native side may write a changed value back into
        /// that variable. Every setter in this class follows the same pattern.
        /// </summary>
        [DispId(0x68030036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_isLoaded([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// AutoLoad, like the other flags here, is a plain boolean read from the native object on
        /// each call. The managed side caches nothing between calls.
        /// </summary>
        [DispId(0x68030035)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_AutoLoad();
        
        [DispId(0x68030035)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_AutoLoad([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// Reading this flag only reports the native value. Nothing in this class acts on it, so
        /// any effect it has on Save or Load happens natively.
        /// </summary>
        [DispId(0x68030034)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_AutoSave();
        
        [DispId(0x68030034)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_AutoSave([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// The return value is marshaled as a COM interface, and the runtime wraps it for managed
        /// use. A null interface pointer from the native side arrives as null, so callers should
        /// check the result before using it.
        /// </summary>
        [DispId(0x68030033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// The interface is passed by ref. After the call, the caller's variable may refer to a
        /// different object if the native code replaced it.
        /// </summary>
        [DispId(0x68030033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_SettingsStore([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// String values cross as BSTR. On return, the runtime builds a managed string from the
        /// BSTR's text and releases the BSTR, so the returned string does not point into native
        /// memory.
        /// </summary>
        [DispId(0x68030032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        
        /// <summary>
        /// For a ref BSTR, the runtime allocates a BSTR from the caller's string and passes its
        /// address. On return, it converts whatever the native side left at that address back into
        /// the caller's string variable.
        /// </summary>
        [DispId(0x68030032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Name([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// BarcodeValue is text, not a number. The characters set are exactly the characters the
        /// native side receives, so a value like "00123" keeps its leading zeros.
        /// </summary>
        [DispId(0x68030030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeValue();
        
        [DispId(0x68030030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeValue([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// BarcodeSuffix is a separate string from BarcodeValue. This class never combines the two;
        /// any joining happens natively.
        /// </summary>
        [DispId(0x6803002F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeSuffix();
        
        [DispId(0x6803002F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeSuffix([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// The I4 return is a 32-bit signed int. Nothing here checks its range, so any value from
        /// -2,147,483,648 to 2,147,483,647 passes through, and only native code gives the style
        /// numbers meaning.
        /// </summary>
        [DispId(0x6803002E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodeStyle();
        
        [DispId(0x6803002E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeStyle([In()] [Out()] ref int p0);
        
        [DispId(0x6803002D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeDescription();
        
        [DispId(0x6803002D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeDescription([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// BarcodeHeight, BarcodeBarsize, BarcodeValueGap and BarcodeTextFontSize are all plain
        /// 32-bit ints. No unit is declared for any of them, and each is sent unchanged.
        /// </summary>
        [DispId(0x6803002C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodeHeight();
        
        [DispId(0x6803002C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeHeight([In()] [Out()] ref int p0);
        
        [DispId(0x6803002B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodeBarsize();
        
        [DispId(0x6803002B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeBarsize([In()] [Out()] ref int p0);
        
        [DispId(0x6803002A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodeValueGap();
        
        [DispId(0x6803002A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeValueGap([In()] [Out()] ref int p0);
        
        [DispId(0x68030029)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodeTextFontSize();
        
        [DispId(0x68030029)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeTextFontSize([In()] [Out()] ref int p0);
        
        /// <summary>
        /// The printer number is an int chosen by the caller. This class does not check it against
        /// any list of printers.
        /// </summary>
        [DispId(0x68030028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodePrinterNumber();
        
        [DispId(0x68030028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodePrinterNumber([In()] [Out()] ref int p0);
        
        /// <summary>
        /// This flag and BarcodeIncrementSuffix and BarcodePrinterRequiresFormFeed below are
        /// booleans. Each is stored and read through its own DispId.
        /// </summary>
        [DispId(0x68030027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_BarCodePrintVertically();
        
        [DispId(0x68030027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarCodePrintVertically([In()] [Out()] ref bool p0);
        
        [DispId(0x68030026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_BarcodeIncrementSuffix();
        
        [DispId(0x68030026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeIncrementSuffix([In()] [Out()] ref bool p0);
        
        [DispId(0x68030025)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_BarcodePrinterRequiresFormFeed();
        
        [DispId(0x68030025)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodePrinterRequiresFormFeed([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// The X and Y offsets are separate int properties with no declared unit. Negative values
        /// are not rejected here.
        /// </summary>
        [DispId(0x68030024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodePrinterXOffset();
        
        [DispId(0x68030024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodePrinterXOffset([In()] [Out()] ref int p0);
        
        [DispId(0x68030023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodePrinterYOffset();
        
        [DispId(0x68030023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodePrinterYOffset([In()] [Out()] ref int p0);
        
        /// <summary>
        /// The copy count is an int passed through unchanged. Zero or negative counts are not
        /// filtered in managed code.
        /// </summary>
        [DispId(0x68030022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodePrinterCopies();
        
        [DispId(0x68030022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodePrinterCopies([In()] [Out()] ref int p0);
        
        /// <summary>
        /// This boolean is stored alongside the printer settings. Any effect it has on output is
        /// decided natively.
        /// </summary>
        [DispId(0x68030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_BarCodeAttachAsAnnotation();
        
        [DispId(0x68030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarCodeAttachAsAnnotation([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// The viewer offsets are separate from the printer offsets above. Setting one pair does
        /// not change the other in this class.
        /// </summary>
        [DispId(0x68030020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodeViewerXOffset();
        
        [DispId(0x68030020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeViewerXOffset([In()] [Out()] ref int p0);
        
        [DispId(0x6803001F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_BarcodeViewerYOffset();
        
        [DispId(0x6803001F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BarcodeViewerYOffset([In()] [Out()] ref int p0);
        
        /// <summary>
        /// Width2D, Columns2D, Rows2D and ErrorCorrection2D are independent ints. This class
        /// applies no relation between them, such as rows times columns.
        /// </summary>
        [DispId(0x6803001E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_Width2D();
        
        [DispId(0x6803001E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Width2D([In()] [Out()] ref int p0);
        
        [DispId(0x6803001D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_Columns2D();
        
        [DispId(0x6803001D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Columns2D([In()] [Out()] ref int p0);
        
        [DispId(0x6803001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_Rows2D();
        
        [DispId(0x6803001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Rows2D([In()] [Out()] ref int p0);
        
        [DispId(0x6803001B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_ErrorCorrection2D();
        
        [DispId(0x6803001B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ErrorCorrection2D([In()] [Out()] ref int p0);
        
        /// <summary>
        /// ModuloValue and ModuloWeightingMask are carried as strings. Each character the caller
        /// sets reaches native code unchanged, with no numeric parsing on the managed side.
        /// </summary>
        [DispId(0x6803001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ModuloValue();
        
        [DispId(0x6803001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ModuloValue([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(0x68030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ModuloWeightingMask();
        
        [DispId(0x68030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ModuloWeightingMask([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// The ODBC data source name, user ID, password, SQL string, connection string and field
        /// order are each held as a separate BSTR property. This class does not build one value
        /// from the others.
        /// </summary>
        [DispId(0x68030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcDsnName();
        
        [DispId(0x68030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_OdbcDsnName([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(0x68030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcUserID();
        
        [DispId(0x68030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_OdbcUserID([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// The password is marshaled as an ordinary BSTR, exactly like the other strings. The
        /// wrapper does no extra handling of it.
        /// </summary>
        [DispId(0x68030016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcPassword();
        
        [DispId(0x68030016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_OdbcPassword([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(0x68030015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcSqlString();
        
        [DispId(0x68030015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_OdbcSqlString([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [DispId(0x68030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcConnectionString();
        
        [DispId(0x68030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_OdbcConnectionString([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// The field order is a single string. Its format is interpreted only by native code.
        /// </summary>
        [DispId(0x68030013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcImportFieldOrder();
        
        [DispId(0x68030013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_OdbcImportFieldOrder([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// PrintSlowly and DelayLength are separate properties. This class does not make one depend
        /// on the other.
        /// </summary>
        [DispId(0x68030012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_PrintSlowly();
        
        [DispId(0x68030012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_PrintSlowly([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// Currency marshaling turns the decimal into a COM CURRENCY, which is a 64-bit integer
        /// scaled by 10,000. For example, 2.5 crosses as 25000 and comes back as 2.5. Values beyond
        /// about ±922,337,203,685,477 cannot be represented, so the conversion fails.
        /// </summary>
        [DispId(0x68030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_DelayLength();
        
        [DispId(0x68030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DelayLength([In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        
        /// <summary>
        /// This uses the same CURRENCY scaling as DelayLength. Nothing here limits the value to
        /// between 0 and 100.
        /// </summary>
        [DispId(0x68030010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_PercentWidthOfPage();
        
        [DispId(0x68030010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_PercentWidthOfPage([In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        
        /// <summary>
        /// The enum crosses as an I4. Because C# enums accept unnamed values, any int the native
        /// side returns becomes a BarcodeImportActions value even if no named member matches, so
        /// switches on it need a default branch.
        /// </summary>
        [DispId(0x6803000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern BarcodeImportActions get_LastImportAction();
        
        /// <summary>
        /// The enum is passed by ref as an int, so the native side may write back a value that has
        /// no named member.
        /// </summary>
        [DispId(0x6803000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_LastImportAction([In()] [Out()] ref BarcodeImportActions p0);
        
        /// <summary>
        /// The template is a separate string from OdbcSqlString. Setting one does not update the
        /// other in this class.
        /// </summary>
        [DispId(0x6803000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcSqlStringTemplate();
        
        [DispId(0x6803000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_OdbcSqlStringTemplate([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// This is a boolean flag with its own DispId. Its use is entirely native.
        /// </summary>
        [DispId(0x6803000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_PreviewCoversheetBeforePrinting();
        
        [DispId(0x6803000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_PreviewCoversheetBeforePrinting([In()] [Out()] ref bool p0);
        
        /// <summary>
        /// This is marshaled as an I4 like LastImportAction, so unnamed numeric values can arrive
        /// here too.
        /// </summary>
        [DispId(0x6803000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern BarcodeAutoPrintAction get_AutoPrintAction();
        
        /// <summary>
        /// The caller must pass a variable of type BarcodeAutoPrintAction, and it may be changed on
        /// return.
        /// </summary>
        [DispId(0x6803000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_AutoPrintAction([In()] [Out()] ref BarcodeAutoPrintAction p0);
        
        /// <summary>
        /// The target is passed by ref as a COM interface. The caller must supply a variable, the
        /// native code may replace the object it refers to, and the bool result is defined
        /// natively. A failing HRESULT is thrown instead.
        /// </summary>
        [DispId(0x6003003B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyTo([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Barcode_Class target_barcode);
        
        /// <summary>
        /// ForceSave takes no arguments and returns nothing, so success can only be inferred from
        /// the absence of an exception.
        /// </summary>
        [DispId(0x6003003D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ForceSave();
        
        /// <summary>
        /// Unload returns nothing. Reading isLoaded afterwards is the only way this class offers to
        /// observe the native state.
        /// </summary>
        [DispId(0x6003003F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
        
        /// <summary>
        /// IGalvelorSettings_ members carry explicit DispIds and are the dispatch entry points for the
        /// _IGalvelorSettings interface; the unprefixed members further down share the same native
        /// implementation slots and carry no DispId.
        /// </summary>
        [DispId(0x60030040)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref System.Array setting_value);
        
        /// <summary>
        /// Each named setting is an indexed property. setting_name is the index and is passed In
        /// only as a BSTR, while the getter returns the value stored under that name.
        /// </summary>
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// The name comes first and the value last, which is the order COM uses for indexed
        /// property puts. The value is passed by ref, so it may be changed on return.
        /// </summary>
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref bool p1);
        
        /// <summary>
        /// This uses the same CURRENCY scaling as DelayLength: 12.5 crosses as 125000. Out-of-range
        /// decimals fail to convert before the native call is made.
        /// </summary>
        [DispId(0x68030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [DispId(0x68030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        
        /// <summary>
        /// A DateTime with no MarshalAs marshals as a COM DATE, which is a double counting days.
        /// DateTime.Kind is not carried, so a UTC value comes back as Unspecified.
        /// </summary>
        [DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern System.DateTime get_IGalvelorSettings_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref System.DateTime p1);
        
        /// <summary>
        /// The double crosses as an 8-byte floating-point number with no conversion.
        /// </summary>
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref double p1);
        
        /// <summary>
        /// Both directions carry plain managed strings as BSTR. Any transformation of the stored
        /// text happens in native code.
        /// </summary>
        [DispId(0x68030005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [DispId(0x68030005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// Despite the accessor name, the value is a 32-bit int marshaled as I4.
        /// </summary>
        [DispId(0x68030004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [DispId(0x68030004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref int p1);
        
        /// <summary>
        /// Line breaks inside the string pass through BSTR marshaling unchanged.
        /// </summary>
        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// The path is an ordinary string. Nothing here checks that it exists or is well formed.
        /// </summary>
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// This is a plain string setting keyed by setting_name, using the same BSTR rules as Name.
        /// </summary>
        [DispId(0x68030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [DispId(0x68030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// SaveArraySetting has no DispId and takes the array by ref, so the native side may
        /// replace the array the caller's variable refers to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref System.Array setting_value);
        
        /// <summary>
        /// These accessors mirror the IGalvelorSettings_ versions above; they satisfy the
        /// _IGalvelorSettings interface members directly, and a change to either set must be made to
        /// both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// The name is passed In only. The value is passed by ref and may be changed on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref bool p1);
        
        /// <summary>
        /// This uses the same CURRENCY conversion as get_IGalvelorSettings_CurrencySetting, with
        /// the same range limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        
        /// <summary>
        /// This is a DATE conversion like the prefixed accessor, so DateTime.Kind is lost here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern System.DateTime get_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref System.DateTime p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref double p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// The value is a 32-bit int, so larger numbers cannot be stored through this accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref int p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// This returns a BSTR copied into a managed string, keyed by setting_name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// The name comes first and the value last, matching the prefixed setter. The value string
        /// may be replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
