/*
 * Declares the managed view of a dual COM interface for an upload definition, so .NET code can
 * call the COM object either through its vtable or by DispId through IDispatch. Each COM property
 * appears as a get_/set_ method pair that shares one DispId, and indexed or keyed properties take
 * their index or name ahead of the value. Plain methods such as Delete, Load, Save, CopyTo, Unload
 * and IGalvelorSettings_SaveArraySetting use DispIds from a separate numeric range. Values change
 * form at the boundary: string becomes BSTR, bool becomes VARIANT_BOOL, int becomes a 32-bit Long,
 * decimal becomes CURRENCY where marked, DateTime becomes DATE and System.Array becomes SAFEARRAY.
 * Calls only work if every GUID, DispId, signature and the declaration order match the registered
 * type library.
 */
namespace ZenviVia {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with the GUID below makes the runtime QueryInterface the COM object for this IID
    /// rather than build a managed implementation. No InterfaceTypeAttribute is given, so the
    /// interface is treated as dual and early-bound calls go to vtable slots in declaration order.
    /// Reordering, inserting or removing any member shifts every later slot, and calls then reach
    /// the wrong COM method. The type-library flags say the interface is dual, callable through
    /// IDispatch, hidden from browsers and closed to members added at run time.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("5AABDA13-E245-44E2-92C3-75B8A9E56429")]
    public interface _Upload_Class {
        
        /// <summary>
        /// Delete and the other void methods return only an HRESULT. Interop turns a failure
        /// HRESULT into a thrown exception, usually COMException, so a failed call raises an
        /// exception here rather than returning a status.
        /// </summary>
        [DispId(1610809494)]
        void Delete();
        
        /// <summary>
        /// Load and Save give two separate failure signals. A false VARIANT_BOOL result comes back
        /// as false, while a failure HRESULT throws, so callers must check the return value and
        /// also catch the exception.
        /// </summary>
        [DispId(1610809495)]
        bool Load();
        
        [DispId(1610809496)]
        bool Save();
        
        /// <summary>
        /// The getter and setter share DispId 1745027220, which is how IDispatch pairs them as the
        /// propget and propput of one property. Late-bound callers look the property up by that id,
        /// so the two copies must stay equal to each other and to the type library.
        /// </summary>
        [DispId(1745027220)]
        bool get_isLoaded();
        
        /// <summary>
        /// The new value is passed by reference because the type library declares it ByRef. A ref
        /// parameter with no direction attributes is marshalled both ways, so whatever the COM side
        /// leaves in it is copied into the caller's variable after the call.
        /// </summary>
        [DispId(1745027220)]
        void set_isLoaded(ref bool pp1);
        
        [DispId(1745027219)]
        bool get_AutoLoad();
        
        [DispId(1745027219)]
        void set_AutoLoad(ref bool pp1);
        
        [DispId(1745027218)]
        bool get_AutoSave();
        
        [DispId(1745027218)]
        void set_AutoSave(ref bool pp1);
        
        /// <summary>
        /// MarshalAs Interface wraps the returned interface pointer in a runtime callable wrapper
        /// typed as SettingsStore_Class. A null pointer comes back as null, so callers should test
        /// the result before using it.
        /// </summary>
        [DispId(1745027217)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// In and Out together send the caller's SettingsStore_Class reference to the COM side and
        /// copy back whatever reference the callee leaves in the argument. The caller's variable
        /// can therefore point at a different wrapper after the call.
        /// </summary>
        [DispId(1745027217)]
        void set_SettingsStore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class pp1);
        
        /// <summary>
        /// Strings cross as BSTRs and are converted to managed strings, and a null BSTR arrives as
        /// null. Callers should treat the Name getter and the other string getters as possibly
        /// returning null rather than an empty string.
        /// </summary>
        [DispId(1745027216)]
        string get_Name();
        
        [DispId(1745027216)]
        void set_Name(ref string pp1);
        
        /// <summary>
        /// target_upload is an in/out interface argument, so the COM side receives the caller's
        /// Upload_Class and may replace it with another object through the same variable. Success
        /// comes back as the bool return value, and a failure HRESULT throws instead.
        /// </summary>
        [DispId(1610809497)]
        bool CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Upload_Class target_upload);
        
        [DispId(1745027214)]
        string get_Notes();
        
        [DispId(1745027214)]
        void set_Notes(ref string pp1);
        
        /// <summary>
        /// Every int in this interface is a 32-bit COM Long, so values such as the field count
        /// override and the delay interval must fit in Int32. The largest value that can be sent is
        /// 2147483647.
        /// </summary>
        [DispId(1745027213)]
        int get_InputFieldCountOverride();
        
