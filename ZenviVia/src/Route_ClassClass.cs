/*
 * Declares the managed class for a COM object that exposes one route's configuration: input
 * folders, indexed POP3 and FTP entries, a single IMAP account, barcode and page-cleanup options,
 * OCR choices, output paths and schedules. Every member is extern, so no logic runs in C#: the
 * runtime creates the COM object from the class GUID and forwards each call to it, converting
 * strings to BSTR, decimals to COM currency and interface types to interface pointers. COM
 * properties appear as get_/set_ method pairs, setters take the new value by reference, and some
 * properties take a leading Index that picks one of several entries. Load, Save, Delete, Unload
 * and CopyTo act on the object as a whole, and two sets of accessors read and write settings by
 * name and type. Range checks, defaults and any needed order of calls belong to the COM object;
 * this class adds none.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means that new Route_ClassClass() asks COM to create the coclass
    /// registered under that CLSID, so construction throws a COMException when that class is not
    /// registered on the machine. With ClassInterfaceType.None no class interface is generated, and
    /// callers reach the members through the four interfaces listed; casting the object to one of
    /// them performs a QueryInterface on the underlying COM object.
    /// </summary>
    [ComImport, Guid("3BF4C50A-D14B-4124-8F77-1AED8796E2EB"), ClassInterface(ClassInterfaceType.None)]
    public class Route_ClassClass : _Route_Class, Route_Class, _IGalvelorSettings, _IParentSettings
    {
        // Methods
        [DispId(1610809519)]
        public virtual extern void Delete();
        /// <summary>
        /// Load and Save report their outcome as a bool that the COM object produces and that
        /// crosses back as a COM Boolean; the wrapper turns it into neither an exception nor a
        /// retry, so a false result reaches the caller as is.
        /// </summary>
        [DispId(1610809520)]
        public virtual extern bool Load();
        [DispId(1610809521)]
        public virtual extern bool Save();

        // Properties
        [DispId(1745027245)]
        public virtual extern bool get_isLoaded();
        /// <summary>
        /// This set_isLoaded is the put half of the property whose get_isLoaded sits above; the
        /// shared DispId pairs them. Like all the setters in this class it takes the value by ref,
        /// so the caller must pass a variable, for example bool v = true; route.set_isLoaded(ref
        /// v); and after the call v holds whatever the COM side left there.
        /// </summary>
        [DispId(1745027245)]
        public virtual extern void set_isLoaded([In, Out] ref bool p0);
        [DispId(1745027244)]
        public virtual extern bool get_AutoLoad();
        /// <summary>
        /// AutoLoad and AutoSave are plain Boolean flags stored on the COM object; nothing in this
        /// class acts on them itself.
        /// </summary>
        [DispId(1745027244)]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);
        [DispId(1745027243)]
        public virtual extern bool get_AutoSave();
        [DispId(1745027243)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// The getter returns a COM interface pointer that the runtime wraps in a runtime callable
        /// wrapper; calls on that wrapper go to the same COM store object, so changes made through
        /// it are visible to this route.
        /// </summary>
        [DispId(1745027241)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// The setter hands an interface pointer in by ref; because of In, Out the variable the
        /// caller passed may refer to a different object afterwards if the COM side replaces it.
        /// </summary>
        [DispId(1745027241)]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// Strings cross as BSTR in both directions; the interop marshaler allocates and frees the
        /// BSTR, so callers deal only in .NET strings.
        /// </summary>
        [DispId(1745027240)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [DispId(1745027240)]
        public virtual extern void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        // Methods
        [DispId(1610809522)]
        public virtual extern bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref Route_Class target_route);

        // Properties
        [DispId(1745027238)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Notes();
        /// <summary>
        /// Notes is a free-text string with the same BSTR handling as Name.
        /// </summary>
        [DispId(1745027238)]
        public virtual extern void set_Notes([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Integer properties such as LastRouteTab move a 32-bit signed int, so the values they can
        /// hold run from -2,147,483,648 to 2,147,483,647.
        /// </summary>
        [DispId(1745027237)]
        public virtual extern int get_LastRouteTab();
        [DispId(1745027237)]
        public virtual extern void set_LastRouteTab([In, Out] ref int p0);
        [DispId(1745027236)]
        public virtual extern int get_SecondsToIgnoreFile();
        /// <summary>
        /// SecondsToIgnoreFile and MaximumFolderImportDepth accept any int the caller passes, zero
        /// and negative values included; this wrapper checks neither.
        /// </summary>
        [DispId(1745027236)]
        public virtual extern void set_SecondsToIgnoreFile([In, Out] ref int p0);
        [DispId(1745027235)]
        public virtual extern int get_MaximumFolderImportDepth();
        [DispId(1745027235)]
        public virtual extern void set_MaximumFolderImportDepth([In, Out] ref int p0);
        /// <summary>
        /// FilesToDelete and FilesToImport are single strings; any list format inside them is
        /// parsed by the COM side, not here.
        /// </summary>
        [DispId(1745027233)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FilesToDelete();
        [DispId(1745027233)]
        public virtual extern void set_FilesToDelete([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027232)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FilesToImport();
        [DispId(1745027232)]
        public virtual extern void set_FilesToImport([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Enum-typed properties cross as their underlying integer, so a value not defined in
        /// PriraTorFileType still reaches the COM object unchanged.
        /// </summary>
        [DispId(1745027231)]
        public virtual extern PriraTorFileType get_TreatUnsupportedFilesAs();
        [DispId(1745027231)]
        public virtual extern void set_TreatUnsupportedFilesAs([In, Out] ref PriraTorFileType p0);
        /// <summary>
        /// POP3Password is an indexed property: Index, passed by ref, chooses which POP3 entry is
        /// read or written, and the setter takes the new value as the second argument p1. The valid
        /// Index range is not stated in this class.
        /// </summary>
        [DispId(1745027230)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_POP3Password([In, Out] ref int Index);
        [DispId(1745027230)]
        public virtual extern void set_POP3Password([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Server, Username and Port below use the same Index convention, so the password, server,
        /// user and port of one POP3 entry are all read and written with the same Index value.
        /// </summary>
        [DispId(1745027229)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_POP3Server([In, Out] ref int Index);
        [DispId(1745027229)]
        public virtual extern void set_POP3Server([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(1745027228)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_POP3Username([In, Out] ref int Index);
        [DispId(1745027228)]
        public virtual extern void set_POP3Username([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Unlike FtpImportPort further down, POP3Port is an int, so it is passed as a number
        /// rather than as text.
        /// </summary>
        [DispId(1745027227)]
        public virtual extern int get_POP3Port([In, Out] ref int Index);
        [DispId(1745027227)]
        public virtual extern void set_POP3Port([In, Out] ref int Index, [In, Out] ref int p1);
        /// <summary>
        /// POP3SecurityType takes no Index, so the signature holds one value rather than one per
        /// POP3 entry.
        /// </summary>
        [DispId(1745027226)]
        public virtual extern EmailSecurityTypes get_POP3SecurityType();
        [DispId(1745027226)]
        public virtual extern void set_POP3SecurityType([In, Out] ref EmailSecurityTypes p0);
        /// <summary>
        /// GenerateEmlFileFromEmail, CreateEmailIndexFile and ConvertHtmlBodyToXml are Boolean
        /// flags keyed by the same Index as the POP3 entries.
        /// </summary>
        [DispId(1745027224)]
        public virtual extern bool get_GenerateEmlFileFromEmail([In, Out] ref int Index);
        [DispId(1745027224)]
        public virtual extern void set_GenerateEmlFileFromEmail([In, Out] ref int Index, [In, Out] ref bool p1);
        [DispId(1745027223)]
        public virtual extern bool get_CreateEmailIndexFile([In, Out] ref int Index);
        [DispId(1745027223)]
        public virtual extern void set_CreateEmailIndexFile([In, Out] ref int Index, [In, Out] ref bool p1);
        [DispId(1745027222)]
        public virtual extern bool get_ConvertHtmlBodyToXml([In, Out] ref int Index);
        [DispId(1745027222)]
        public virtual extern void set_ConvertHtmlBodyToXml([In, Out] ref int Index, [In, Out] ref bool p1);
        /// <summary>
        /// EmailHtmlTagsToRemove has no Index, so one string serves all entries.
        /// </summary>
        [DispId(1745027221)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EmailHtmlTagsToRemove();
        [DispId(1745027221)]
        public virtual extern void set_EmailHtmlTagsToRemove([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The IMAP properties from here take no Index, so the signature holds a single IMAP
        /// account instead of a list.
        /// </summary>
        [DispId(1745027220)]
        public virtual extern bool get_ImportFromImap();
        [DispId(1745027220)]
        public virtual extern void set_ImportFromImap([In, Out] ref bool p0);
        [DispId(1745027219)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImapServer();
        [DispId(1745027219)]
        public virtual extern void set_ImapServer([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// ImapPort is a plain int with no bounds check on the C# side.
        /// </summary>
        [DispId(1745027218)]
        public virtual extern int get_ImapPort();
        [DispId(1745027218)]
        public virtual extern void set_ImapPort([In, Out] ref int p0);
        [DispId(1745027217)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImapUsername();
        [DispId(1745027217)]
        public virtual extern void set_ImapUsername([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027216)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImapPassword();
        [DispId(1745027216)]
        public virtual extern void set_ImapPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// ImapSecurityType and POP3SecurityType share the EmailSecurityTypes enum but are stored
        /// as separate properties.
        /// </summary>
        [DispId(1745027215)]
        public virtual extern EmailSecurityTypes get_ImapSecurityType();
        [DispId(1745027215)]
        public virtual extern void set_ImapSecurityType([In, Out] ref EmailSecurityTypes p0);
        /// <summary>
        /// FTP import settings are indexed like the POP3 ones: the same Index selects the folder,
        /// user, password, server, port, connection type, timeout and security type of one FTP
        /// entry.
        /// </summary>
        [DispId(1745027214)]
        public virtual extern bool get_FtpImportEnabled([In, Out] ref int Index);
        [DispId(1745027214)]
        public virtual extern void set_FtpImportEnabled([In, Out] ref int Index, [In, Out] ref bool p1);
        [DispId(1745027213)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FtpImportFolder([In, Out] ref int Index);
        [DispId(1745027213)]
        public virtual extern void set_FtpImportFolder([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(1745027212)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FtpImportUser([In, Out] ref int Index);
        [DispId(1745027212)]
        public virtual extern void set_FtpImportUser([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(1745027211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FtpImportPassword([In, Out] ref int Index);
        [DispId(1745027211)]
        public virtual extern void set_FtpImportPassword([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(1745027210)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FtpImportServer([In, Out] ref int Index);
        [DispId(1745027210)]
        public virtual extern void set_FtpImportServer([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// FtpImportPort is a string, so the caller passes the port as text, for example "2121";
        /// converting it to a number is left to the COM object.
        /// </summary>
        [DispId(1745027209)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FtpImportPort([In, Out] ref int Index);
        [DispId(1745027209)]
        public virtual extern void set_FtpImportPort([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// FtpImportConnectionType and FtpImportSecurityType take enums per Index, crossing as
        /// integers like the other enum properties.
        /// </summary>
        [DispId(1745027208)]
        public virtual extern FtpConnectionTypes get_FtpImportConnectionType([In, Out] ref int Index);
        [DispId(1745027208)]
        public virtual extern void set_FtpImportConnectionType([In, Out] ref int Index, [In, Out] ref FtpConnectionTypes p1);
        /// <summary>
        /// FtpImportConnectTimeout is an int per Index; its unit is not stated in this class.
        /// </summary>
        [DispId(1745027207)]
        public virtual extern int get_FtpImportConnectTimeout([In, Out] ref int Index);
        [DispId(1745027207)]
        public virtual extern void set_FtpImportConnectTimeout([In, Out] ref int Index, [In, Out] ref int p1);
        [DispId(1745027206)]
        public virtual extern FtpSecurityTypes get_FtpImportSecurityType([In, Out] ref int Index);
        [DispId(1745027206)]
        public virtual extern void set_FtpImportSecurityType([In, Out] ref int Index, [In, Out] ref FtpSecurityTypes p1);
        /// <summary>
        /// FtpImportFileCountLimit has no Index, so one limit applies across the FTP entries.
        /// </summary>
        [DispId(1745027205)]
        public virtual extern int get_FtpImportFileCountLimit();
        [DispId(1745027205)]
        public virtual extern void set_FtpImportFileCountLimit([In, Out] ref int p0);
        /// <summary>
        /// AuditPath and the two Backup flags that follow are independent values; setting one does
        /// not change the others on the C# side.
        /// </summary>
        [DispId(1745027204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AuditPath();
        [DispId(1745027204)]
        public virtual extern void set_AuditPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027203)]
        public virtual extern bool get_BackupAuditImages();
        [DispId(1745027203)]
        public virtual extern void set_BackupAuditImages([In, Out] ref bool p0);
        [DispId(1745027202)]
        public virtual extern bool get_BackupOcrOutputText();
        [DispId(1745027202)]
        public virtual extern void set_BackupOcrOutputText([In, Out] ref bool p0);
        /// <summary>
        /// Barcode properties from here are single values with no Index.
        /// </summary>
        [DispId(1745027201)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeFieldDelimiter();
        [DispId(1745027201)]
        public virtual extern void set_BarcodeFieldDelimiter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027200)]
        public virtual extern int get_BarcodeFixedPageCount();
        [DispId(1745027200)]
        public virtual extern void set_BarcodeFixedPageCount([In, Out] ref int p0);
        [DispId(1745027199)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeLocation();
        [DispId(1745027199)]
        public virtual extern void set_BarcodeLocation([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// BarcodeMaskEndingColumn and BarcodeMaskStartingColumn are stored separately, and nothing
        /// here enforces that the start is not past the end; the COM object receives whatever pair
        /// is set.
        /// </summary>
        [DispId(1745027198)]
        public virtual extern int get_BarcodeMaskEndingColumn();
        [DispId(1745027198)]
        public virtual extern void set_BarcodeMaskEndingColumn([In, Out] ref int p0);
        [DispId(1745027197)]
        public virtual extern int get_BarcodeMaskStartingColumn();
        [DispId(1745027197)]
        public virtual extern void set_BarcodeMaskStartingColumn([In, Out] ref int p0);
        /// <summary>
        /// BarcodeTypes crosses as the enum's underlying integer, so a combined bit value set by
        /// the caller reaches the COM object unchanged.
        /// </summary>
        [DispId(1745027196)]
        public virtual extern BarcodeTypeFlags get_BarcodeTypes();
        [DispId(1745027196)]
        public virtual extern void set_BarcodeTypes([In, Out] ref BarcodeTypeFlags p0);
        [DispId(1745027195)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeStartsWith();
        [DispId(1745027195)]
        public virtual extern void set_BarcodeStartsWith([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// BarcodeMinimumLength and BarcodeMaximumLength are separate ints with no ordering check
        /// in this wrapper.
        /// </summary>
        [DispId(1745027194)]
        public virtual extern int get_BarcodeMinimumLength();
        [DispId(1745027194)]
        public virtual extern void set_BarcodeMinimumLength([In, Out] ref int p0);
        [DispId(1745027193)]
        public virtual extern int get_BarcodeMaximumLength();
        [DispId(1745027193)]
        public virtual extern void set_BarcodeMaximumLength([In, Out] ref int p0);
        [DispId(1745027192)]
        public virtual extern bool get_BarcodeRouteExceptions();
        [DispId(1745027192)]
        public virtual extern void set_BarcodeRouteExceptions([In, Out] ref bool p0);
        /// <summary>
        /// BarcodeRouteExceptionsDirectory is a plain string; its use depends on the
        /// BarcodeRouteExceptions flag only inside the COM object.
        /// </summary>
        [DispId(1745027191)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeRouteExceptionsDirectory();
        [DispId(1745027191)]
        public virtual extern void set_BarcodeRouteExceptionsDirectory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027190)]
        public virtual extern bool get_BarcodeDisplayExceptionMessages();
        [DispId(1745027190)]
        public virtual extern void set_BarcodeDisplayExceptionMessages([In, Out] ref bool p0);
        [DispId(1745027189)]
        public virtual extern bool get_BarcodeEmailExceptionMessages();
        [DispId(1745027189)]
        public virtual extern void set_BarcodeEmailExceptionMessages([In, Out] ref bool p0);
        /// <summary>
        /// BarcodeEmailExceptionAddresses is one string; splitting it into several addresses is not
        /// done here.
        /// </summary>
        [DispId(1745027188)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeEmailExceptionAddresses();
        [DispId(1745027188)]
        public virtual extern void set_BarcodeEmailExceptionAddresses([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027187)]
        public virtual extern bool get_CreateBarcodeCSVOutput();
        [DispId(1745027187)]
        public virtual extern void set_CreateBarcodeCSVOutput([In, Out] ref bool p0);
        /// <summary>
        /// get_CropBorder shares its DispId with set_CropBorder below; the pair is tied by that
        /// DispId, not by where the two methods sit in the class.
        /// </summary>
        [DispId(1745027186)]
        public virtual extern bool get_CropBorder();
        /// <summary>
        /// BarcodeScanDistance sits between the CropBorder get and set but is its own property with
        /// its own DispId.
        /// </summary>
        [DispId(1745027185)]
        public virtual extern int get_BarcodeScanDistance();
        [DispId(1745027185)]
        public virtual extern void set_BarcodeScanDistance([In, Out] ref int p0);
        /// <summary>
        /// This is the put half of CropBorder, whose getter appears above BarcodeScanDistance.
        /// </summary>
        [DispId(1745027186)]
        public virtual extern void set_CropBorder([In, Out] ref bool p0);
        /// <summary>
        /// CropBorderPixels is an int count passed as given, zero and negative values included.
        /// </summary>
        [DispId(1745027184)]
        public virtual extern int get_CropBorderPixels();
        [DispId(1745027184)]
        public virtual extern void set_CropBorderPixels([In, Out] ref int p0);
        [DispId(1745027183)]
        public virtual extern bool get_DarkenImage();
        [DispId(1745027183)]
        public virtual extern void set_DarkenImage([In, Out] ref bool p0);
        [DispId(1745027182)]
        public virtual extern bool get_Deskew();
        [DispId(1745027182)]
        public virtual extern void set_Deskew([In, Out] ref bool p0);
        /// <summary>
        /// Despeckle1 and Despeckle3 are two separate Boolean properties, each with its own DispId.
        /// </summary>
        [DispId(1745027181)]
        public virtual extern bool get_Despeckle1();
        [DispId(1745027181)]
        public virtual extern void set_Despeckle1([In, Out] ref bool p0);
        [DispId(1745027180)]
        public virtual extern bool get_Despeckle3();
        [DispId(1745027180)]
        public virtual extern void set_Despeckle3([In, Out] ref bool p0);
        /// <summary>
        /// DownloadEmails1 and DownloadEmails2 are separate flags, not indexed by the POP3 Index.
        /// </summary>
        [DispId(1745027179)]
        public virtual extern bool get_DownloadEmails1();
        [DispId(1745027179)]
        public virtual extern void set_DownloadEmails1([In, Out] ref bool p0);
        [DispId(1745027178)]
        public virtual extern bool get_DownloadEmails2();
        [DispId(1745027178)]
        public virtual extern void set_DownloadEmails2([In, Out] ref bool p0);
        [DispId(1745027177)]
        public virtual extern bool get_EnableAuditLog();
        [DispId(1745027177)]
        public virtual extern void set_EnableAuditLog([In, Out] ref bool p0);
        [DispId(1745027176)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ErrorPath();
        [DispId(1745027176)]
        public virtual extern void set_ErrorPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The three FaxNumber strings are stored independently and passed as BSTR like the other
        /// text values.
        /// </summary>
        [DispId(1745027175)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FaxNumberDiallingPrefix();
        [DispId(1745027175)]
        public virtual extern void set_FaxNumberDiallingPrefix([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027174)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FaxNumberKeepLeftOf();
        [DispId(1745027174)]
        public virtual extern void set_FaxNumberKeepLeftOf([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027173)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FaxNumberKeepRightOf();
        [DispId(1745027173)]
        public virtual extern void set_FaxNumberKeepRightOf([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027172)]
        public virtual extern bool get_ForceTIFOnly();
        [DispId(1745027172)]
        public virtual extern void set_ForceTIFOnly([In, Out] ref bool p0);
        [DispId(1745027171)]
        public virtual extern bool get_GetFilenameFromEmailRecipientAddress();
        [DispId(1745027171)]
        public virtual extern void set_GetFilenameFromEmailRecipientAddress([In, Out] ref bool p0);
        [DispId(1745027170)]
        public virtual extern bool get_HaltOnError();
        [DispId(1745027170)]
        public virtual extern void set_HaltOnError([In, Out] ref bool p0);
        [DispId(1745027169)]
        public virtual extern bool get_ImportFtpFiles();
        [DispId(1745027169)]
        public virtual extern void set_ImportFtpFiles([In, Out] ref bool p0);
        /// <summary>
        /// InputSource is an enum that crosses as its integer value.
        /// </summary>
        [DispId(1745027168)]
        public virtual extern SourceType get_InputSource();
        [DispId(1745027168)]
        public virtual extern void set_InputSource([In, Out] ref SourceType p0);
        [DispId(1745027167)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImportFileTextDelimiter();
        [DispId(1745027167)]
        public virtual extern void set_ImportFileTextDelimiter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// BarcodeModuloValue and BarcodeModuloWeightingMask are strings, so any numeric reading of
        /// them happens on the COM side.
        /// </summary>
        [DispId(1745027166)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeModuloValue();
        [DispId(1745027166)]
        public virtual extern void set_BarcodeModuloValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027165)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeModuloWeightingMask();
        [DispId(1745027165)]
        public virtual extern void set_BarcodeModuloWeightingMask([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027164)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastRoutingRule();
        [DispId(1745027164)]
        public virtual extern void set_LastRoutingRule([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027163)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastSubDirectory();
        [DispId(1745027163)]
        public virtual extern void set_LastSubDirectory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027162)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OutboundFaxesPath();
        [DispId(1745027162)]
        public virtual extern void set_OutboundFaxesPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// OutputDensityH and OutputDensityV are separate ints, one per direction.
        /// </summary>
        [DispId(1745027161)]
        public virtual extern int get_OutputDensityH();
        [DispId(1745027161)]
        public virtual extern void set_OutputDensityH([In, Out] ref int p0);
        [DispId(1745027160)]
        public virtual extern int get_OutputDensityV();
        [DispId(1745027160)]
        public virtual extern void set_OutputDensityV([In, Out] ref int p0);
        [DispId(1745027159)]
        public virtual extern int get_PollingInterval();
        [DispId(1745027159)]
        public virtual extern void set_PollingInterval([In, Out] ref int p0);
        [DispId(1745027158)]
        public virtual extern bool get_PrintEachDocument();
        [DispId(1745027158)]
        public virtual extern void set_PrintEachDocument([In, Out] ref bool p0);
        [DispId(1745027157)]
        public virtual extern bool get_RemoveSubDirs();
        [DispId(1745027157)]
        public virtual extern void set_RemoveSubDirs([In, Out] ref bool p0);
        [DispId(1745027156)]
        public virtual extern RotationMethods get_RotationMethod();
        [DispId(1745027156)]
        public virtual extern void set_RotationMethod([In, Out] ref RotationMethods p0);
        [DispId(1745027155)]
        public virtual extern bool get_MoveLargeFiles();
        [DispId(1745027155)]
        public virtual extern void set_MoveLargeFiles([In, Out] ref bool p0);
        /// <summary>
        /// MoveFilesLargerThanSizeInKB is a 32-bit int, so the largest threshold it can carry is
        /// 2,147,483,647.
        /// </summary>
        [DispId(1745027154)]
        public virtual extern int get_MoveFilesLargerThanSizeInKB();
        [DispId(1745027154)]
        public virtual extern void set_MoveFilesLargerThanSizeInKB([In, Out] ref int p0);
        [DispId(1745027153)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MoveLargeFilesTo();
        [DispId(1745027153)]
        public virtual extern void set_MoveLargeFilesTo([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027152)]
        public virtual extern bool get_RouteKFIIndexFile();
        [DispId(1745027152)]
        public virtual extern void set_RouteKFIIndexFile([In, Out] ref bool p0);
        /// <summary>
        /// RoutingRules returns the rules collection as an interface pointer wrapped by the
        /// runtime; the setter passes a collection pointer in by ref.
        /// </summary>
        [DispId(1745027151)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RouteRules_Collection get_RoutingRules();
        [DispId(1745027151)]
        public virtual extern void set_RoutingRules([In, Out, MarshalAs(UnmanagedType.Interface)] ref RouteRules_Collection p0);
        [DispId(1745027150)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_RoutingTemplateName();
        [DispId(1745027150)]
        public virtual extern void set_RoutingTemplateName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027149)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_RoutingImportedTextFileName();
        [DispId(1745027149)]
        public virtual extern void set_RoutingImportedTextFileName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027148)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SourcePath();
        [DispId(1745027148)]
        public virtual extern void set_SourcePath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027147)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SourcePath2();
        [DispId(1745027147)]
        public virtual extern void set_SourcePath2([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027146)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SourcePath3();
        [DispId(1745027146)]
        public virtual extern void set_SourcePath3([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027145)]
        public virtual extern bool get_UpdateAuditDatabase();
        [DispId(1745027145)]
        public virtual extern void set_UpdateAuditDatabase([In, Out] ref bool p0);
        [DispId(1745027144)]
        public virtual extern bool get_UseBarcodeAsFileName();
        [DispId(1745027144)]
        public virtual extern void set_UseBarcodeAsFileName([In, Out] ref bool p0);
        [DispId(1745027143)]
        public virtual extern bool get_UseBarcodeMask();
        [DispId(1745027143)]
        public virtual extern void set_UseBarcodeMask([In, Out] ref bool p0);
        /// <summary>
        /// RoutingType, OcrEngine and OcrPerformance are enums crossing as integers, while
        /// OcrLanguage is a string.
        /// </summary>
        [DispId(1745027142)]
        public virtual extern RoutingModes get_RoutingType();
        [DispId(1745027142)]
        public virtual extern void set_RoutingType([In, Out] ref RoutingModes p0);
        [DispId(1745027141)]
        public virtual extern OcrEngines get_OcrEngine();
        [DispId(1745027141)]
        public virtual extern void set_OcrEngine([In, Out] ref OcrEngines p0);
        [DispId(1745027140)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OcrLanguage();
        [DispId(1745027140)]
        public virtual extern void set_OcrLanguage([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027139)]
        public virtual extern bool get_UseOPSilentMode();
        [DispId(1745027139)]
        public virtual extern void set_UseOPSilentMode([In, Out] ref bool p0);
        [DispId(1745027138)]
        public virtual extern int get_FixedPageCount();
        [DispId(1745027138)]
        public virtual extern void set_FixedPageCount([In, Out] ref int p0);
        /// <summary>
        /// SeparatorType is a raw int, not an enum, so any int is accepted and its meaning is set
        /// by the COM object.
        /// </summary>
        [DispId(1745027137)]
        public virtual extern int get_SeparatorType();
        [DispId(1745027137)]
        public virtual extern void set_SeparatorType([In, Out] ref int p0);
        [DispId(1745027136)]
        public virtual extern int get_SeparatorPageWhitePercent();
        [DispId(1745027136)]
        public virtual extern void set_SeparatorPageWhitePercent([In, Out] ref int p0);
        [DispId(1745027135)]
        public virtual extern bool get_DiscardFirstPage();
        [DispId(1745027135)]
        public virtual extern void set_DiscardFirstPage([In, Out] ref bool p0);
        /// <summary>
        /// Here the setter comes before the getter; the shared DispId still makes them the put and
        /// get halves of MaintainCreatedDate.
        /// </summary>
        [DispId(1745027134)]
        public virtual extern void set_MaintainCreatedDate([In, Out] ref bool p0);
        [DispId(1745027134)]
        public virtual extern bool get_MaintainCreatedDate();
        [DispId(1745027133)]
        public virtual extern bool get_RemoveExtraSeparators();
        [DispId(1745027133)]
        public virtual extern void set_RemoveExtraSeparators([In, Out] ref bool p0);
        [DispId(1745027132)]
        public virtual extern bool get_OverrideKFIFieldProcessing();
        [DispId(1745027132)]
        public virtual extern void set_OverrideKFIFieldProcessing([In, Out] ref bool p0);
        [DispId(1745027131)]
        public virtual extern RecognitionPerformanceModes get_OcrPerformance();
        [DispId(1745027131)]
        public virtual extern void set_OcrPerformance([In, Out] ref RecognitionPerformanceModes p0);
        [DispId(1745027130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CascadedRouteName();
        [DispId(1745027130)]
        public virtual extern void set_CascadedRouteName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// CascadedRouteImportDocLimit is an int with no range check on this side;
        /// CascadedRouteName links by name only, as a string.
        /// </summary>
        [DispId(1745027129)]
        public virtual extern int get_CascadedRouteImportDocLimit();
        [DispId(1745027129)]
        public virtual extern void set_CascadedRouteImportDocLimit([In, Out] ref int p0);
        [DispId(1745027128)]
        public virtual extern bool get_DeleteBlankPages();
        [DispId(1745027128)]
        public virtual extern void set_DeleteBlankPages([In, Out] ref bool p0);
        /// <summary>
        /// Decimals marked Currency cross as COM CURRENCY, a 64-bit integer scaled by 10,000, so
        /// they carry at most four decimal places; 97.5 travels as 975000, and values outside about
        /// ±922 trillion cannot be represented.
        /// </summary>
        [DispId(1745027127)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_BlankPageWhitePercent();
        [DispId(1745027127)]
        public virtual extern void set_BlankPageWhitePercent([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        /// <summary>
        /// BlankPageHorizontalAreaPercent and BlankPageVerticalAreaPercent use the same currency
        /// conversion as BlankPageWhitePercent.
        /// </summary>
        [DispId(1745027126)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_BlankPageHorizontalAreaPercent();
        [DispId(1745027126)]
        public virtual extern void set_BlankPageHorizontalAreaPercent([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        [DispId(1745027125)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_BlankPageVerticalAreaPercent();
        [DispId(1745027125)]
        public virtual extern void set_BlankPageVerticalAreaPercent([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        [DispId(1745027124)]
        public virtual extern int get_BarcodeLocatedOnPageNumber();
        [DispId(1745027124)]
        public virtual extern void set_BarcodeLocatedOnPageNumber([In, Out] ref int p0);
        /// <summary>
        /// PdfJpegQuality is an int passed as given; the wrapper does not limit it to any range.
        /// </summary>
        [DispId(1745027123)]
        public virtual extern int get_PdfJpegQuality();
        [DispId(1745027123)]
        public virtual extern void set_PdfJpegQuality([In, Out] ref int p0);
        [DispId(1745027122)]
        public virtual extern bool get_PdfUseJbig2();
        [DispId(1745027122)]
        public virtual extern void set_PdfUseJbig2([In, Out] ref bool p0);
        [DispId(1745027121)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_KfiExceptionsRule();
        [DispId(1745027121)]
        public virtual extern void set_KfiExceptionsRule([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027120)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_UploadExceptionsRule();
        [DispId(1745027120)]
        public virtual extern void set_UploadExceptionsRule([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// DownloadAttachmentsFilter is an enum crossing as its integer value.
        /// </summary>
        [DispId(1745027119)]
        public virtual extern DownloadAttachmentTypes get_DownloadAttachmentsFilter();
        [DispId(1745027119)]
        public virtual extern void set_DownloadAttachmentsFilter([In, Out] ref DownloadAttachmentTypes p0);
        [DispId(1745027118)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImportFolderRunCommand();
        [DispId(1745027118)]
        public virtual extern void set_ImportFolderRunCommand([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027117)]
        public virtual extern bool get_ResizeImages();
        [DispId(1745027117)]
        public virtual extern void set_ResizeImages([In, Out] ref bool p0);
        [DispId(1745027116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ResizeImagesUsingValue();
        [DispId(1745027116)]
        public virtual extern void set_ResizeImagesUsingValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027115)]
        public virtual extern bool get_ScaleDocumentToKfiTemplate();
        [DispId(1745027115)]
        public virtual extern void set_ScaleDocumentToKfiTemplate([In, Out] ref bool p0);
        [DispId(1745027114)]
        public virtual extern bool get_ImproveBlankColouredPageDeletion();
        [DispId(1745027114)]
        public virtual extern void set_ImproveBlankColouredPageDeletion([In, Out] ref bool p0);
        [DispId(1745027113)]
        public virtual extern bool get_RecognitionRotate();
        [DispId(1745027113)]
        public virtual extern void set_RecognitionRotate([In, Out] ref bool p0);
        /// <summary>
        /// RecognitionRoutes is an untyped System.Array; the signature does not fix the element
        /// type, so the caller must build or read the array in the shape the COM object uses.
        /// </summary>
        [DispId(1745027112)]
        public virtual extern Array get_RecognitionRoutes();
        [DispId(1745027112)]
        public virtual extern void set_RecognitionRoutes([In, Out] ref Array p0);
        [DispId(1745027111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BatchHeaderStartBatchDocIDAt();
        /// <summary>
        /// BatchHeaderStartBatchDocIDAt and BatchHeaderLastBatchDocID are strings, so any numbering
        /// they hold is text on this side.
        /// </summary>
        [DispId(1745027111)]
        public virtual extern void set_BatchHeaderStartBatchDocIDAt([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BatchHeaderLastBatchDocID();
        [DispId(1745027110)]
        public virtual extern void set_BatchHeaderLastBatchDocID([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027109)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImapMailbox();
        [DispId(1745027109)]
        public virtual extern void set_ImapMailbox([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027108)]
        public virtual extern bool get_UseBarcodeAutoRepairImage();
        [DispId(1745027108)]
        public virtual extern void set_UseBarcodeAutoRepairImage([In, Out] ref bool p0);
        /// <summary>
        /// JpegLuminance and JpegChrominance are separate ints with no bounds applied here.
        /// </summary>
        [DispId(1745027107)]
        public virtual extern int get_JpegLuminance();
        [DispId(1745027107)]
        public virtual extern void set_JpegLuminance([In, Out] ref int p0);
        [DispId(1745027106)]
        public virtual extern int get_JpegChrominance();
        [DispId(1745027106)]
        public virtual extern void set_JpegChrominance([In, Out] ref int p0);
        [DispId(1745027105)]
        public virtual extern bool get_UseAutoRotateEnhanced();
        [DispId(1745027105)]
        public virtual extern void set_UseAutoRotateEnhanced([In, Out] ref bool p0);
        [DispId(1745027104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImapMoveToMailbox();
        [DispId(1745027104)]
        public virtual extern void set_ImapMoveToMailbox([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027103)]
        public virtual extern KfiExceptionFiles get_KfiExceptionOutput();
        [DispId(1745027103)]
        public virtual extern void set_KfiExceptionOutput([In, Out] ref KfiExceptionFiles p0);
        /// <summary>
        /// AutoCropBorderMinimumFillPercent uses COM currency, so 12.5 travels as 125000 and digits
        /// past the fourth decimal place cannot be kept.
        /// </summary>
        [DispId(1745027102)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_AutoCropBorderMinimumFillPercent();
        [DispId(1745027102)]
        public virtual extern void set_AutoCropBorderMinimumFillPercent([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        [DispId(1745027101)]
        public virtual extern int get_ImportFolderFileCacheLimit();
        [DispId(1745027101)]
        public virtual extern void set_ImportFolderFileCacheLimit([In, Out] ref int p0);
        [DispId(1745027100)]
        public virtual extern RouteSchedule_Enum get_RouteScheduleMode();
        [DispId(1745027100)]
        public virtual extern void set_RouteScheduleMode([In, Out] ref RouteSchedule_Enum p0);
        /// <summary>
        /// RouteSchedules is another untyped Array whose layout the caller must know;
        /// RouteScheduleMode above is a separate enum.
        /// </summary>
        [DispId(1745027099)]
        public virtual extern Array get_RouteSchedules();
        [DispId(1745027099)]
        public virtual extern void set_RouteSchedules([In, Out] ref Array p0);
        [DispId(1745027098)]
        public virtual extern UnsupportedFileActions get_ImportUnsupportedFileAction();
        [DispId(1745027098)]
        public virtual extern void set_ImportUnsupportedFileAction([In, Out] ref UnsupportedFileActions p0);
        [DispId(1745027097)]
        public virtual extern bool get_UseUncompressedColourPages();
        [DispId(1745027097)]
        public virtual extern void set_UseUncompressedColourPages([In, Out] ref bool p0);
        [DispId(1745027095)]
        public virtual extern bool get_SentLimitWarning();
        [DispId(1745027095)]
        public virtual extern void set_SentLimitWarning([In, Out] ref bool p0);
        [DispId(1745027094)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RenderProfile_Collection get_InputRenderProfiles();
        [DispId(1745027094)]
        public virtual extern void set_InputRenderProfiles([In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Collection p0);
        /// <summary>
        /// Parent returns the owning collection as an interface pointer; setting it hands a
        /// collection pointer in by ref.
        /// </summary>
        [DispId(1745027093)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Routing_Collection get_Parent();
        [DispId(1745027093)]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref Routing_Collection p0);

        // Methods
        [DispId(1610809525)]
        public virtual extern void Unload();

        // Properties
        [DispId(1745027089)]
        public virtual extern Array get_IGalvelorSettings_ArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        // Methods
        [DispId(1610809526)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);

        // Properties
        [DispId(1745027088)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The IGalvelorSettings_ accessors read and write settings by name: setting_name goes in
        /// by value as a BSTR and the value goes by ref. Array settings have a getter but are
        /// written through IGalvelorSettings_SaveArraySetting, a method with its own DispId, rather
        /// than through a property put.
        /// </summary>
        [DispId(1745027088)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// The currency setting keeps four decimal places, as with the other Currency properties.
        /// </summary>
        [DispId(1745027087)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027087)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, a double counting days from 30 December
        /// 1899, so noon on that day is 0.5.
        /// </summary>
        [DispId(1745027086)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027086)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        /// <summary>
        /// The double setting moves a 64-bit floating value with no currency scaling.
        /// </summary>
        [DispId(1745027085)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027085)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// The encrypted setting takes and returns plain .NET strings; the wrapper itself
        /// transforms nothing.
        /// </summary>
        [DispId(1745027084)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027084)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The Long setting moves a 32-bit int, so its range is that of int.
        /// </summary>
        [DispId(1745027083)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027083)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        /// <summary>
        /// The multi-line, path and string settings all carry BSTR text; line breaks inside a
        /// multi-line value pass through as characters.
        /// </summary>
        [DispId(1745027082)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027082)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(1745027081)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027081)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(1745027080)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027080)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        // Methods
        public virtual extern void SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);

        // Properties
        public virtual extern bool get_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// From here on, the unprefixed members carry no DispId, unlike the IGalvelorSettings_ members
        /// above. They take the same arguments as those members.
        /// </summary>
        public virtual extern void set_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// The unprefixed currency accessors use the same four-decimal COM currency conversion as
        /// the prefixed ones.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        public virtual extern void set_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// As with the prefixed form, DateTime crosses as an OLE Automation DATE.
        /// </summary>
        public virtual extern DateTime get_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        public virtual extern void set_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        /// <summary>
        /// The double accessors pass a 64-bit floating value by ref on set.
        /// </summary>
        public virtual extern double get_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        public virtual extern void set_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The encrypted setter takes its value by ref as a plain string, like the other string
        /// setters.
        /// </summary>
        public virtual extern void set_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The Long accessors move a 32-bit int despite the name.
        /// </summary>
        public virtual extern int get_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        public virtual extern void set_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// MultiLine, Path and String settings differ only in name here; all three carry BSTR text
        /// keyed by setting_name.
        /// </summary>
        public virtual extern void set_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        public virtual extern void set_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// As for each named setter, the value variable may hold a different string after
        /// set_StringSetting returns, because the parameter is In, Out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        public virtual extern void set_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
