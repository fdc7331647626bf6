namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An individual route object
    /// </summary>
    [ComImport]
    [Guid("ADAD74D8-627D-437C-A7CD-E7DFF050FFF4")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _Route_Class {
        /// <summary>
        /// Deletes the selected route
        /// </summary>
        [DispId(1610809519)]
        void Delete();
        
        /// <summary>
        /// Loads the selected setting from the database
        /// </summary>
        [DispId(1610809520)]
        bool Load();
        
        /// <summary>
        /// Saves the unloaded setting to the database
        /// </summary>
        [DispId(1610809521)]
        bool Save();
        
        /// <summary>
        /// Indicates if routes is loaded
        /// </summary>
        [DispId(1745027245)]
        bool get_isLoaded();
        /// <summary>
        /// A getter and setter with the same DispId form one property: the getter is its read half
        /// and the setter its write half. Each setter takes its value by ref, so callers must pass
        /// a variable, not a literal or an expression.
        /// </summary>
        [DispId(1745027245)]
        void set_isLoaded(ref bool p0);
        
        /// <summary>
        /// Indicates if routes should automatically load
        /// </summary>
        [DispId(1745027244)]
        bool get_AutoLoad();
        /// <summary>
        /// This is the write half of AutoLoad. It shares its DispId with the getter, so renaming
        /// one without the other splits the property for late-bound callers.
        /// </summary>
        [DispId(1745027244)]
        void set_AutoLoad(ref bool p0);
        
        /// <summary>
        /// Indicates if routes should automatically save
        /// </summary>
        [DispId(1745027243)]
        bool get_AutoSave();
        [DispId(1745027243)]
        void set_AutoSave(ref bool p0);
        
        /// <summary>
        /// Returns the settings store object this setting collection
        /// was loaded from
        /// </summary>
        [DispId(1745027241)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// The store is marshalled as a COM interface pointer. Assigning it replaces the reference
        /// that the route holds to the store it was loaded from.
        /// </summary>
        [DispId(1745027241)]
        void set_SettingsStore([MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// The name of the route as displayed in the administrator
        /// </summary>
        [DispId(1745027240)]
        string get_Name();
        /// <summary>
        /// The name is passed by ref as a COM string, so a null .NET string crosses as a null BSTR.
        /// </summary>
        [DispId(1745027240)]
        void set_Name(ref string p0);

        /// <summary>
        /// Copies route to the target route
        /// </summary>
        [DispId(1610809522)]
        bool CopyTo([MarshalAs(UnmanagedType.Interface)] ref Route_Class target_route);
        
        /// <summary>
        /// The notes field as shown in the administrator
        /// </summary>
        [DispId(1745027238)]
        string get_Notes();
        [DispId(1745027238)]
        void set_Notes(ref string p0);
        
        /// <summary>
        /// The last tab in the route properties form the user viewed
        /// </summary>
        [DispId(1745027237)]
        int get_LastRouteTab();
        /// <summary>
        /// The stored value is a plain int tab index. Nothing in this interface limits it to the
        /// tabs that exist.
        /// </summary>
        [DispId(1745027237)]
        void set_LastRouteTab(ref int p0);
        
        /// <summary>
        /// How long after the modified timestamp of a source file
        /// before the route will access that file
        /// </summary>
        [DispId(1745027236)]
        int get_SecondsToIgnoreFile();
        /// <summary>
        /// The value is in seconds and is measured from the file's modified timestamp. For example,
        /// 30 means a file last written at 10:00:00 is not touched before 10:00:30.
        /// </summary>
        [DispId(1745027236)]
        void set_SecondsToIgnoreFile(ref int p0);
        
        /// <summary>
        /// Import folders deeper than this setting will be ignored
        /// </summary>
        [DispId(1745027235)]
        int get_MaximumFolderImportDepth();
        [DispId(1745027235)]
        void set_MaximumFolderImportDepth(ref int p0);
        
        /// <summary>
        /// A semi-colon delimited list of file masks to delete after the
        /// file has been successfully uploaded or routed
        /// </summary>
        [DispId(1745027233)]
        string get_FilesToDelete();
        /// <summary>
        /// The list is separated by semicolons, for example "*.tmp;*.bak", so one mask must not
        /// contain a semicolon.
        /// </summary>
        [DispId(1745027233)]
        void set_FilesToDelete(ref string p0);
        
        /// <summary>
        /// A semi-colon delimited list of file types the route should import
        /// </summary>
        [DispId(1745027232)]
        string get_FilesToImport();
        /// <summary>
        /// This list is separated by semicolons in the same way as FilesToDelete.
        /// </summary>
        [DispId(1745027232)]
        void set_FilesToImport(ref string p0);
        
        /// <summary>
        /// Setting this value allows the user to have unsupported file
        /// formats treated as a different type. For example, Microsoft Word files
        /// can be treated as a "Byte" file, which is accepted and copied without
        /// modifying the contents.
        /// </summary>
        [DispId(1745027231)]
        PriraTorFileType get_TreatUnsupportedFilesAs();
        /// <summary>
        /// The value is used only for formats that are not supported. The field comment gives
        /// "Byte" as the type that copies the file unchanged.
        /// </summary>
        [DispId(1745027231)]
        void set_TreatUnsupportedFilesAs(ref PriraTorFileType p0);

        /// <summary>
        /// The Password of the POP mail account 
        /// </summary>
        [DispId(1745027230)]
        string get_POP3Password(ref int Index);
        /// <summary>
        /// POP3 credentials and the server are indexed per mailbox, and the same Index must be used
        /// across Server, Username, Password and Port to describe one account. POP3SecurityType
        /// takes no index and so applies to every mailbox.
        /// </summary>
        [DispId(1745027230)]
        void set_POP3Password(
                        ref int Index, 
                        ref string p1);
        
        /// <summary>
        /// The POP server name with which to receive email
        /// </summary>
        [DispId(1745027229)]
        string get_POP3Server(ref int Index);
        [DispId(1745027229)]
        void set_POP3Server(
                        ref int Index, 
                        ref string p1);
        
        /// <summary>
        /// The Username of the POP mail account 
        /// </summary>
        [DispId(1745027228)]
        string get_POP3Username(ref int Index);
        [DispId(1745027228)]
        void set_POP3Username(
                        ref int Index, 
                        ref string p1);
        
        /// <summary>
        /// The port on which to connect to the POP server
        /// </summary>
        [DispId(1745027227)]
        int get_POP3Port(ref int Index);
        /// <summary>
        /// The POP3 port is an int, while the FTP port further down is a string. Convert the value
        /// when copying a port between the two.
        /// </summary>
        [DispId(1745027227)]
        void set_POP3Port(
                        ref int Index, 
                        ref int p1);
        
        /// <summary>
        /// The Security type to use when connecting to the POP server. Port number will change to default if not entered manually
        /// </summary>
        [DispId(1745027226)]
        EmailSecurityTypes get_POP3SecurityType();
        /// <summary>
        /// A single security type covers all indexed POP3 accounts. Per its field comment, changing
        /// it resets a port that was not entered manually to the default.
        /// </summary>
        [DispId(1745027226)]
        void set_POP3SecurityType(ref EmailSecurityTypes p0);
        
        /// <summary>
        /// Flag indicating that fax emails will be generated to .eml format
        /// </summary>
        [DispId(1745027224)]
        bool get_GenerateEmlFileFromEmail(ref int Index);
        [DispId(1745027224)]
        void set_GenerateEmlFileFromEmail(
                        ref int Index, 
                        ref bool p1);
        
        /// <summary>
        /// If true, an indexing XML file is generated for each email body and any attachments found in an email
        /// </summary>
        [DispId(1745027223)]
        bool get_CreateEmailIndexFile(ref int Index);
        [DispId(1745027223)]
        void set_CreateEmailIndexFile(
                        ref int Index, 
                        ref bool p1);
        
        /// <summary>
        /// Contains the conversion flag for converting Html bodies into XML
        /// </summary>
        [DispId(1745027222)]
        bool get_ConvertHtmlBodyToXml(ref int Index);
        [DispId(1745027222)]
        void set_ConvertHtmlBodyToXml(
                        ref int Index, 
                        ref bool p1);
        
        /// <summary>
        /// A semi-colon delimited list of html tags to remove from Html converted to XML
        /// </summary>
        [DispId(1745027221)]
        string get_EmailHtmlTagsToRemove();
        /// <summary>
        /// The tags are separated by semicolons. They only have an effect when ConvertHtmlBodyToXml
        /// is set for the mailbox index.
        /// </summary>
        [DispId(1745027221)]
        void set_EmailHtmlTagsToRemove(ref string p0);
        
        /// <summary>
        /// Whether we will read from the IMAP mailbox or not in the route
        /// </summary>
        [DispId(1745027220)]
        bool get_ImportFromImap();
        [DispId(1745027220)]
        void set_ImportFromImap(ref bool p0);
        
        /// <summary>
        /// The hostname or IP address of the IMAP mail server 
        /// </summary>
        [DispId(1745027219)]
        string get_ImapServer();
        [DispId(1745027219)]
        void set_ImapServer(ref string p0);
        
        /// <summary>
        /// The port number of the IMAP mail server 
        /// </summary>
        [DispId(1745027218)]
        int get_ImapPort();
        /// <summary>
        /// The port pairs with ImapSecurityType. Per that field's comment, the port reverts to the
        /// default when it was not set by hand.
        /// </summary>
        [DispId(1745027218)]
        void set_ImapPort(ref int p0);
        
        /// <summary>
        /// The username used to login to the IMAP mail server 
        /// </summary>
        [DispId(1745027217)]
        string get_ImapUsername();
        [DispId(1745027217)]
        void set_ImapUsername(ref string p0);
        
        /// <summary>
        /// The password used to login to the IMAP mail server 
        /// </summary>
        [DispId(1745027216)]
        string get_ImapPassword();
        [DispId(1745027216)]
        void set_ImapPassword(ref string p0);
        
        /// <summary>
        /// The Security type to use when connecting to the IMAP server. Port number will change to default if not entered manually
        /// </summary>
        [DispId(1745027215)]
        EmailSecurityTypes get_ImapSecurityType();
        [DispId(1745027215)]
        void set_ImapSecurityType(ref EmailSecurityTypes p0);
        
        /// <summary>
        /// Flag indicating if source allows FTP importing for this route
        /// </summary>
        [DispId(1745027214)]
        bool get_FtpImportEnabled(ref int Index);
        /// <summary>
        /// Each FTP import source is addressed by Index. The Enabled, Folder, User, Password,
        /// Server, Port, ConnectionType, ConnectTimeout and SecurityType values for one source must
        /// share the same Index.
        /// </summary>
        [DispId(1745027214)]
        void set_FtpImportEnabled(
                        ref int Index, 
                        ref bool p1);
        
        /// <summary>
        /// source folder on FTP Server that is to be polled for files for import to this source
        /// </summary>
        [DispId(1745027213)]
        string get_FtpImportFolder(ref int Index);
        [DispId(1745027213)]
        void set_FtpImportFolder(
                        ref int Index, 
                        ref string p1);
        
        /// <summary>
        /// UserID used to access FTP Server
        /// </summary>
        [DispId(1745027212)]
        string get_FtpImportUser(ref int Index);
        [DispId(1745027212)]
        void set_FtpImportUser(
                        ref int Index, 
                        ref string p1);
        
        /// <summary>
        /// Password used to access the FTP Server
        /// </summary>
        [DispId(1745027211)]
        string get_FtpImportPassword(ref int Index);
        [DispId(1745027211)]
        void set_FtpImportPassword(
                        ref int Index, 
                        ref string p1);
        
        /// <summary>
        /// Address of the FTP Server
        /// </summary>
        [DispId(1745027210)]
        string get_FtpImportServer(ref int Index);
        [DispId(1745027210)]
        void set_FtpImportServer(
                        ref int Index, 
                        ref string p1);
        
        /// <summary>
        /// The port on which to connect to the FTP server
        /// </summary>
        [DispId(1745027209)]
        string get_FtpImportPort(ref int Index);
        /// <summary>
        /// The FTP port is a string, unlike the int ports for POP3 and IMAP, so parse and validate
        /// it before using it as a number.
        /// </summary>
        [DispId(1745027209)]
        void set_FtpImportPort(
                        ref int Index, 
                        ref string p1);
        
        /// <summary>
        /// The connection type to use when connecting to the FTP server
        /// </summary>
        [DispId(1745027208)]
        FtpConnectionTypes get_FtpImportConnectionType(ref int Index);
        [DispId(1745027208)]
        void set_FtpImportConnectionType(
                        ref int Index, 
                        ref FtpConnectionTypes p1);
        
        /// <summary>
        /// Timeout in MS when connecting to the FTP Server
        /// </summary>
        [DispId(1745027207)]
        int get_FtpImportConnectTimeout(ref int Index);
        /// <summary>
        /// The timeout is in milliseconds, so 30000 means 30 seconds.
        /// </summary>
        [DispId(1745027207)]
        void set_FtpImportConnectTimeout(
                        ref int Index, 
                        ref int p1);
        
        /// <summary>
        /// Setting keep for compatibility
        /// </summary>
        [DispId(1745027206)]
        FtpSecurityTypes get_FtpImportSecurityType(ref int Index);
        [DispId(1745027206)]
        void set_FtpImportSecurityType(
                        ref int Index, 
                        ref FtpSecurityTypes p1);
        
        /// <summary>
        /// Maximum number of files that the FTP site will be scanned for at any time. 
        /// </summary>
        [DispId(1745027205)]
        int get_FtpImportFileCountLimit();
        /// <summary>
        /// The limit is route-wide and takes no Index, so it caps the file scan for every FTP
        /// source together.
        /// </summary>
        [DispId(1745027205)]
        void set_FtpImportFileCountLimit(ref int p0);
        
        /// <summary>
        /// A folder to backup audit images to
        /// </summary>
        [DispId(1745027204)]
        string get_AuditPath();
        [DispId(1745027204)]
        void set_AuditPath(ref string p0);
        
        /// <summary>
        /// A flag to backup all images scanned for auditing
        /// </summary>
        [DispId(1745027203)]
        bool get_BackupAuditImages();
        [DispId(1745027203)]
        void set_BackupAuditImages(ref bool p0);
        
        /// <summary>
        /// Specifies whether or not to backup the OCR output text
        /// </summary>
        [DispId(1745027202)]
        bool get_BackupOcrOutputText();
        [DispId(1745027202)]
        void set_BackupOcrOutputText(ref bool p0);
        
        /// <summary>
        /// A string of characters used as the delimiter between barcodes
        /// </summary>
        [DispId(1745027201)]
        string get_BarcodeFieldDelimiter();
        [DispId(1745027201)]
        void set_BarcodeFieldDelimiter(ref string p0);
        
        /// <summary>
        /// Specifies the fixed number of pages that a batch will be created for as a result of this barcode
        /// </summary>
        [DispId(1745027200)]
        int get_BarcodeFixedPageCount();
        /// <summary>
        /// This count is separate from FixedPageCount further down: this one applies to batches
        /// created by a barcode, while FixedPageCount applies to imports without well-formed
        /// separator pages.
        /// </summary>
        [DispId(1745027200)]
        void set_BarcodeFixedPageCount(ref int p0);
        
        /// <summary>
        /// A string whose presence indicates where a barcoded page could be found
        /// </summary>
        [DispId(1745027199)]
        string get_BarcodeLocation();
        [DispId(1745027199)]
        void set_BarcodeLocation(ref string p0);
        
        /// <summary>
        /// Specifies the final column where the "BarcodeMask" should be checked for images.
        /// </summary>
        [DispId(1745027198)]
        int get_BarcodeMaskEndingColumn();
        /// <summary>
        /// Together with BarcodeMaskStartingColumn this bounds where the mask is checked, so the
        /// ending column should not be less than the starting column.
        /// </summary>
        [DispId(1745027198)]
        void set_BarcodeMaskEndingColumn(ref int p0);
        
        /// <summary>
        /// Specifies the starting point where the "BarcodeMask" should be checked for images.
        /// </summary>
        [DispId(1745027197)]
        int get_BarcodeMaskStartingColumn();
        [DispId(1745027197)]
        void set_BarcodeMaskStartingColumn(ref int p0);
        
        /// <summary>
        /// Specifies which barcodes will be used for this route
        /// </summary>
        [DispId(1745027196)]
        BarcodeTypeFlags get_BarcodeTypes();
        [DispId(1745027196)]
        void set_BarcodeTypes(ref BarcodeTypeFlags p0);
        
        /// <summary>
        /// Specifies the string with which a barcode's value must begin in order to do anything with it
        /// </summary>
        [DispId(1745027195)]
        string get_BarcodeStartsWith();
        [DispId(1745027195)]
        void set_BarcodeStartsWith(ref string p0);
        
        /// <summary>
        /// Minimum number of characters that a valid barcode must contain
        /// </summary>
        [DispId(1745027194)]
        int get_BarcodeMinimumLength();
        /// <summary>
        /// BarcodeMinimumLength and BarcodeMaximumLength bound a valid value together. A minimum
        /// above the maximum would leave no length valid.
        /// </summary>
        [DispId(1745027194)]
        void set_BarcodeMinimumLength(ref int p0);
        
        /// <summary>
        /// Maximum number of Characters that a barcode value must contain for it to be considered valid
        /// </summary>
        [DispId(1745027193)]
        int get_BarcodeMaximumLength();
        [DispId(1745027193)]
        void set_BarcodeMaximumLength(ref int p0);
        
        /// <summary>
        /// Route output document bound for barcode exceptions file
        /// </summary>
        [DispId(1745027192)]
        bool get_BarcodeRouteExceptions();
        [DispId(1745027192)]
        void set_BarcodeRouteExceptions(ref bool p0);
        
        /// <summary>
        /// Specifies the directory to output barcode exception documents to
        /// </summary>
        [DispId(1745027191)]
        string get_BarcodeRouteExceptionsDirectory();
        [DispId(1745027191)]
        void set_BarcodeRouteExceptionsDirectory(ref string p0);
        
        /// <summary>
        /// Display barcode exception messages to the operator in a message box
        /// </summary>
        [DispId(1745027190)]
        bool get_BarcodeDisplayExceptionMessages();
        [DispId(1745027190)]
        void set_BarcodeDisplayExceptionMessages(ref bool p0);
        
        /// <summary>
        /// Email barcode exception notices to email addresses specified in the BarcodeEmailExceptionAddresses field
        /// </summary>
        [DispId(1745027189)]
        bool get_BarcodeEmailExceptionMessages();
        [DispId(1745027189)]
        void set_BarcodeEmailExceptionMessages(ref bool p0);
        
        /// <summary>
        /// Comma separated list of email addresses to notify of barcode exceptions
        /// </summary>
        [DispId(1745027188)]
        string get_BarcodeEmailExceptionAddresses();
        /// <summary>
        /// These addresses are separated by commas, unlike the semicolon lists elsewhere on this
        /// route.
        /// </summary>
        [DispId(1745027188)]
        void set_BarcodeEmailExceptionAddresses(ref string p0);
        
        /// <summary>
        /// Create a CSV output file containing all recognized barcode values
        /// </summary>
        [DispId(1745027187)]
        bool get_CreateBarcodeCSVOutput();
        [DispId(1745027187)]
        void set_CreateBarcodeCSVOutput(ref bool p0);
        
        /// <summary>
        /// Indicates whether a border of all black pixels surrounding the document or image should be cropped from the image when it is scanned.
        /// </summary>
        [DispId(1745027186)]
        bool get_CropBorder();
        
        /// <summary>
        /// This property sits between the getter and the setter of CropBorder. In a dual interface
        /// the declaration order sets the vtable slots, so moving either CropBorder member next to
        /// the other would shift every later slot and break early-bound callers.
        /// </summary>
        [DispId(1745027185)]
        int get_BarcodeScanDistance();
        /// <summary>
        /// This setter shares its DispId with get_BarcodeScanDistance and must stay directly after
        /// it to keep the vtable order.
        /// </summary>
        [DispId(1745027185)]
        void set_BarcodeScanDistance(ref int p0);
        
        /// <summary>
        /// This setter shares DispId 1745027186 with get_CropBorder, so late-bound callers see one
        /// read/write property even though the two halves are apart in the vtable.
        /// </summary>
        [DispId(1745027186)]
        void set_CropBorder(ref bool p0);
        
        /// <summary>
        /// Number of border pixels to crop from the image
        /// </summary>
        [DispId(1745027184)]
        int get_CropBorderPixels();
        /// <summary>
        /// The crop is counted in pixels and only applies when CropBorder is set.
        /// </summary>
        [DispId(1745027184)]
        void set_CropBorderPixels(ref int p0);
        
        [DispId(1745027183)]
        bool get_DarkenImage();
        [DispId(1745027183)]
        void set_DarkenImage(ref bool p0);
        
        /// <summary>
        /// This flag will enable the Deskew filter for all documents scanned through this source
        /// </summary>
        [DispId(1745027182)]
        bool get_Deskew();
        [DispId(1745027182)]
        void set_Deskew(ref bool p0);
        
        /// <summary>
        /// This flag will enable the one-dimensional Despeckle filter for all documents scanned through this source
        /// </summary>
        [DispId(1745027181)]
        bool get_Despeckle1();
        [DispId(1745027181)]
        void set_Despeckle1(ref bool p0);
        
        /// <summary>
        /// This flag will enable the three-dimensional Despeckle enhancement filter for all documents scanned through this source
        /// </summary>
        [DispId(1745027180)]
        bool get_Despeckle3();
        [DispId(1745027180)]
        void set_Despeckle3(ref bool p0);
        
        /// <summary>
        /// Specifies whether the system will even try to download email for the route
        /// </summary>
        [DispId(1745027179)]
        bool get_DownloadEmails1();
        [DispId(1745027179)]
        void set_DownloadEmails1(ref bool p0);
        
        /// <summary>
        /// Specifies whether the email should be deleted from the server after downloading
        /// </summary>
        [DispId(1745027178)]
        bool get_DownloadEmails2();
        /// <summary>
        /// DownloadEmails2 controls deleting mail from the server after download, and only matters
        /// when DownloadEmails1 allows downloading at all.
        /// </summary>
        [DispId(1745027178)]
        void set_DownloadEmails2(ref bool p0);
        
        /// <summary>
        /// Indicates whether an audit log will be generated for processed Images
        /// </summary>
        [DispId(1745027177)]
        bool get_EnableAuditLog();
        [DispId(1745027177)]
        void set_EnableAuditLog(ref bool p0);
        
        /// <summary>
        /// Specifies an error path that should be used as a backup of the source documents when they are attempted to be routed
        /// </summary>
        [DispId(1745027176)]
        string get_ErrorPath();
        [DispId(1745027176)]
        void set_ErrorPath(ref string p0);
        
        /// <summary>
        /// Specifies text prefix that should be a removed from the extracted faxnumber for this route
        /// </summary>
        [DispId(1745027175)]
        string get_FaxNumberDiallingPrefix();
        [DispId(1745027175)]
        void set_FaxNumberDiallingPrefix(ref string p0);
        
        /// <summary>
        /// Specifies text to keep before the specified string
        /// </summary>
        [DispId(1745027174)]
        string get_FaxNumberKeepLeftOf();
        [DispId(1745027174)]
        void set_FaxNumberKeepLeftOf(ref string p0);
        
        /// <summary>
        /// Specifies text to keep after the specified string
        /// </summary>
        [DispId(1745027173)]
        string get_FaxNumberKeepRightOf();
        [DispId(1745027173)]
        void set_FaxNumberKeepRightOf(ref string p0);
        
        /// <summary>
        /// Indicates whether the source images should be output as TIFF images. Even if bound for a PDF processing application such as Alfresco
        /// </summary>
        [DispId(1745027172)]
        bool get_ForceTIFOnly();
        [DispId(1745027172)]
        void set_ForceTIFOnly(ref bool p0);
        
        /// <summary>
        /// Generate a new filename for scanned images using the recipient email address for a fax
        /// </summary>
        [DispId(1745027171)]
        bool get_GetFilenameFromEmailRecipientAddress();
        [DispId(1745027171)]
        void set_GetFilenameFromEmailRecipientAddress(ref bool p0);
        
        /// <summary>
        /// Specifies whether the processing is halted at the batch dialog when a document encounters a problem
        /// </summary>
        [DispId(1745027170)]
        bool get_HaltOnError();
        [DispId(1745027170)]
        void set_HaltOnError(ref bool p0);
        
        /// <summary>
        /// Whether files should be imported through FTP
        /// </summary>
        [DispId(1745027169)]
        bool get_ImportFtpFiles();
        [DispId(1745027169)]
        void set_ImportFtpFiles(ref bool p0);
        
        /// <summary>
        /// Specifies whether the source type is: Image (A folder), DeleteFiles (A folder), ODBC (A database), Exchange (A mailbox), Faxserver (Checks Kofax and Biscom), EmailPOP3
        /// </summary>
        [DispId(1745027168)]
        SourceType get_InputSource();
        [DispId(1745027168)]
        void set_InputSource(ref SourceType p0);
        
        /// <summary>
        /// A string of characters to be interpreted as a delimiter between fields when importing a text file
        /// </summary>
        [DispId(1745027167)]
        string get_ImportFileTextDelimiter();
        [DispId(1745027167)]
        void set_ImportFileTextDelimiter(ref string p0);
        
        /// <summary>
        /// The modulo number that a calculation of the barcode digits should result in if the barcode is to be considered valid
        /// </summary>
        [DispId(1745027166)]
        string get_BarcodeModuloValue();
        /// <summary>
        /// The modulo value is held as a string, not a number, so callers must parse it before
        /// comparing it with a computed check digit.
        /// </summary>
        [DispId(1745027166)]
        void set_BarcodeModuloValue(ref string p0);
        
        /// <summary>
        /// A string of numeric digits that specify the multiplication factors for corresponding barcode digits
        /// </summary>
        [DispId(1745027165)]
        string get_BarcodeModuloWeightingMask();
        /// <summary>
        /// The mask holds one digit per barcode digit as multipliers. For example, the mask "21"
        /// applied to the barcode "34" gives 3*2 + 4*1 = 10.
        /// </summary>
        [DispId(1745027165)]
        void set_BarcodeModuloWeightingMask(ref string p0);
        
        /// <summary>
        /// The last rule that was applied to the document the last time it was run from a source using this route
        /// </summary>
        [DispId(1745027164)]
        string get_LastRoutingRule();
        [DispId(1745027164)]
        void set_LastRoutingRule(ref string p0);
        
        /// <summary>
        /// The last method by which the batches were organized into subdirectories
        /// </summary>
        [DispId(1745027163)]
        string get_LastSubDirectory();
        [DispId(1745027163)]
        void set_LastSubDirectory(ref string p0);
        
        /// <summary>
        /// A system directory into which output XML fax commands should be placed if this route is bound for a fax device
        /// </summary>
        [DispId(1745027162)]
        string get_OutboundFaxesPath();
        [DispId(1745027162)]
        void set_OutboundFaxesPath(ref string p0);
        
        /// <summary>
        /// Horizontal density that should be used to create the output documents
        /// </summary>
        [DispId(1745027161)]
        int get_OutputDensityH();
        [DispId(1745027161)]
        void set_OutputDensityH(ref int p0);
        
        /// <summary>
        /// Vertical density that should be used to created the output documents
        /// </summary>
        [DispId(1745027160)]
        int get_OutputDensityV();
        [DispId(1745027160)]
        void set_OutputDensityV(ref int p0);
        
        /// <summary>
        /// Seconds to wait in between checking this source for new files
        /// </summary>
        [DispId(1745027159)]
        int get_PollingInterval();
        /// <summary>
        /// The interval is in seconds, so 60 polls the source once a minute.
        /// </summary>
        [DispId(1745027159)]
        void set_PollingInterval(ref int p0);
        
        /// <summary>
        /// Specifies whether the document should be pushed to the print device immediately at runtime or only once the batch is complete
        /// </summary>
        [DispId(1745027158)]
        bool get_PrintEachDocument();
        [DispId(1745027158)]
        void set_PrintEachDocument(ref bool p0);
        
        /// <summary>
        /// Indicates whether the source images should be left in the folders they arrived in or if they should be deleted after routing
        /// </summary>
        [DispId(1745027157)]
        bool get_RemoveSubDirs();
        [DispId(1745027157)]
        void set_RemoveSubDirs(ref bool p0);
        
        /// <summary>
        /// Specifies the rotation method to use for any rotating that needs to be performed on the images
        /// </summary>
        [DispId(1745027156)]
        RotationMethods get_RotationMethod();
        [DispId(1745027156)]
        void set_RotationMethod(ref RotationMethods p0);
        
        /// <summary>
        /// Flag indicating whether large files should be moved aside immediately instead of processed
        /// </summary>
        [DispId(1745027155)]
        bool get_MoveLargeFiles();
        [DispId(1745027155)]
        void set_MoveLargeFiles(ref bool p0);
        
        /// <summary>
        /// KB threshold to be used when detecting large documents
        /// </summary>
        [DispId(1745027154)]
        int get_MoveFilesLargerThanSizeInKB();
        /// <summary>
        /// The threshold is in KB and only applies when MoveLargeFiles is set. For example, 2048
        /// moves files larger than 2 MB to MoveLargeFilesTo.
        /// </summary>
        [DispId(1745027154)]
        void set_MoveFilesLargerThanSizeInKB(ref int p0);
        
        /// <summary>
        /// Destination directory where large files will be moved to
        /// </summary>
        [DispId(1745027153)]
        string get_MoveLargeFilesTo();
        [DispId(1745027153)]
        void set_MoveLargeFilesTo(ref string p0);
        
        /// <summary>
        /// Indicates whether files should be checked for a kfi index file and, if found, passed on for routing as already indexed
        /// </summary>
        [DispId(1745027152)]
        bool get_RouteKFIIndexFile();
        [DispId(1745027152)]
        void set_RouteKFIIndexFile(ref bool p0);
        
        /// <summary>
        /// Returns the routing rules associated with the route
        /// </summary>
        [DispId(1745027151)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RouteRules_Collection get_RoutingRules();
        /// <summary>
        /// The rules collection is marshalled as an interface, so assigning it swaps the whole
        /// collection reference rather than copying the rules.
        /// </summary>
        [DispId(1745027151)]
        void set_RoutingRules([MarshalAs(UnmanagedType.Interface)] ref RouteRules_Collection p0);
        
        /// <summary>
        /// The name of the template route used to create this route
        /// </summary>
        [DispId(1745027150)]
        string get_RoutingTemplateName();
        [DispId(1745027150)]
        void set_RoutingTemplateName(ref string p0);
        
        /// <summary>
        /// When routing from a TXT Batch type with multiple templates, this setting defines the file name from which to
        /// import the OCR'd contents of the page
        /// </summary>
        [DispId(1745027149)]
        string get_RoutingImportedTextFileName();
        [DispId(1745027149)]
        void set_RoutingImportedTextFileName(ref string p0);
        
        /// <summary>
        /// Specifies a path that should be used as the key source of documents sent to this route
        /// </summary>
        [DispId(1745027148)]
        string get_SourcePath();
        [DispId(1745027148)]
        void set_SourcePath(ref string p0);
       
        [DispId(1745027147)]
        string get_SourcePath2();
        /// <summary>
        /// SourcePath2 and SourcePath3 are extra source paths alongside SourcePath. Each has its
        /// own DispId, so they are three separate properties and not one indexed property.
        /// </summary>
        [DispId(1745027147)]
        void set_SourcePath2(ref string p0);
        
        [DispId(1745027146)]
        string get_SourcePath3();
        [DispId(1745027146)]
        void set_SourcePath3(ref string p0);
        
        /// <summary>
        /// Specifies whether routing results should be written to the audit database
        /// </summary>
        [DispId(1745027145)]
        bool get_UpdateAuditDatabase();
        [DispId(1745027145)]
        void set_UpdateAuditDatabase(ref bool p0);
        
        /// <summary>
        /// Whether files should automatically be named after the first barcode recognized on the page
        /// </summary>
        [DispId(1745027144)]
        bool get_UseBarcodeAsFileName();
        [DispId(1745027144)]
        void set_UseBarcodeAsFileName(ref bool p0);
        
        /// <summary>
        /// Is this source using barcode masking?
        /// </summary>
        [DispId(1745027143)]
        bool get_UseBarcodeMask();
        [DispId(1745027143)]
        void set_UseBarcodeMask(ref bool p0);
        
        /// <summary>
        /// Method that will be used to route documents when coming in from this source
        /// </summary>
        [DispId(1745027142)]
        RoutingModes get_RoutingType();
        [DispId(1745027142)]
        void set_RoutingType(ref RoutingModes p0);
        
        /// <summary>
        /// Type of OCR Engine that should be used to underlay this document for full text searching
        /// </summary>
        [DispId(1745027141)]
        OcrEngines get_OcrEngine();
        [DispId(1745027141)]
        void set_OcrEngine(ref OcrEngines p0);
        
        /// <summary>
        /// The two Character ISO-639 language code of the language this document's OCR output text should be generated for if it is to be underlayed with recognized characters
        /// </summary>
        [DispId(1745027140)]
        string get_OcrLanguage();
        /// <summary>
        /// The language is a two-letter ISO 639 code, for example "en".
        /// </summary>
        [DispId(1745027140)]
        void set_OcrLanguage(ref string p0);
        
        [DispId(1745027139)]
        bool get_UseOPSilentMode();
        [DispId(1745027139)]
        void set_UseOPSilentMode(ref bool p0);
       
        /// <summary>
        /// Specifies a number of pages that a batch consists of when an image document that doesn't include wellformed separator pages is imported
        /// </summary>
        [DispId(1745027138)]
        int get_FixedPageCount();
        [DispId(1745027138)]
        void set_FixedPageCount(ref int p0);
        
        /// <summary>
        /// Specifies what kind of separator page separator pages should be expected to precede new documents when importing an image document for routing through a batch
        /// </summary>
        [DispId(1745027137)]
        int get_SeparatorType();
        [DispId(1745027137)]
        void set_SeparatorType(ref int p0);
        
        /// <summary>
        /// Specifies the percentage of white pixels that must be found on a page to identify the page as a separator page when importing an image docment for routing through a batch
        /// </summary>
        [DispId(1745027136)]
        int get_SeparatorPageWhitePercent();
        /// <summary>
        /// The value is a percentage of white pixels, so a meaningful value lies between 0 and 100.
        /// </summary>
        [DispId(1745027136)]
        void set_SeparatorPageWhitePercent(ref int p0);
        
        /// <summary>
        /// Specifies whether the first page of a batch import should be discarded to allow for batches that start with a separator page
        /// </summary>
        [DispId(1745027135)]
        bool get_DiscardFirstPage();
        [DispId(1745027135)]
        void set_DiscardFirstPage(ref bool p0);
 
        /// <summary>
        /// Indicates whether the created date of a file should be maintained at runtime
        /// </summary>
        [DispId(1745027134)]
        void set_MaintainCreatedDate(ref bool p0);
        /// <summary>
        /// Here the setter is declared before the getter, the reverse of the other properties. Keep
        /// that order, because the vtable slots follow declaration order.
        /// </summary>
        [DispId(1745027134)]
        bool get_MaintainCreatedDate();
        
        /// <summary>
        /// Specifies whether extra separators that got into the batch by accidental scanning should be removed
        /// </summary>
        [DispId(1745027133)]
        bool get_RemoveExtraSeparators();
        [DispId(1745027133)]
        void set_RemoveExtraSeparators(ref bool p0);
        
        /// <summary>
        /// This flag will allow the client to override the default handling for integrated fields a.k.a. cloned ocr fields. 
        /// </summary>
        [DispId(1745027132)]
        bool get_OverrideKFIFieldProcessing();
        [DispId(1745027132)]
        void set_OverrideKFIFieldProcessing(ref bool p0);
        
        /// <summary>
        /// Specifies the OCR Recognition Setting Performance Level for this route.
        /// </summary>
        [DispId(1745027131)]
        RecognitionPerformanceModes get_OcrPerformance();
        [DispId(1745027131)]
        void set_OcrPerformance(ref RecognitionPerformanceModes p0);
       
        /// <summary>
        /// Specifies a route to cascade imports into
        /// </summary>
        [DispId(1745027130)]
        string get_CascadedRouteName();
        [DispId(1745027130)]
        void set_CascadedRouteName(ref string p0);
        
        /// <summary>
        /// Specifies a limit for the cascaded numbers of documents to pass downstream.
        /// </summary>
        [DispId(1745027129)]
        int get_CascadedRouteImportDocLimit();
        /// <summary>
        /// The limit is a count of documents passed to the route named in CascadedRouteName.
        /// </summary>
        [DispId(1745027129)]
        void set_CascadedRouteImportDocLimit(ref int p0);
        
        /// <summary>
        /// Specifies whether blank pages in batches should be deleted
        /// </summary>
        [DispId(1745027128)]
        bool get_DeleteBlankPages();
        [DispId(1745027128)]
        void set_DeleteBlankPages(ref bool p0);
        
        /// <summary>
        /// Specifies the percent threshold for adjusting the threshold for identifying black and white pixels during the process of identifying blank pages
        /// </summary>
        [DispId(1745027127)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_BlankPageWhitePercent();
        /// <summary>
        /// This is marshalled as COM CURRENCY, which is a 64-bit integer scaled by 10,000. Only
        /// four decimal places survive, so 95.12345 arrives as 95.1234 or 95.1235. The same applies
        /// to the other decimal properties in this interface.
        /// </summary>
        [DispId(1745027127)]
        void set_BlankPageWhitePercent([MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        
        /// <summary>
        /// Specifies the percentile area coordinates along the horizontal axis for masking the source image when checking for blank pages
        /// </summary>
        [DispId(1745027126)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_BlankPageHorizontalAreaPercent();
        [DispId(1745027126)]
        void set_BlankPageHorizontalAreaPercent([MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        
        /// <summary>
        /// Specifies the percentile area coordinates along the vertical axis for masking the source image when checking for blank pages
        /// </summary>
        [DispId(1745027125)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_BlankPageVerticalAreaPercent();
        [DispId(1745027125)]
        void set_BlankPageVerticalAreaPercent([MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        
        /// <summary>
        /// Specifies the page number on which the barcode is located
        /// </summary>
        [DispId(1745027124)]
        int get_BarcodeLocatedOnPageNumber();
        [DispId(1745027124)]
        void set_BarcodeLocatedOnPageNumber(ref int p0);
        
        /// <summary>
        /// Specifies the quality number to use when compressing color or gray scale images into the PDF output format.
        /// </summary>
        [DispId(1745027123)]
        int get_PdfJpegQuality();
        /// <summary>
        /// The quality value applies only to colour and greyscale pages that are compressed into
        /// PDF output.
        /// </summary>
        [DispId(1745027123)]
        void set_PdfJpegQuality(ref int p0);

        /// <summary>
        /// Whether or not to use JBIG2 for black and white images.
        /// </summary>
        [DispId(1745027122)]
        bool get_PdfUseJbig2();
        [DispId(1745027122)]
        void set_PdfUseJbig2(ref bool p0);
        
        /// <summary>
        /// Specifies the rule that should be used at runtime to determine if an index exception is defined for the current batch being executed
        /// </summary>
        [DispId(1745027121)]
        string get_KfiExceptionsRule();
        [DispId(1745027121)]
        void set_KfiExceptionsRule(ref string p0);
        
        /// <summary>
        /// Specifies the rule that should be used at runtime to determine upload exceptions for the current document being executed
        /// </summary>
        [DispId(1745027120)]
        string get_UploadExceptionsRule();
        [DispId(1745027120)]
        void set_UploadExceptionsRule(ref string p0);

        /// <summary>
        /// Setting if we are only to Download contents, Attachments, or both
        /// </summary>
        [DispId(1745027119)]
        DownloadAttachmentTypes get_DownloadAttachmentsFilter();
        [DispId(1745027119)]
        void set_DownloadAttachmentsFilter(ref DownloadAttachmentTypes p0);

        /// <summary>
        /// Specifies a command that should run when importing from a folder
        /// </summary>
        [DispId(1745027118)]
        string get_ImportFolderRunCommand();
        [DispId(1745027118)]
        void set_ImportFolderRunCommand(ref string p0);

        /// <summary>
        /// Setting for resizing images in this route
        /// </summary>
        [DispId(1745027117)]
        bool get_ResizeImages();
        [DispId(1745027117)]
        void set_ResizeImages(ref bool p0);
        
        /// <summary>
        /// If scaling page images then which ratio should be used?
        /// </summary>
        [DispId(1745027116)]
        string get_ResizeImagesUsingValue();
        [DispId(1745027116)]
        void set_ResizeImagesUsingValue(ref string p0);

        /// <summary>
        /// Force Document page dimensions to be equivalent to the integrated template backing it. 
        /// </summary>
        [DispId(1745027115)]
        bool get_ScaleDocumentToKfiTemplate();
        [DispId(1745027115)]
        void set_ScaleDocumentToKfiTemplate(ref bool p0);
        
        /// <summary>
        /// Identify pages with just backgrounds of different colours where the physical colour detected is all of the same shade
        /// </summary>
        [DispId(1745027114)]
        bool get_ImproveBlankColouredPageDeletion();
        [DispId(1745027114)]
        void set_ImproveBlankColouredPageDeletion(ref bool p0);

        /// <summary>
        /// Rotate images which coudld not be recognized if rotated 90 degrees
        /// </summary>
        [DispId(1745027113)]
        bool get_RecognitionRotate();
        [DispId(1745027113)]
        void set_RecognitionRotate(ref bool p0);
        
        /// <summary>
        /// Setting Stores an array of recognition routes
        /// </summary>
        [DispId(1745027112)]
        System.Array get_RecognitionRoutes();
        /// <summary>
        /// The array crosses COM as a SAFEARRAY. Its element type and rank are not fixed by this
        /// signature, so callers must match what the route expects.
        /// </summary>
        [DispId(1745027112)]
        void set_RecognitionRoutes(ref System.Array p0);

        /// <summary>
        /// Setting referred to by Kofax Import Connectors routes to expose the batch header properties of this batch to that connector
        /// </summary>
        [DispId(1745027111)]
        string get_BatchHeaderStartBatchDocIDAt();
        [DispId(1745027111)]
        void set_BatchHeaderStartBatchDocIDAt(ref string p0);
        
        /// <summary>
        /// Setting referred to by Kofax Import Connectors routes to expose the batch header properties of this batch to that connector
        /// </summary>
        [DispId(1745027110)]
        string get_BatchHeaderLastBatchDocID();
        [DispId(1745027110)]
        void set_BatchHeaderLastBatchDocID(ref string p0);

        /// <summary>
        /// Folder to read email from on the IMAP server
        /// </summary>
        [DispId(1745027109)]
        string get_ImapMailbox();
        [DispId(1745027109)]
        void set_ImapMailbox(ref string p0);
        
        /// <summary>
        /// Repair involved barcoded images before entering barcode recognition to have a better chance at detecting barcodes on complicated images
        /// </summary>
        [DispId(1745027108)]
        bool get_UseBarcodeAutoRepairImage();
        [DispId(1745027108)]
        void set_UseBarcodeAutoRepairImage(ref bool p0);

        /// <summary>
        /// Luminance value
        /// </summary>
        [DispId(1745027107)]
        int get_JpegLuminance();
        [DispId(1745027107)]
        void set_JpegLuminance(ref int p0);

        /// <summary>
        /// Chrominance value
        /// </summary>
        [DispId(1745027106)]
        int get_JpegChrominance();
        [DispId(1745027106)]
        void set_JpegChrominance(ref int p0);
        
        /// <summary>
        /// Use the enhanced automatic rotation
        /// </summary>
        [DispId(1745027105)]
        bool get_UseAutoRotateEnhanced();
        [DispId(1745027105)]
        void set_UseAutoRotateEnhanced(ref bool p0);
        
        /// <summary>
        /// Folder on the IMAP server to move read email to
        /// </summary>
        [DispId(1745027104)]
        string get_ImapMoveToMailbox();
        [DispId(1745027104)]
        void set_ImapMoveToMailbox(ref string p0);
        
        /// <summary>
        /// Setting to invoke KFI Exception File output in this route
        /// </summary>
        [DispId(1745027103)]
        KfiExceptionFiles get_KfiExceptionOutput();
        [DispId(1745027103)]
        void set_KfiExceptionOutput(ref KfiExceptionFiles p0);
        
        /// <summary>
        /// AutoCrop is the Fill percentage needed to be "filled" before the image is considered visibly useful.
        /// </summary>
        [DispId(1745027102)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_AutoCropBorderMinimumFillPercent();
        /// <summary>
        /// This is also CURRENCY marshalled, so the percentage keeps at most four decimal places.
        /// </summary>
        [DispId(1745027102)]
        void set_AutoCropBorderMinimumFillPercent([MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        
        /// <summary>
        /// Maximum number of files found in a folder to work with an import folder command
        /// </summary>
        [DispId(1745027101)]
        int get_ImportFolderFileCacheLimit();
        [DispId(1745027101)]
        void set_ImportFolderFileCacheLimit(ref int p0);
        
        /// <summary>
        /// Enable postpone or ignore after a schedule or if scheduler is disabled. 
        /// </summary>
        [DispId(1745027100)]
        RouteSchedule_Enum get_RouteScheduleMode();
        [DispId(1745027100)]
        void set_RouteScheduleMode(ref RouteSchedule_Enum p0);

        /// <summary>
        /// The schedules defining the postpone or ignore functionality
        /// </summary>
        [DispId(1745027099)]
        System.Array get_RouteSchedules();
        /// <summary>
        /// The schedules only matter together with RouteScheduleMode, which decides whether a
        /// schedule postpones or ignores work.
        /// </summary>
        [DispId(1745027099)]
        void set_RouteSchedules(ref System.Array p0);

        /// <summary>
        /// An action to select for handling an unsupported file
        /// </summary>
        [DispId(1745027098)]
        UnsupportedFileActions get_ImportUnsupportedFileAction();
        [DispId(1745027098)]
        void set_ImportUnsupportedFileAction(ref UnsupportedFileActions p0);

        /// <summary>
        /// Use an uncompressed output file for colour and grayscale images.
        /// </summary>
        [DispId(1745027097)]
        bool get_UseUncompressedColourPages();
        [DispId(1745027097)]
        void set_UseUncompressedColourPages(ref bool p0);
        
        /// <summary>
        /// True if the limit warning has been given / we can give it.
        /// </summary>
        [DispId(1745027095)]
        bool get_SentLimitWarning();
        [DispId(1745027095)]
        void set_SentLimitWarning(ref bool p0);

        /// <summary>
        /// A collection of render profiles that can be selected for outputting the pages of this input
        /// </summary>
        [DispId(1745027094)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RenderProfile_Collection get_InputRenderProfiles();
        [DispId(1745027094)]
        void set_InputRenderProfiles([MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Collection p0);

        /// <summary>
        /// A related parent collection for routes
        /// </summary>
        [DispId(1745027093)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Routing_Collection get_Parent();
        /// <summary>
        /// Parent is an interface reference to the owning collection. Setting it re-parents the
        /// route object only; it does not move the route between stored collections.
        /// </summary>
        [DispId(1745027093)]
        void set_Parent([MarshalAs(UnmanagedType.Interface)] ref Routing_Collection p0);
        
        /// <summary>
        /// Unloads the actual data if loaded
        /// </summary>
        [DispId(1610809525)]
        void Unload();
        
        /// <summary>
        /// Loads array setting collections by name
        /// </summary>
        [DispId(1745027089)]
        System.Array get_IGalvelorSettings_ArraySetting(string setting_name);

        /// <summary>
        /// Array ad-hoc settings have no property setter. Writes go through this separate method
        /// with its own DispId, so a put on the array getter's DispId has no counterpart.
        /// </summary>
        [DispId(1610809526)]
        void IGalvelorSettings_SaveArraySetting(
                        string setting_name, 
                        ref System.Array setting_value);
        
        /// <summary>
        /// Loads boolean setting collections by name
        /// </summary>
        [DispId(1745027088)]
        bool get_IGalvelorSettings_BooleanSetting(string setting_name);
        /// <summary>
        /// Ad-hoc settings are keyed by setting_name, which is passed by value, while the value
        /// itself is passed by ref. The getter and setter of each type share a DispId, so one name
        /// read as one type and written as another uses separate properties.
        /// </summary>
        [DispId(1745027088)]
        void set_IGalvelorSettings_BooleanSetting(
                        string setting_name, 
                        ref bool p1);
        
        /// <summary>
        /// Loads currency setting collections by name
        /// </summary>
        [DispId(1745027087)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting(string setting_name);
        /// <summary>
        /// The value is CURRENCY marshalled, so only four decimal places are kept, in the same way
        /// as the fixed decimal properties.
        /// </summary>
        [DispId(1745027087)]
        void set_IGalvelorSettings_CurrencySetting(
                        string setting_name, 
                        [MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        
        /// <summary>
        /// Loads date setting collections by name
        /// </summary>
        [DispId(1745027086)]
        System.DateTime get_IGalvelorSettings_DateSetting(string setting_name);
        /// <summary>
        /// System.DateTime crosses COM as an OLE DATE, which is a double, so precision finer than
        /// about a millisecond is not guaranteed.
        /// </summary>
        [DispId(1745027086)]
        void set_IGalvelorSettings_DateSetting(
                        string setting_name, 
                        ref System.DateTime p1);
        
        /// <summary>
        /// Loads double setting collections by name
        /// </summary>
        [DispId(1745027085)]
        double get_IGalvelorSettings_DoubleSetting(string setting_name);

        [DispId(1745027085)]
        void set_IGalvelorSettings_DoubleSetting(
                        string setting_name, 
                        ref double p1);
        
        /// <summary>
        /// Loads encrypted setting collections by name
        /// </summary>
        [DispId(1745027084)]
        string get_IGalvelorSettings_EncryptedSetting(string setting_name);
        /// <summary>
        /// The plain text goes in and comes out through these accessors. Any encryption of the
        /// stored value happens on the COM side.
        /// </summary>
        [DispId(1745027084)]
        void set_IGalvelorSettings_EncryptedSetting(
                        string setting_name, 
                        ref string p1);
        
        /// <summary>
        /// Loads long setting collections by name
        /// </summary>
        [DispId(1745027083)]
        int get_IGalvelorSettings_LongSetting(string setting_name);
        /// <summary>
        /// A "Long" here is a 32-bit COM long and maps to C# int, so values above 2,147,483,647 do
        /// not fit.
        /// </summary>
        [DispId(1745027083)]
        void set_IGalvelorSettings_LongSetting(
                        string setting_name, 
                        ref int p1);
        
        /// <summary>
        /// Loads multiline setting collections by name
        /// </summary>
        [DispId(1745027082)]
        string get_IGalvelorSettings_MultiLineSetting(string setting_name);
        [DispId(1745027082)]
        void set_IGalvelorSettings_MultiLineSetting(
                        string setting_name, 
                        ref string p1);
        
        /// <summary>
        /// Loads path setting collections by name
        /// </summary>
        [DispId(1745027081)]
        string get_IGalvelorSettings_PathSetting(string setting_name);
        [DispId(1745027081)]
        void set_IGalvelorSettings_PathSetting(
                        string setting_name, 
                        ref string p1);
        
        /// <summary>
        /// Loads string setting collections by name
        /// </summary>
        [DispId(1745027080)]
        string get_IGalvelorSettings_StringSetting(string setting_name);
        [DispId(1745027080)]
        void set_IGalvelorSettings_StringSetting(
                        string setting_name, 
                        ref string p1);
    }
}