        [DispId(1745027213)]
        void set_InputFieldCountOverride(ref int pp1);
        
        [DispId(1745027212)]
        int get_DelayInterval();
        
        [DispId(1745027212)]
        void set_DelayInterval(ref int pp1);
        
        [DispId(1745027211)]
        int get_KfiFileIndex();
        
        [DispId(1745027211)]
        void set_KfiFileIndex(ref int pp1);
        
        [DispId(1745027210)]
        string get_ConvertFileFormatTo();
        
        [DispId(1745027210)]
        void set_ConvertFileFormatTo(ref string pp1);
        
        [DispId(1745027209)]
        string get_OcrEngine();
        
        [DispId(1745027209)]
        void set_OcrEngine(ref string pp1);
        
        [DispId(1745027208)]
        int get_PdfImportResolutionMin();
        
        [DispId(1745027208)]
        void set_PdfImportResolutionMin(ref int pp1);
        
        [DispId(1745027207)]
        int get_PdfImportResolutionMax();
        
        [DispId(1745027207)]
        void set_PdfImportResolutionMax(ref int pp1);
        
        [DispId(1745027206)]
        string get_ImportPdfColourConversion();
        
        [DispId(1745027206)]
        void set_ImportPdfColourConversion(ref string pp1);
        
        [DispId(1745027205)]
        string get_FieldDelimiter();
        
        [DispId(1745027205)]
        void set_FieldDelimiter(ref string pp1);
        
        /// <summary>
        /// Indexed properties take Index first. The setter puts the index first and the value last,
        /// because a COM property put passes the new value as its final argument. The range Index
        /// may take is decided by the COM implementation, not by this declaration.
        /// </summary>
        [DispId(1745027204)]
        string get_OLD_DocuShareFieldLength(ref int Index);
        
        /// <summary>
        /// Both arguments are ref, so a call such as set_OLD_DocuShareFieldLength(ref i, ref s)
        /// with i = 3 sends slot 3 and value s, and either variable may be overwritten on return.
        /// The field length is typed as a string here, so numbers must be passed as text.
        /// </summary>
        [DispId(1745027204)]
        void set_OLD_DocuShareFieldLength(ref int Index, ref string pp1);
        
        /// <summary>
        /// Indexed bool properties follow the same pattern as the indexed string ones above: ref
        /// Index first, then the VARIANT_BOOL value last in the setter.
        /// </summary>
        [DispId(1745027203)]
        bool get_OLD_DocuShareFieldMandatory(ref int Index);
        
        [DispId(1745027203)]
        void set_OLD_DocuShareFieldMandatory(ref int Index, ref bool pp1);
        
        [DispId(1745027202)]
        string get_OLD_DocuShareFieldName(ref int Index);
        
        [DispId(1745027202)]
        void set_OLD_DocuShareFieldName(ref int Index, ref string pp1);
        
        [DispId(1745027201)]
        string get_OLD_DocuShareFieldType(ref int Index);
        
        [DispId(1745027201)]
        void set_OLD_DocuShareFieldType(ref int Index, ref string pp1);
        
        [DispId(1745027200)]
        string get_OLD_DocuShareObjectType();
        
        [DispId(1745027200)]
        void set_OLD_DocuShareObjectType(ref string pp1);
        
        [DispId(1745027199)]
        string get_EDRMSTab();
        
        [DispId(1745027199)]
        void set_EDRMSTab(ref string pp1);
        
        [DispId(1745027198)]
        bool get_HaltOnError();
        
        [DispId(1745027198)]
        void set_HaltOnError(ref bool pp1);
        
        /// <summary>
        /// The index and the value of this indexed property are both ref Int32. In the setter, as
        /// with the other indexed setters, the index is the first argument and the value is the
        /// last.
        /// </summary>
        [DispId(1745027197)]
        int get_OLD_InputFieldNumber(ref int Index);
        
        [DispId(1745027197)]
        void set_OLD_InputFieldNumber(ref int Index, ref int pp1);
        
        [DispId(1745027196)]
        string get_OLD_Objective63FieldName(ref int Index);
        
        [DispId(1745027196)]
        void set_OLD_Objective63FieldName(ref int Index, ref string pp1);
        
        [DispId(1745027195)]
        string get_OLD_Objective63FieldType(ref int Index);
        
        [DispId(1745027195)]
        void set_OLD_Objective63FieldType(ref int Index, ref string pp1);
        
        [DispId(1745027194)]
        string get_OLD_Objective63FieldLength(ref int Index);
        
        [DispId(1745027194)]
        void set_OLD_Objective63FieldLength(ref int Index, ref string pp1);
        
        [DispId(1745027193)]
        bool get_OLD_Objective63FieldMandatory(ref int Index);
        
        [DispId(1745027193)]
        void set_OLD_Objective63FieldMandatory(ref int Index, ref bool pp1);
        
        [DispId(1745027192)]
        string get_Objective63Server();
        
        [DispId(1745027192)]
        void set_Objective63Server(ref string pp1);
        
        [DispId(1745027191)]
        string get_Objective63Userid();
        
        [DispId(1745027191)]
        void set_Objective63Userid(ref string pp1);
        
        [DispId(1745027190)]
        string get_Objective63Password();
        
        [DispId(1745027190)]
        void set_Objective63Password(ref string pp1);
        
        /// <summary>
        /// Objective63Port is declared as a string, unlike SmtpPort further down, which is an int.
        /// The same kind of value therefore travels as text such as "8080" here and as a number
        /// there.
        /// </summary>
        [DispId(1745027189)]
        string get_Objective63Port();
        
        [DispId(1745027189)]
        void set_Objective63Port(ref string pp1);
        
        [DispId(1745027188)]
        string get_OLD_Objective63DocType();
        
        [DispId(1745027188)]
        void set_OLD_Objective63DocType(ref string pp1);
        
        [DispId(1745027187)]
        string get_OLD_Objective70FieldName(ref int Index);
        
        [DispId(1745027187)]
        void set_OLD_Objective70FieldName(ref int Index, ref string pp1);
        
        [DispId(1745027186)]
        string get_OLD_Objective70FieldType(ref int Index);
        
        [DispId(1745027186)]
        void set_OLD_Objective70FieldType(ref int Index, ref string pp1);
        
        [DispId(1745027185)]
        string get_OLD_Objective70FieldLength(ref int Index);
        
        [DispId(1745027185)]
        void set_OLD_Objective70FieldLength(ref int Index, ref string pp1);
        
        [DispId(1745027184)]
        bool get_OLD_Objective70FieldMandatory(ref int Index);
        
        [DispId(1745027184)]
        void set_OLD_Objective70FieldMandatory(ref int Index, ref bool pp1);
        
        [DispId(1745027183)]
        string get_Objective70Server();
        
        [DispId(1745027183)]
        void set_Objective70Server(ref string pp1);
        
        [DispId(1745027182)]
        string get_Objective70Userid();
        
        [DispId(1745027182)]
        void set_Objective70Userid(ref string pp1);
        
        [DispId(1745027181)]
        string get_Objective70Password();
        
        [DispId(1745027181)]
        void set_Objective70Password(ref string pp1);
        
        [DispId(1745027180)]
        string get_Objective70Port();
        
        [DispId(1745027180)]
        void set_Objective70Port(ref string pp1);
        
        [DispId(1745027179)]
        string get_OLD_Objective70DocType();
        
        [DispId(1745027179)]
        void set_OLD_Objective70DocType(ref string pp1);
        
        [DispId(1745027178)]
        string get_OdbcCopyToPath();
        
        [DispId(1745027178)]
        void set_OdbcCopyToPath(ref string pp1);
        
        [DispId(1745027177)]
        string get_OdbcPreUploadRunCommand();
        
        [DispId(1745027177)]
        void set_OdbcPreUploadRunCommand(ref string pp1);
        
        [DispId(1745027176)]
        string get_OdbcRunCommand();
        
        [DispId(1745027176)]
        void set_OdbcRunCommand(ref string pp1);
        
        /// <summary>
        /// OdbcApplicationState, like RunCommandApplicationState below, is a plain int rather than
        /// an enum. No managed type restricts which numbers may be set, so any Int32 is passed
        /// through unchanged.
        /// </summary>
        [DispId(1745027175)]
        int get_OdbcApplicationState();
        
        [DispId(1745027175)]
        void set_OdbcApplicationState(ref int pp1);
        
        [DispId(1745027174)]
        string get_PreUploadRunCommand();
        
        [DispId(1745027174)]
        void set_PreUploadRunCommand(ref string pp1);
        
        [DispId(1745027173)]
        string get_PostUploadRunCommand();
        
        [DispId(1745027173)]
        void set_PostUploadRunCommand(ref string pp1);
        
        [DispId(1745027172)]
        int get_RunCommandApplicationState();
        
        [DispId(1745027172)]
        void set_RunCommandApplicationState(ref int pp1);
        
        [DispId(1745027171)]
        bool get_OLD_OdbcRunAsSecondUpload();
        
        [DispId(1745027171)]
        void set_OLD_OdbcRunAsSecondUpload(ref bool pp1);
        
        [DispId(1745027170)]
        string get_OdbcDSN();
        
        [DispId(1745027170)]
        void set_OdbcDSN(ref string pp1);
        
        [DispId(1745027169)]
        string get_OdbcPassword();
        
        [DispId(1745027169)]
        void set_OdbcPassword(ref string pp1);
        
        [DispId(1745027168)]
        string get_OdbcSQLStatement();
        
        [DispId(1745027168)]
        void set_OdbcSQLStatement(ref string pp1);
        
        [DispId(1745027167)]
        string get_InputTextFile();
        
        [DispId(1745027167)]
        void set_InputTextFile(ref string pp1);
        
        [DispId(1745027166)]
        string get_OdbcUserID();
        
        [DispId(1745027166)]
        void set_OdbcUserID(ref string pp1);
        
        [DispId(1745027165)]
        string get_OdbcConnectionStringSuffix();
        
        [DispId(1745027165)]
        void set_OdbcConnectionStringSuffix(ref string pp1);
        
        [DispId(1745027164)]
        bool get_UseOdbcTransaction();
        
        [DispId(1745027164)]
        void set_UseOdbcTransaction(ref bool pp1);
        
        [DispId(1745027163)]
        string get_TRIMDatabaseName();
        
        [DispId(1745027163)]
        void set_TRIMDatabaseName(ref string pp1);
        
        [DispId(1745027162)]
        string get_TRIMContainerRecordTypeName();
        
        [DispId(1745027162)]
        void set_TRIMContainerRecordTypeName(ref string pp1);
        
        [DispId(1745027161)]
        bool get_TrimBypassDocumentUpload();
        
        [DispId(1745027161)]
        void set_TrimBypassDocumentUpload(ref bool pp1);
        
        [DispId(1745027160)]
        bool get_TrimCreateMissingContainers();
        
        [DispId(1745027160)]
        void set_TrimCreateMissingContainers(ref bool pp1);
        
        /// <summary>
        /// Enum-typed properties cross as their underlying integer. An out-of-range value cast into
        /// TrimSdkBitnesses is passed through unchanged instead of being rejected, so any value
        /// sent must also be valid in the COM enum.
        /// </summary>
        [DispId(1745027159)]
        TrimSdkBitnesses get_TrimSdkBitness();
        
        [DispId(1745027159)]
        void set_TrimSdkBitness(ref TrimSdkBitnesses pp1);
        
        [DispId(1745027158)]
        bool get_TrimAttachDocumentToRecord();
        
        [DispId(1745027158)]
        void set_TrimAttachDocumentToRecord(ref bool pp1);
        
        /// <summary>
        /// The TRIM, PowerDOCS, WorkSite8X, EzeArchive and SMTP field groups repeat the name, type,
        /// length and mandatory indexed quartet shown for DocuShare and Objective63. Each member of
        /// a group has its own DispId, and the index order is the same in every group.
        /// </summary>
        [DispId(1745027157)]
        string get_OLD_TRIMFieldLength(ref int Index);
        
        [DispId(1745027157)]
        void set_OLD_TRIMFieldLength(ref int Index, ref string pp1);
        
        [DispId(1745027156)]
        bool get_OLD_TRIMFieldMandatory(ref int Index);
        
        [DispId(1745027156)]
        void set_OLD_TRIMFieldMandatory(ref int Index, ref bool pp1);
        
        [DispId(1745027155)]
        string get_OLD_TRIMFieldName(ref int Index);
        
        [DispId(1745027155)]
        void set_OLD_TRIMFieldName(ref int Index, ref string pp1);
        
        [DispId(1745027154)]
        string get_OLD_TRIMFieldType(ref int Index);
        
        [DispId(1745027154)]
        void set_OLD_TRIMFieldType(ref int Index, ref string pp1);
        
        [DispId(1745027153)]
        string get_OLD_TRIMObjectType();
        
        [DispId(1745027153)]
        void set_OLD_TRIMObjectType(ref string pp1);
        
        [DispId(1745027152)]
        bool get_ReverseFile();
        
        [DispId(1745027152)]
        void set_ReverseFile(ref bool pp1);
        
        [DispId(1745027151)]
        string get_OLD_PowerDOCSAPPID();
        
        [DispId(1745027151)]
        void set_OLD_PowerDOCSAPPID(ref string pp1);
        
        [DispId(1745027150)]
        string get_OLD_PowerDOCSFieldName(ref int Index);
        
        [DispId(1745027150)]
        void set_OLD_PowerDOCSFieldName(ref int Index, ref string pp1);
        
        [DispId(1745027149)]
        string get_OLD_PowerDOCSFieldType(ref int Index);
        
        [DispId(1745027149)]
        void set_OLD_PowerDOCSFieldType(ref int Index, ref string pp1);
        
        [DispId(1745027148)]
        string get_OLD_PowerDOCSFieldLength(ref int Index);
        
        [DispId(1745027148)]
        void set_OLD_PowerDOCSFieldLength(ref int Index, ref string pp1);
        
        [DispId(1745027147)]
        bool get_OLD_PowerDOCSFieldMandatory(ref int Index);
        
        [DispId(1745027147)]
        void set_OLD_PowerDOCSFieldMandatory(ref int Index, ref bool pp1);
        
        [DispId(1745027146)]
        string get_OLD_Worksite8X_Database();
        
        [DispId(1745027146)]
        void set_OLD_Worksite8X_Database(ref string pp1);
        
        [DispId(1745027145)]
        string get_OLD_WorkSite8XDocType();
        
        [DispId(1745027145)]
        void set_OLD_WorkSite8XDocType(ref string pp1);
        
        [DispId(1745027144)]
        string get_OLD_WorkSite8XFieldName(ref int Index);
        
        [DispId(1745027144)]
        void set_OLD_WorkSite8XFieldName(ref int Index, ref string pp1);
        
        [DispId(1745027143)]
        string get_OLD_WorkSite8XFieldType(ref int Index);
        
        [DispId(1745027143)]
        void set_OLD_WorkSite8XFieldType(ref int Index, ref string pp1);
        
        [DispId(1745027142)]
        string get_OLD_WorkSite8XFieldLength(ref int Index);
        
        [DispId(1745027142)]
        void set_OLD_WorkSite8XFieldLength(ref int Index, ref string pp1);
        
        [DispId(1745027141)]
        bool get_OLD_WorkSite8XFieldMandatory(ref int Index);
        
        [DispId(1745027141)]
        void set_OLD_WorkSite8XFieldMandatory(ref int Index, ref bool pp1);
        
        /// <summary>
        /// ChainToUpload is stored as a plain string. Nothing in this declaration checks that the
        /// string names an existing upload, so any text is accepted at the interface level.
        /// </summary>
        [DispId(1745027140)]
        string get_ChainToUpload();
        
        [DispId(1745027140)]
        void set_ChainToUpload(ref string pp1);
        
        [DispId(1745027139)]
        string get_MapInputFieldNamesTo();
        
        [DispId(1745027139)]
        void set_MapInputFieldNamesTo(ref string pp1);
        
        [DispId(1745027138)]
        string get_OLD_EzeArchiveFieldName(ref int Index);
        
        [DispId(1745027138)]
        void set_OLD_EzeArchiveFieldName(ref int Index, ref string pp1);
        
        [DispId(1745027137)]
        string get_OLD_EzeArchiveFieldType(ref int Index);
        
        [DispId(1745027137)]
        void set_OLD_EzeArchiveFieldType(ref int Index, ref string pp1);
        
        [DispId(1745027136)]
        string get_OLD_EzeArchiveFieldLength(ref int Index);
        
        [DispId(1745027136)]
        void set_OLD_EzeArchiveFieldLength(ref int Index, ref string pp1);
        
        [DispId(1745027135)]
        bool get_OLD_EzeArchiveFieldMandatory(ref int Index);
        
        [DispId(1745027135)]
        void set_OLD_EzeArchiveFieldMandatory(ref int Index, ref bool pp1);
        
        [DispId(1745027134)]
        string get_OLD_SMTPFieldName(ref int Index);
        
        [DispId(1745027134)]
        void set_OLD_SMTPFieldName(ref int Index, ref string pp1);
        
        [DispId(1745027133)]
        string get_OLD_SMTPFieldType(ref int Index);
        
        [DispId(1745027133)]
        void set_OLD_SMTPFieldType(ref int Index, ref string pp1);
        
        [DispId(1745027132)]
        string get_OLD_SMTPFieldLength(ref int Index);
        
        [DispId(1745027132)]
        void set_OLD_SMTPFieldLength(ref int Index, ref string pp1);
        
        [DispId(1745027131)]
        bool get_OLD_SMTPFieldMandatory(ref int Index);
        
        [DispId(1745027131)]
        void set_OLD_SMTPFieldMandatory(ref int Index, ref bool pp1);
        
        [DispId(1745027130)]
        string get_SmtpServer();
        
        [DispId(1745027130)]
        void set_SmtpServer(ref string pp1);
        
        [DispId(1745027129)]
        string get_SmtpUserID();
        
        [DispId(1745027129)]
        void set_SmtpUserID(ref string pp1);
        
        [DispId(1745027128)]
        string get_SmtpPassword();
        
        [DispId(1745027128)]
        void set_SmtpPassword(ref string pp1);
        
        [DispId(1745027127)]
        bool get_SmtpAttachDocument();
        
        [DispId(1745027127)]
        void set_SmtpAttachDocument(ref bool pp1);
        
        /// <summary>
        /// SmtpPort is a 32-bit int, so a port such as 587 is passed as a number, not as text like
        /// the Objective ports above.
        /// </summary>
        [DispId(1745027126)]
        int get_SmtpPort();
        
        [DispId(1745027126)]
        void set_SmtpPort(ref int pp1);
        
        /// <summary>
        /// EmailAuthMethods and EmailSecurityTypes marshal as integers in the same way as
        /// TrimSdkBitnesses. The managed enum values must therefore line up with the COM enums.
        /// </summary>
        [DispId(1745027125)]
        EmailAuthMethods get_SmtpAuthMethod();
        
        [DispId(1745027125)]
        void set_SmtpAuthMethod(ref EmailAuthMethods pp1);
        
        [DispId(1745027124)]
        EmailSecurityTypes get_SmtpSecurityType();
        
        [DispId(1745027124)]
        void set_SmtpSecurityType(ref EmailSecurityTypes pp1);
        
        [DispId(1745027123)]
        string get_OLD_SMTPSendersName();
        
        [DispId(1745027123)]
        void set_OLD_SMTPSendersName(ref string pp1);
        
        [DispId(1745027122)]
        string get_OLD_SMTPReplyAddress();
        
        [DispId(1745027122)]
        void set_OLD_SMTPReplyAddress(ref string pp1);
        
        [DispId(1745027121)]
        bool get_OLD_SMTPReturnReceipt();
        
        [DispId(1745027121)]
        void set_OLD_SMTPReturnReceipt(ref bool pp1);
        
        [DispId(1745027120)]
        bool get_EmailErrorReport();
        
        [DispId(1745027120)]
        void set_EmailErrorReport(ref bool pp1);
        
        [DispId(1745027119)]
        string get_ErrorEmailAddress();
        
        [DispId(1745027119)]
        void set_ErrorEmailAddress(ref string pp1);
        
        [DispId(1745027118)]
        bool get_UsePdfA();
        
        [DispId(1745027118)]
        void set_UsePdfA(ref bool pp1);
        
        [DispId(1745027117)]
        string get_OcrLanguage();
        
        [DispId(1745027117)]
        void set_OcrLanguage(ref string pp1);
        
        [DispId(1745027116)]
        bool get_KeepUploadFile();
        
        [DispId(1745027116)]
        void set_KeepUploadFile(ref bool pp1);
        
        [DispId(1745027115)]
        bool get_KeepIndexFile();
        
        [DispId(1745027115)]
        void set_KeepIndexFile(ref bool pp1);
        
        [DispId(1745027114)]
        bool get_SingleLogFile();
        
        [DispId(1745027114)]
        void set_SingleLogFile(ref bool pp1);
        
        /// <summary>
        /// DocumentPathSource is an untyped int and DocumentPathValue is a separate string. The
        /// interface does not link the two, so setting one leaves the other unchanged.
        /// </summary>
        [DispId(1745027113)]
        int get_DocumentPathSource();
        
        [DispId(1745027113)]
        void set_DocumentPathSource(ref int pp1);
        
        [DispId(1745027112)]
        string get_DocumentPathValue();
        
        [DispId(1745027112)]
        void set_DocumentPathValue(ref string pp1);
        
        /// <summary>
        /// SourceType uses UploadSource_Enum, so its setter takes the enum by reference and
        /// marshals it as its underlying integer.
        /// </summary>
        [DispId(1745027111)]
        UploadSource_Enum get_SourceType();
        
        [DispId(1745027111)]
        void set_SourceType(ref UploadSource_Enum pp1);
        
        [DispId(1745027110)]
        string get_SourceFolder();
        
        [DispId(1745027110)]
        void set_SourceFolder(ref string pp1);
        
        [DispId(1745027109)]
        string get_SourceFilter();
        
        [DispId(1745027109)]
        void set_SourceFilter(ref string pp1);
        
        [DispId(1745027108)]
        string get_LogFolder();
        
        [DispId(1745027108)]
        void set_LogFolder(ref string pp1);
        
        [DispId(1745027107)]
        bool get_UseMarkup();
        
        [DispId(1745027107)]
        void set_UseMarkup(ref bool pp1);
        
        [DispId(1745027106)]
        string get_MarkupFontName();
        
        [DispId(1745027106)]
        void set_MarkupFontName(ref string pp1);
        
        /// <summary>
        /// UnmanagedType.Currency sends the decimal as a COM CURRENCY, a 64-bit integer scaled by
        /// 10000. A font size of 10.5 travels as 105000. Digits after the fourth decimal place are
        /// lost, and values too large for a 64-bit integer after scaling fail to convert.
        /// </summary>
        [DispId(1745027105)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal get_MarkupFontSize();
        
        /// <summary>
        /// The setter applies the same CURRENCY conversion in both directions. A value the COM side
        /// writes back is scaled down by 10000 into the caller's decimal.
        /// </summary>
        [DispId(1745027105)]
        void set_MarkupFontSize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] ref decimal pp1);
        
        [DispId(1745027104)]
        string get_MarkupText();
        
        [DispId(1745027104)]
        void set_MarkupText(ref string pp1);
        
        [DispId(1745027103)]
        int get_MarkupPage();
        
        [DispId(1745027103)]
        void set_MarkupPage(ref int pp1);
        
        [DispId(1745027102)]
        FontStyle_Enum get_MarkupFontStyle();
        
        [DispId(1745027102)]
        void set_MarkupFontStyle(ref FontStyle_Enum pp1);
        
        [DispId(1745027101)]
        JustificationPositions get_MarkupJustification();
        
        [DispId(1745027101)]
        void set_MarkupJustification(ref JustificationPositions pp1);
        
        /// <summary>
        /// The sort method, PDF version and justification properties all follow the same
        /// enum-by-reference pattern. Each value crosses as its integer.
        /// </summary>
        [DispId(1745027100)]
        UploadFieldSortMethods get_UploadFieldSortMethod();
        
        [DispId(1745027100)]
        void set_UploadFieldSortMethod(ref UploadFieldSortMethods pp1);
        
        /// <summary>
        /// The connection and command timeouts are plain Int32 values. Any limits on them, or the
        /// meaning of zero, depend on the COM implementation and are not expressed here.
        /// </summary>
        [DispId(1745027099)]
        int get_OdbcConnectionTimeout();
        
        [DispId(1745027099)]
        void set_OdbcConnectionTimeout(ref int pp1);
        
        [DispId(1745027098)]
        int get_OdbcCommandTimeout();
        
        [DispId(1745027098)]
        void set_OdbcCommandTimeout(ref int pp1);
        
        [DispId(1745027097)]
        PdfSpecVersions get_PdfSpecificationVersion();
        
        [DispId(1745027097)]
        void set_PdfSpecificationVersion(ref PdfSpecVersions pp1);
        
        /// <summary>
        /// With no MarshalAs, System.Array is marshalled as a SAFEARRAY of VARIANT. The element
        /// types and the lower bound come from the COM side, so callers should read bounds with
        /// GetLowerBound and GetUpperBound rather than assume zero.
        /// </summary>
        [DispId(1745027096)]
        System.Array get_PluginPropertyNames();
        
        [DispId(1745027096)]
        void set_PluginPropertyNames(ref System.Array pp1);
        
        /// <summary>
        /// Values are exposed as a separate array property from the names above. Each of the two
        /// arrays is read and written as a whole.
        /// </summary>
        [DispId(1745027095)]
        System.Array get_PluginPropertyValues();
        
        [DispId(1745027095)]
        void set_PluginPropertyValues(ref System.Array pp1);
        
        /// <summary>
        /// The system property names and values use the same SAFEARRAY-of-VARIANT marshalling as
        /// the plugin property arrays. They have their own DispIds.
        /// </summary>
        [DispId(1745027093)]
        System.Array get_PluginSystemPropertyNames();
        
        [DispId(1745027093)]
        void set_PluginSystemPropertyNames(ref System.Array pp1);
        
        [DispId(1745027092)]
        System.Array get_PluginSystemPropertyValues();
        
        [DispId(1745027092)]
        void set_PluginSystemPropertyValues(ref System.Array pp1);
        
        /// <summary>
        /// Unlike most getters here, this one takes four by-value inputs: a name, a default_value
        /// and two flags. The strings go in one direction only as BSTRs, so nothing is written back
        /// into the caller's variables.
        /// </summary>
        [DispId(1745027091)]
        string get_PluginSystemPropertyValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string property_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string default_value, [System.Runtime.InteropServices.InAttribute()] bool encrypted_value, [System.Runtime.InteropServices.InAttribute()] bool path_value);
        
        /// <summary>
        /// The setter repeats all four getter arguments and appends the new value as pp4. A COM
        /// property put takes the same parameters as its get, followed by the value. None of these
        /// parameters is ref.
        /// </summary>
        [DispId(1745027091)]
        void set_PluginSystemPropertyValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string property_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string default_value, [System.Runtime.InteropServices.InAttribute()] bool encrypted_value, [System.Runtime.InteropServices.InAttribute()] bool path_value, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pp4);
        
        [DispId(1745027090)]
        bool get_PluginUseGlobalConnection();
        
        [DispId(1745027090)]
        void set_PluginUseGlobalConnection(ref bool pp1);
        
        /// <summary>
        /// FieldCount is a separate Int32 property. This interface does not tie its value to the
        /// length of the Fields array.
        /// </summary>
        [DispId(1745027088)]
        int get_FieldCount();
        
        [DispId(1745027088)]
        void set_FieldCount(ref int pp1);
        
        /// <summary>
        /// SafeArray with VT_RECORD and SafeArrayUserDefinedSubType makes each element a
        /// FieldSettings_Type structure. The member layout of that structure must match the record
        /// in the type library, or converting the elements fails or misreads their members.
        /// </summary>
        [DispId(1745027087)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(FieldSettings_Type))]
        System.Array get_Fields();
        
        /// <summary>
        /// The Fields array is in/out. The caller's array is sent, and whatever array the COM side
        /// leaves in the argument replaces the caller's variable on return.
        /// </summary>
        [DispId(1745027087)]
        void set_Fields([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(FieldSettings_Type))] ref System.Array pp1);
        
        /// <summary>
        /// Unload uses an id from the method range even though it sits among the properties. Its
        /// vtable slot comes from this declaration position, so it has to stay between the Fields
        /// and Parent members.
        /// </summary>
        [DispId(1610809503)]
        void Unload();
        
        /// <summary>
        /// Parent is returned as an Uploads_Collection interface wrapper, and a null pointer
        /// arrives as null. The setter below passes the collection in/out in the same way as
        /// SettingsStore.
        /// </summary>
        [DispId(1745027085)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Uploads_Collection get_Parent();
        
        [DispId(1745027085)]
        void set_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Uploads_Collection pp1);
        
        /// <summary>
        /// The keyed array setting is read through this getter and written through
        /// IGalvelorSettings_SaveArraySetting below. That writer is a method with its own DispId,
        /// not a property put sharing this one.
        /// </summary>
        [DispId(1745027082)]
        System.Array get_IGalvelorSettings_ArraySetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// setting_name is sent in only, while setting_value is in/out. A SAFEARRAY the COM side
        /// changes or replaces is copied back into the caller's variable.
        /// </summary>
        [DispId(1610809504)]
        void IGalvelorSettings_SaveArraySetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array setting_value);
        
        /// <summary>
        /// The IGalvelorSettings_ members are keyed properties: setting_name selects the entry, and
        /// each setter takes that name first and the value last. The name crosses as a BSTR in one
        /// direction only.
        /// </summary>
        [DispId(1745027081)]
        bool get_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [DispId(1745027081)]
        void set_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pp2);
        
        /// <summary>
        /// The keyed currency setting uses the same CURRENCY conversion as MarkupFontSize, scaled
        /// by 10000 and keeping four decimal places, in both the getter and the in/out setter.
        /// </summary>
        [DispId(1745027080)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [DispId(1745027080)]
        void set_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] ref decimal pp2);
        
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, a double counting whole days plus a fraction
        /// of a day, so a fraction of .5 means noon. Precision finer than the DATE format can hold
        /// may be lost on the round trip.
        /// </summary>
        [DispId(1745027079)]
        System.DateTime get_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [DispId(1745027079)]
        void set_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.DateTime pp2);
        
        [DispId(1745027078)]
        double get_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [DispId(1745027078)]
        void set_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pp2);
        
        /// <summary>
        /// The encrypted, multi-line, path and plain string settings below share one shape, a name
        /// in and a string out. Only the DispId tells the COM side which kind of setting is being
        /// accessed.
        /// </summary>
        [DispId(1745027077)]
        string get_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [DispId(1745027077)]
        void set_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pp2);
        
        /// <summary>
        /// A COM Long is 32 bits wide, so LongSetting is declared with int and not the 64-bit C#
        /// long. Values outside the Int32 range cannot be stored through it.
        /// </summary>
        [DispId(1745027076)]
        int get_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [DispId(1745027076)]
        void set_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pp2);
        
        [DispId(1745027075)]
        string get_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [DispId(1745027075)]
        void set_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pp2);
        
        [DispId(1745027074)]
        string get_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [DispId(1745027074)]
        void set_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pp2);
        
        [DispId(1745027073)]
        string get_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [DispId(1745027073)]
        void set_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pp2);
    }
}
