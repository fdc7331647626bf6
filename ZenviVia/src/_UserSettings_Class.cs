/*
 * Declares a COM interface through which managed code calls an existing user-settings object. It
 * covers loading, saving and annotation import/export methods, plus a long run of typed settings,
 * each exposed as explicit get_/set_ accessor methods rather than C# properties. The runtime calls
 * members through the COM vtable in the order they are declared here, and through IDispatch by the
 * DispId on each member. A getter and its setter carry one shared DispId, so they act as the two
 * halves of one COM property. Setters take their value by ref. Strings cross as BSTRs, decimals as
 * Currency, DateTime as an automation date, and object-valued settings as COM interface pointers
 * wrapped in runtime callable wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    /// <summary>
    /// ComImport marks the interface as defined by COM, not implemented in managed code. When a COM
    /// object is cast to this type, the runtime calls QueryInterface with the Guid below, and a
    /// mismatch raises InvalidCastException. FDual means the object offers both a vtable and
    /// IDispatch, and no InterfaceType attribute overrides the dual default. Managed calls
    /// therefore bind to vtable slots by position after the seven IUnknown and IDispatch slots.
    /// Reordering, inserting or removing any member below shifts every later slot, so calls would
    /// reach the wrong COM method.
    /// </summary>
    [ComImport]
    [Guid("F07DE223-57CA-4B22-977D-36EDC70CC470")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _UserSettings_Class
    {
        /// <summary>
        /// The bool comes from the COM method's retval and crosses as VARIANT_BOOL. A failing
        /// HRESULT is not folded into this value: the runtime turns it into a COMException, so a
        /// false return and an exception are separate outcomes.
        /// </summary>
        [DispId(1610809615)]
        bool Load();
        /// <summary>
        /// This method has its own DispId, next to Load's. The declaration does not tie the two
        /// calls together, because the runtime forwards each one on its own, so any required order
        /// between Load and CompleteLoad is kept by the COM object.
        /// </summary>
        [DispId(1610809616)]
        bool CompleteLoad();
        /// <summary>
        /// save_all is an optional by-ref VARIANT_BOOL. Because the interface is ComImport, C# lets
        /// a caller write Save() and supplies a temporary holding false. If the caller passes its
        /// own variable, any value the callee writes back lands in that variable.
        /// </summary>
        [DispId(1610809617)]
        bool Save([In, Out, Optional, DefaultParameterValue(false)] ref bool save_all);
        /// <summary>
        /// Returns VARIANT_BOOL like Load. Its DispId sits in the same run as the other methods
        /// rather than the property run used by the accessors.
        /// </summary>
        [DispId(1610809619)]
        bool LoadAnnotations();
        /// <summary>
        /// The store is passed as a by-ref interface pointer, marshalled [In, Out]. After the call
        /// the runtime copies the callee's pointer back into the caller's variable, wrapping it in
        /// a runtime callable wrapper if it is a different object.
        /// </summary>
        [DispId(1610809623)]
        bool ExportAnnotationsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class target_store);
        /// <summary>
        /// This mirrors ExportAnnotationsTo, with the same by-ref SettingsStore_Class marshalling.
        /// The two methods differ only in DispId and vtable slot, so swapping their declaration
        /// order would silently swap which one runs.
        /// </summary>
        [DispId(1610809624)]
        bool ImportAnnotationsFrom([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class source_store);

        /// <summary>
        /// The getter returns a BSTR that the runtime converts to a managed string and frees. It
        /// shares its DispId with set_WindowsLoginName below, and IDispatch tells them apart by
        /// invoke kind, property get versus property put.
        /// </summary>
        [DispId(1745027338)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_WindowsLoginName();
        /// <summary>
        /// The value travels as a pointer to a BSTR and is copied back after the call, so the
        /// caller's variable may change. C# also allows omitting ref on ComImport members, in which
        /// case a temporary is passed and any written-back value is discarded.
        /// </summary>
        [DispId(1745027338)]
        void set_WindowsLoginName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// This is the same BSTR get/set shape as WindowsLoginName. Every string accessor below
        /// that carries MarshalAs BStr follows this pattern.
        /// </summary>
        [DispId(1745027336)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AuditDirectory();
        [DispId(1745027336)]
        void set_AuditDirectory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// A bool with no MarshalAs on a COM interface marshals as VARIANT_BOOL, a 16-bit value
        /// where true is -1 and false is 0. The runtime converts in both directions, so managed
        /// code only ever sees true or false.
        /// </summary>
        [DispId(1745027335)]
        bool get_AuditUseOdbc();
        /// <summary>
        /// A by-ref VARIANT_BOOL is passed as a pointer, so the callee could overwrite the caller's
        /// variable on return.
        /// </summary>
        [DispId(1745027335)]
        void set_AuditUseOdbc([In, Out] ref bool value);
        [DispId(1745027334)]
        bool get_AuditOdbc_UsingAccessDatabase();
        [DispId(1745027334)]
        void set_AuditOdbc_UsingAccessDatabase([In, Out] ref bool value);
        /// <summary>
        /// A plain BSTR getter. Nothing in the declaration restricts the format of the returned
        /// text, so a null BSTR can arrive as a null string.
        /// </summary>
        [DispId(1745027333)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AuditOdbc_DSN();
        [DispId(1745027333)]
        void set_AuditOdbc_DSN([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027332)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AuditOdbc_User();
        [DispId(1745027332)]
        void set_AuditOdbc_User([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027331)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AuditOdbc_Password();
        [DispId(1745027331)]
        void set_AuditOdbc_Password([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// This string accessor pair follows the standard shape. The setter copies its BSTR back to
        /// the caller after the call, like every ref string setter here.
        /// </summary>
        [DispId(1745027328)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ApplicationDataPath();
        [DispId(1745027328)]
        void set_ApplicationDataPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// This starts a group of VARIANT_BOOL settings. Each pair shares a DispId and differs from
        /// its neighbours by one, so a getter and setter must keep identical DispId values for
        /// IDispatch clients to treat them as one property.
        /// </summary>
        [DispId(1745027327)]
        bool get_GenerateBatchIdentifiers();
        [DispId(1745027327)]
        void set_GenerateBatchIdentifiers([In, Out] ref bool value);
        [DispId(1745027326)]
        bool get_DisplayBatchIdentifiersAtScanBatchStart();
        [DispId(1745027326)]
        void set_DisplayBatchIdentifiersAtScanBatchStart([In, Out] ref bool value);
        [DispId(1745027325)]
        bool get_GenerateDocumentIdentifiers();
        [DispId(1745027325)]
        void set_GenerateDocumentIdentifiers([In, Out] ref bool value);
        [DispId(1745027324)]
        bool get_LocalLogin();
        [DispId(1745027324)]
        void set_LocalLogin([In, Out] ref bool value);
        [DispId(1745027323)]
        bool get_LDAPLogin();
        [DispId(1745027323)]
        void set_LDAPLogin([In, Out] ref bool value);
        [DispId(1745027322)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LDAPHostPort();
        [DispId(1745027322)]
        void set_LDAPHostPort([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027321)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LDAPHost2Port();
        [DispId(1745027321)]
        void set_LDAPHost2Port([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027320)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LDAPBaseDN();
        [DispId(1745027320)]
        void set_LDAPBaseDN([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027319)]
        bool get_UseKioskMode();
        [DispId(1745027319)]
        void set_UseKioskMode([In, Out] ref bool value);
        [DispId(1745027318)]
        bool get_CloseInactiveSession();
        [DispId(1745027318)]
        void set_CloseInactiveSession([In, Out] ref bool value);
        /// <summary>
        /// int maps to a 4-byte COM integer, so only -2,147,483,648 through 2,147,483,647 can
        /// cross. This declaration does not fix the unit of the timeout.
        /// </summary>
        [DispId(1745027317)]
        int get_InactivityTimeout();
        /// <summary>
        /// A by-ref int, passed as a pointer to a 4-byte integer and copied back after the call.
        /// </summary>
        [DispId(1745027317)]
        void set_InactivityTimeout([In, Out] ref int value);
        [DispId(1745027316)]
        bool get_DisplayOtherAppOnStartup();
        [DispId(1745027316)]
        void set_DisplayOtherAppOnStartup([In, Out] ref bool value);
        [DispId(1745027315)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_OtherAppPath();
        [DispId(1745027315)]
        void set_OtherAppPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027314)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_BatchPrefix();
        [DispId(1745027314)]
        void set_BatchPrefix([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027313)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IncrementingBatchSuffix();
        [DispId(1745027313)]
        void set_IncrementingBatchSuffix([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027312)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IncrementingDocumentIdentifier();
        [DispId(1745027312)]
        void set_IncrementingDocumentIdentifier([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027311)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IncrementingDocumentIdentifierForDay();
        [DispId(1745027311)]
        void set_IncrementingDocumentIdentifierForDay([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE. This is a double whose whole part counts
        /// days from a fixed base and whose fractional part is the time of day, so six in the
        /// evening adds 0.75 to that day's number. Precision below a millisecond is not kept.
        /// </summary>
        [DispId(1745027310)]
        DateTime get_DocumentIdentifierForDayLastResetDate();
        /// <summary>
        /// The setter passes the DATE by reference, so the same day-and-fraction conversion runs on
        /// the way in and again on the copy back.
        /// </summary>
        [DispId(1745027310)]
        void set_DocumentIdentifierForDayLastResetDate([In, Out] ref DateTime value);
        /// <summary>
        /// These scanner-related settings are declared as BSTR strings, not bools. Callers get
        /// whatever text the COM object stores and must not treat the value as a VARIANT_BOOL.
        /// </summary>
        [DispId(1745027309)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ScannerDoesNotSupportTWAINMemoryTransferMode();
        [DispId(1745027309)]
        void set_ScannerDoesNotSupportTWAINMemoryTransferMode([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027308)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ScannerDoesNotSupportScanAhead();
        [DispId(1745027308)]
        void set_ScannerDoesNotSupportScanAhead([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// A single BSTR rather than an Array. Any splitting into several entries is left to the
        /// caller and the COM object.
        /// </summary>
        [DispId(1745027305)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocalLogins();
        [DispId(1745027305)]
        void set_LocalLogins([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027304)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocalPasswords();
        [DispId(1745027304)]
        void set_LocalPasswords([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027303)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocalEmailAddresses();
        [DispId(1745027303)]
        void set_LocalEmailAddresses([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// The value crosses as an ordinary BSTR. The interop layer applies no processing beyond
        /// string conversion.
        /// </summary>
        [DispId(1745027302)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AdminPassword();
        [DispId(1745027302)]
        void set_AdminPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027301)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ScanPassword();
        [DispId(1745027301)]
        void set_ScanPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027300)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_KFIPassword();
        [DispId(1745027300)]
        void set_KFIPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027299)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_UploadPassword();
        [DispId(1745027299)]
        void set_UploadPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027298)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RoutingPassword();
        [DispId(1745027298)]
        void set_RoutingPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027297)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ReportingPassword();
        [DispId(1745027297)]
        void set_ReportingPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// This is another VARIANT_BOOL pair sharing one DispId, marshalled like AuditUseOdbc.
        /// </summary>
        [DispId(1745027296)]
        bool get_AutoCloseImportExportProgress();
        [DispId(1745027296)]
        void set_AutoCloseImportExportProgress([In, Out] ref bool value);
        [DispId(1745027295)]
        bool get_PromptToCreateKFIAndUPLOAD();
        [DispId(1745027295)]
        void set_PromptToCreateKFIAndUPLOAD([In, Out] ref bool value);
        /// <summary>
        /// A 4-byte int count, paired with the RecentFiles array below as separate properties. The
        /// declaration does not keep the two consistent.
        /// </summary>
        [DispId(1745027294)]
        int get_RecentFilesToShow();
        [DispId(1745027294)]
        void set_RecentFilesToShow([In, Out] ref int value);
        /// <summary>
        /// The value is returned as an untyped System.Array, so its element type and bounds come
        /// from the COM side. Code that walks it should use GetLowerBound(0) and GetUpperBound(0)
        /// rather than assuming zero-based indexing.
        /// </summary>
        [DispId(1745027293)]
        Array get_RecentFiles();
        /// <summary>
        /// The array is passed by ref. After the call the caller's variable holds whatever array
        /// the callee left there, which may be a different instance.
        /// </summary>
        [DispId(1745027293)]
        void set_RecentFiles([In, Out] ref Array value);
        /// <summary>
        /// Unlike the setters, the path is an [In]-only BSTR passed by value, so nothing is copied
        /// back. Its DispId belongs to the method run rather than the property run.
        /// </summary>
        [DispId(1610809625)]
        void AddRecentFile([In, MarshalAs(UnmanagedType.BStr)] string recent_file_path);
        [DispId(1745027291)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_BarcodeText();
        [DispId(1745027291)]
        void set_BarcodeText([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// This opens a long stretch of VARIANT_BOOL and int setting pairs, all following the same
        /// get/set-by-ref pattern. Each pair is bound to its own two vtable slots in declaration
        /// order.
        /// </summary>
        [DispId(1745027278)]
        bool get_CorrectOcrDuringSave();
        [DispId(1745027278)]
        void set_CorrectOcrDuringSave([In, Out] ref bool value);
        [DispId(1745027277)]
        bool get_UsePdfA();
        [DispId(1745027277)]
        void set_UsePdfA([In, Out] ref bool value);
        [DispId(1745027276)]
        bool get_FitToWindow();
        [DispId(1745027276)]
        void set_FitToWindow([In, Out] ref bool value);
        [DispId(1745027275)]
        bool get_HideSplashScreen();
        [DispId(1745027275)]
        void set_HideSplashScreen([In, Out] ref bool value);
        [DispId(1745027274)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastSettingName();
        [DispId(1745027274)]
        void set_LastSettingName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027273)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastReportName();
        [DispId(1745027273)]
        void set_LastReportName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027272)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastBarcodeName();
        [DispId(1745027272)]
        void set_LastBarcodeName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027271)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastUploadName();
        [DispId(1745027271)]
        void set_LastUploadName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027270)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastRoutingName();
        [DispId(1745027270)]
        void set_LastRoutingName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027269)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastKFIName();
        [DispId(1745027269)]
        void set_LastKFIName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027268)]
        int get_LastKFITab();
        [DispId(1745027268)]
        void set_LastKFITab([In, Out] ref int value);
        [DispId(1745027267)]
        int get_LastDiscoveryTab();
        [DispId(1745027267)]
        void set_LastDiscoveryTab([In, Out] ref int value);
        /// <summary>
        /// A 4-byte int pair. The range and meaning of the page value are not constrained by this
        /// declaration.
        /// </summary>
        [DispId(1745027266)]
        int get_LastPageProcessed();
        [DispId(1745027266)]
        void set_LastPageProcessed([In, Out] ref int value);
        [DispId(1745027265)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastImportExportDirectory();
        [DispId(1745027265)]
        void set_LastImportExportDirectory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027264)]
        bool get_MinimiseViewerDuringScan();
        [DispId(1745027264)]
        void set_MinimiseViewerDuringScan([In, Out] ref bool value);
        [DispId(1745027263)]
        bool get_UseBatchScanningInterface();
        [DispId(1745027263)]
        void set_UseBatchScanningInterface([In, Out] ref bool value);
        [DispId(1745027262)]
        bool get_UseJobButtonInterface();
        [DispId(1745027262)]
        void set_UseJobButtonInterface([In, Out] ref bool value);
        [DispId(1745027261)]
        bool get_Ocr1AutoZone();
        [DispId(1745027261)]
        void set_Ocr1AutoZone([In, Out] ref bool value);
        /// <summary>
        /// This 4-byte int threshold sits between the bool OCR options. The declaration sets no
        /// range on it.
        /// </summary>
        [DispId(1745027260)]
        int get_Ocr1ConfidenceThreshold();
        [DispId(1745027260)]
        void set_Ocr1ConfidenceThreshold([In, Out] ref int value);
        [DispId(1745027259)]
        bool get_Ocr1Deskew();
        [DispId(1745027259)]
        void set_Ocr1Deskew([In, Out] ref bool value);
        [DispId(1745027258)]
        bool get_Ocr1Verify();
        [DispId(1745027258)]
        void set_Ocr1Verify([In, Out] ref bool value);
        [DispId(1745027257)]
        bool get_Ocr2AutoZone();
        [DispId(1745027257)]
        void set_Ocr2AutoZone([In, Out] ref bool value);
        [DispId(1745027256)]
        bool get_Ocr2Deskew();
        [DispId(1745027256)]
        void set_Ocr2Deskew([In, Out] ref bool value);
        [DispId(1745027255)]
        bool get_UseDefaultScanner();
        [DispId(1745027255)]
        void set_UseDefaultScanner([In, Out] ref bool value);
        [DispId(1745027254)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DefaultScanner();
        [DispId(1745027254)]
        void set_DefaultScanner([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027253)]
        int get_PagesToScan_Default();
        [DispId(1745027253)]
        void set_PagesToScan_Default([In, Out] ref int value);
        [DispId(1745027252)]
        int get_RefreshRate();
        [DispId(1745027252)]
        void set_RefreshRate([In, Out] ref int value);
        [DispId(1745027251)]
        bool get_ScanUserCanQA();
        [DispId(1745027251)]
        void set_ScanUserCanQA([In, Out] ref bool value);
        /// <summary>
        /// Held as a BSTR string, not a number, so comparing two values here is a text comparison
        /// unless the caller parses them.
        /// </summary>
        [DispId(1745027250)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SettingsVersion();
        [DispId(1745027250)]
        void set_SettingsVersion([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027249)]
        bool get_ShowAllUsersBatches();
        [DispId(1745027249)]
        void set_ShowAllUsersBatches([In, Out] ref bool value);
        [DispId(1745027248)]
        bool get_ShowStartupHints();
        [DispId(1745027248)]
        void set_ShowStartupHints([In, Out] ref bool value);
        [DispId(1745027246)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SmtpHost();
        [DispId(1745027246)]
        void set_SmtpHost([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027245)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SmtpLogin();
        [DispId(1745027245)]
        void set_SmtpLogin([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027244)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SmtpPassword();
        [DispId(1745027244)]
        void set_SmtpPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027243)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SmtpReplyAddress();
        [DispId(1745027243)]
        void set_SmtpReplyAddress([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027242)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SmtpSendersName();
        [DispId(1745027242)]
        void set_SmtpSendersName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027241)]
        bool get_SmtpReturnReceipt();
        [DispId(1745027241)]
        void set_SmtpReturnReceipt([In, Out] ref bool value);
        [DispId(1745027240)]
        bool get_UseSmtpEmail();
        [DispId(1745027240)]
        void set_UseSmtpEmail([In, Out] ref bool value);
        [DispId(1745027239)]
        bool get_UseWaterMarking();
        [DispId(1745027239)]
        void set_UseWaterMarking([In, Out] ref bool value);
        [DispId(1745027238)]
        bool get_ViewAfterScan();
        [DispId(1745027238)]
        void set_ViewAfterScan([In, Out] ref bool value);
        /// <summary>
        /// This begins a block of 4-byte int column widths. Each has its own get/set pair and
        /// DispId rather than one shared array, unlike UploadColumnWidths and the results-form
        /// widths further down.
        /// </summary>
        [DispId(1745027237)]
        int get_DateColumnWidth();
        [DispId(1745027237)]
        void set_DateColumnWidth([In, Out] ref int value);
        [DispId(1745027236)]
        int get_InUseByColumnWidth();
        [DispId(1745027236)]
        void set_InUseByColumnWidth([In, Out] ref int value);
        [DispId(1745027235)]
        int get_MessageColumnWidth();
        [DispId(1745027235)]
        void set_MessageColumnWidth([In, Out] ref int value);
        [DispId(1745027234)]
        int get_NameColumnWidth();
        [DispId(1745027234)]
        void set_NameColumnWidth([In, Out] ref int value);
        [DispId(1745027233)]
        int get_PageColumnWidth();
        [DispId(1745027233)]
        void set_PageColumnWidth([In, Out] ref int value);
        [DispId(1745027232)]
        int get_ProfileUserColumnWidth();
        [DispId(1745027232)]
        void set_ProfileUserColumnWidth([In, Out] ref int value);
        [DispId(1745027231)]
        int get_QACompleteColumnWidth();
        [DispId(1745027231)]
        void set_QACompleteColumnWidth([In, Out] ref int value);
        [DispId(1745027230)]
        int get_QAUserColumnWidth();
        [DispId(1745027230)]
        void set_QAUserColumnWidth([In, Out] ref int value);
        [DispId(1745027229)]
        int get_ScanUserColumnWidth();
        [DispId(1745027229)]
        void set_ScanUserColumnWidth([In, Out] ref int value);
        [DispId(1745027228)]
        int get_TimeColumnWidth();
        [DispId(1745027228)]
        void set_TimeColumnWidth([In, Out] ref int value);
        /// <summary>
        /// The getter returns a COM interface pointer, wrapped by the runtime in a runtime callable
        /// wrapper. The runtime keeps one wrapper per COM object identity, so two reads of the same
        /// object give the same managed reference.
        /// </summary>
        [DispId(1745027226)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// The interface pointer is passed by reference and copied back after the call, so the
        /// caller's variable can be replaced by another wrapper.
        /// </summary>
        [DispId(1745027226)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class value);
        [DispId(1745027225)]
        [return: MarshalAs(UnmanagedType.Interface)]
        JobsSettings_Collection get_Jobs();
        [DispId(1745027225)]
        void set_Jobs([In, Out, MarshalAs(UnmanagedType.Interface)] ref JobsSettings_Collection value);
        [DispId(1745027224)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Uploads_Collection get_Uploads();
        [DispId(1745027224)]
        void set_Uploads([In, Out, MarshalAs(UnmanagedType.Interface)] ref Uploads_Collection value);
        [DispId(1745027223)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Routing_Collection get_Routes();
        [DispId(1745027223)]
        void set_Routes([In, Out, MarshalAs(UnmanagedType.Interface)] ref Routing_Collection value);
        [DispId(1745027222)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Collection get_KFIS();
        [DispId(1745027222)]
        void set_KFIS([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Collection value);
        [DispId(1745027221)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Report_Collection get_Reports();
        [DispId(1745027221)]
        void set_Reports([In, Out, MarshalAs(UnmanagedType.Interface)] ref Report_Collection value);
        [DispId(1745027220)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Barcode_Collection get_Barcodes();
        [DispId(1745027220)]
        void set_Barcodes([In, Out, MarshalAs(UnmanagedType.Interface)] ref Barcode_Collection value);
        [DispId(1745027219)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Job_Button_Collection get_JobButtons();
        [DispId(1745027219)]
        void set_JobButtons([In, Out, MarshalAs(UnmanagedType.Interface)] ref Job_Button_Collection value);
        /// <summary>
        /// A 4-byte int. The declaration places no limit on how large a crop value can be.
        /// </summary>
        [DispId(1745027218)]
        int get_BorderPixelCrop();
        [DispId(1745027218)]
        void set_BorderPixelCrop([In, Out] ref int value);
        /// <summary>
        /// The save file type is a BSTR string rather than an enum, so any text the COM object
        /// holds comes back unchanged.
        /// </summary>
        [DispId(1745027217)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DefaultSaveFileType();
        [DispId(1745027217)]
        void set_DefaultSaveFileType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// This starts the annotation tool settings. Back styles, fill styles, pen sizes and
        /// colours are all plain 4-byte ints, and the COM object decides how colour bits are
        /// packed.
        /// </summary>
        [DispId(1745027216)]
        int get_EllipseToolBackStyle();
        [DispId(1745027216)]
        void set_EllipseToolBackStyle([In, Out] ref int value);
        [DispId(1745027215)]
        int get_EllipseToolFillColour();
        [DispId(1745027215)]
        void set_EllipseToolFillColour([In, Out] ref int value);
        [DispId(1745027214)]
        int get_EllipseToolPenColour();
        [DispId(1745027214)]
        void set_EllipseToolPenColour([In, Out] ref int value);
        [DispId(1745027213)]
        int get_EllipseToolPenSize();
        [DispId(1745027213)]
        void set_EllipseToolPenSize([In, Out] ref int value);
        [DispId(1745027212)]
        int get_FreehandPenColour();
        [DispId(1745027212)]
        void set_FreehandPenColour([In, Out] ref int value);
        [DispId(1745027211)]
        int get_FreehandPenFillStyle();
        [DispId(1745027211)]
        void set_FreehandPenFillStyle([In, Out] ref int value);
        [DispId(1745027210)]
        int get_FreehandPenSize();
        [DispId(1745027210)]
        void set_FreehandPenSize([In, Out] ref int value);
        [DispId(1745027209)]
        int get_HighlightPenColour();
        [DispId(1745027209)]
        void set_HighlightPenColour([In, Out] ref int value);
        [DispId(1745027208)]
        int get_HighlightPenFillStyle();
        [DispId(1745027208)]
        void set_HighlightPenFillStyle([In, Out] ref int value);
        [DispId(1745027207)]
        int get_HighlightPenSize();
        [DispId(1745027207)]
        void set_HighlightPenSize([In, Out] ref int value);
        [DispId(1745027206)]
        int get_LineToolPenColour();
        [DispId(1745027206)]
        void set_LineToolPenColour([In, Out] ref int value);
        [DispId(1745027205)]
        int get_LineToolPenFillStyle();
        [DispId(1745027205)]
        void set_LineToolPenFillStyle([In, Out] ref int value);
        [DispId(1745027204)]
        int get_LineToolPenSize();
        [DispId(1745027204)]
        void set_LineToolPenSize([In, Out] ref int value);
        [DispId(1745027203)]
        int get_LineToolPenStyle();
        [DispId(1745027203)]
        void set_LineToolPenStyle([In, Out] ref int value);
        [DispId(1745027202)]
        int get_RectangleToolBackStyle();
        [DispId(1745027202)]
        void set_RectangleToolBackStyle([In, Out] ref int value);
        [DispId(1745027201)]
        int get_RectangleToolRecent();
        [DispId(1745027201)]
        void set_RectangleToolRecent([In, Out] ref int value);
        [DispId(1745027200)]
        int get_RectangleToolFillColour();
        [DispId(1745027200)]
        void set_RectangleToolFillColour([In, Out] ref int value);
        [DispId(1745027199)]
        int get_RectangleToolPenColour();
        [DispId(1745027199)]
        void set_RectangleToolPenColour([In, Out] ref int value);
        [DispId(1745027198)]
        int get_RectangleToolPenSize();
        [DispId(1745027198)]
        void set_RectangleToolPenSize([In, Out] ref int value);
        [DispId(1745027197)]
        int get_StampToolBackColour();
        [DispId(1745027197)]
        void set_StampToolBackColour([In, Out] ref int value);
        [DispId(1745027196)]
        int get_StampToolBackStyle();
        [DispId(1745027196)]
        void set_StampToolBackStyle([In, Out] ref int value);
        /// <summary>
        /// Font attributes for the stamp tool cross as separate VARIANT_BOOL pairs, while the font
        /// name is a BSTR and the size is an int.
        /// </summary>
        [DispId(1745027195)]
        bool get_StampToolFontBold();
        [DispId(1745027195)]
        void set_StampToolFontBold([In, Out] ref bool value);
        [DispId(1745027194)]
        bool get_StampToolFontItalic();
        [DispId(1745027194)]
        void set_StampToolFontItalic([In, Out] ref bool value);
        [DispId(1745027193)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_StampToolFontName();
        [DispId(1745027193)]
        void set_StampToolFontName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027192)]
        int get_StampToolFontSize();
        [DispId(1745027192)]
        void set_StampToolFontSize([In, Out] ref int value);
        [DispId(1745027191)]
        bool get_StampToolFontStrikethrough();
        [DispId(1745027191)]
        void set_StampToolFontStrikethrough([In, Out] ref bool value);
        [DispId(1745027190)]
        bool get_StampToolFontUnderline();
        [DispId(1745027190)]
        void set_StampToolFontUnderline([In, Out] ref bool value);
        [DispId(1745027189)]
        int get_StampToolPenColour();
        [DispId(1745027189)]
        void set_StampToolPenColour([In, Out] ref int value);
        [DispId(1745027188)]
        int get_StampToolPenSize();
        [DispId(1745027188)]
        void set_StampToolPenSize([In, Out] ref int value);
        /// <summary>
        /// This getter is a parameterised property. The index goes in by ref as a 4-byte int and
        /// the text comes back as the retval BSTR.
        /// </summary>
        [DispId(1745027187)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_StampToolRecentText([In, Out] ref int Index);
        /// <summary>
        /// Index is first and value is last, matching the COM rule that a property put's new value
        /// is the final argument. Swapping the two would send the text in the index position.
        /// </summary>
        [DispId(1745027187)]
        void set_StampToolRecentText([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027186)]
        int get_StampToolTextColour();
        [DispId(1745027186)]
        void set_StampToolTextColour([In, Out] ref int value);
        /// <summary>
        /// The sticky-note settings repeat the same colour, font and size layout as the stamp tool
        /// above. Each setting has its own DispId pair.
        /// </summary>
        [DispId(1745027185)]
        int get_StickyBackColour();
        [DispId(1745027185)]
        void set_StickyBackColour([In, Out] ref int value);
        [DispId(1745027184)]
        bool get_StickyFontBold();
        [DispId(1745027184)]
        void set_StickyFontBold([In, Out] ref bool value);
        [DispId(1745027183)]
        bool get_StickyFontItalic();
        [DispId(1745027183)]
        void set_StickyFontItalic([In, Out] ref bool value);
        [DispId(1745027182)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_StickyFontName();
        [DispId(1745027182)]
        void set_StickyFontName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027181)]
        int get_StickyFontSize();
        [DispId(1745027181)]
        void set_StickyFontSize([In, Out] ref int value);
        [DispId(1745027180)]
        bool get_StickyFontStrikethrough();
        [DispId(1745027180)]
        void set_StickyFontStrikethrough([In, Out] ref bool value);
        [DispId(1745027179)]
        bool get_StickyFontUnderline();
        [DispId(1745027179)]
        void set_StickyFontUnderline([In, Out] ref bool value);
        [DispId(1745027178)]
        int get_StickyPenColour();
        [DispId(1745027178)]
        void set_StickyPenColour([In, Out] ref int value);
        [DispId(1745027177)]
        int get_StickyPenSize();
        [DispId(1745027177)]
        void set_StickyPenSize([In, Out] ref int value);
        [DispId(1745027176)]
        int get_StickyTextColour();
        [DispId(1745027176)]
        void set_StickyTextColour([In, Out] ref int value);
        /// <summary>
        /// The text-tool settings follow the same field pattern as the stamp and sticky groups.
        /// </summary>
        [DispId(1745027175)]
        int get_TextToolBackColour();
        [DispId(1745027175)]
        void set_TextToolBackColour([In, Out] ref int value);
        [DispId(1745027174)]
        int get_TextToolBackStyle();
        [DispId(1745027174)]
        void set_TextToolBackStyle([In, Out] ref int value);
        [DispId(1745027173)]
        bool get_TextToolFontBold();
        [DispId(1745027173)]
        void set_TextToolFontBold([In, Out] ref bool value);
        [DispId(1745027172)]
        bool get_TextToolFontItalic();
        [DispId(1745027172)]
        void set_TextToolFontItalic([In, Out] ref bool value);
        [DispId(1745027171)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextToolFontName();
        [DispId(1745027171)]
        void set_TextToolFontName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027170)]
        int get_TextToolFontSize();
        [DispId(1745027170)]
        void set_TextToolFontSize([In, Out] ref int value);
        [DispId(1745027169)]
        bool get_TextToolFontStrikethrough();
        [DispId(1745027169)]
        void set_TextToolFontStrikethrough([In, Out] ref bool value);
        [DispId(1745027168)]
        bool get_TextToolFontUnderline();
        [DispId(1745027168)]
        void set_TextToolFontUnderline([In, Out] ref bool value);
        [DispId(1745027167)]
        int get_TextToolPenColour();
        [DispId(1745027167)]
        void set_TextToolPenColour([In, Out] ref int value);
        [DispId(1745027166)]
        int get_TextToolPenSize();
        [DispId(1745027166)]
        void set_TextToolPenSize([In, Out] ref int value);
        [DispId(1745027165)]
        int get_TextToolTextColour();
        [DispId(1745027165)]
        void set_TextToolTextColour([In, Out] ref int value);
        /// <summary>
        /// Declared as a 4-byte int, not a bool, even though it sits beside the bool FitToWindow,
        /// so it can carry more than two values.
        /// </summary>
        [DispId(1745027162)]
        int get_ZoomToFit();
        [DispId(1745027162)]
        void set_ZoomToFit([In, Out] ref int value);
        /// <summary>
        /// Enums cross as their underlying integer. If the COM side returns a number with no named
        /// member, it still arrives as an unnamed enum value rather than causing an error.
        /// </summary>
        [DispId(1745027161)]
        ModulePasswordState get_ModuleState();
        [DispId(1745027161)]
        void set_ModuleState([In, Out] ref ModulePasswordState value);
        /// <summary>
        /// This begins the OMR defaults. Box sizes and grid counts are ints, and the hit, miss and
        /// NA values are BSTR strings.
        /// </summary>
        [DispId(1745027160)]
        int get_DefaultOMR_BoxHeight();
        [DispId(1745027160)]
        void set_DefaultOMR_BoxHeight([In, Out] ref int value);
        [DispId(1745027159)]
        int get_DefaultOMR_BoxWidth();
        [DispId(1745027159)]
        void set_DefaultOMR_BoxWidth([In, Out] ref int value);
        [DispId(1745027158)]
        int get_DefaultGroupRows();
        [DispId(1745027158)]
        void set_DefaultGroupRows([In, Out] ref int value);
        [DispId(1745027157)]
        int get_DefaultGroupColumns();
        [DispId(1745027157)]
        void set_DefaultGroupColumns([In, Out] ref int value);
        [DispId(1745027156)]
        int get_DefineOMRGroupLayoutBy();
        [DispId(1745027156)]
        void set_DefineOMRGroupLayoutBy([In, Out] ref int value);
        [DispId(1745027155)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DefaultOMR_BoxHitValue();
        [DispId(1745027155)]
        void set_DefaultOMR_BoxHitValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027154)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DefaultOMR_BoxMissValue();
        [DispId(1745027154)]
        void set_DefaultOMR_BoxMissValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// The integration type is a BSTR string. The server, port, user id, password and version
        /// settings that follow are also strings, including the port.
        /// </summary>
        [DispId(1745027153)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EDRMSIntegrationType();
        [DispId(1745027153)]
        void set_EDRMSIntegrationType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027152)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjectiveServer();
        [DispId(1745027152)]
        void set_ObjectiveServer([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027151)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjectivePort();
        [DispId(1745027151)]
        void set_ObjectivePort([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027150)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjectiveUserid();
        [DispId(1745027150)]
        void set_ObjectiveUserid([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027149)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjectivePassword();
        [DispId(1745027149)]
        void set_ObjectivePassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027148)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjectiveVersion();
        [DispId(1745027148)]
        void set_ObjectiveVersion([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027147)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TRIMDatabaseName();
        [DispId(1745027147)]
        void set_TRIMDatabaseName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// An enum property, marshalled as its underlying integer like ModuleState.
        /// </summary>
        [DispId(1745027146)]
        TrimSdkBitnesses get_TrimSdkBitness();
        [DispId(1745027146)]
        void set_TrimSdkBitness([In, Out] ref TrimSdkBitnesses value);
        [DispId(1745027145)]
        int get_RoutingMode();
        [DispId(1745027145)]
        void set_RoutingMode([In, Out] ref int value);
        [DispId(1745027144)]
        Array get_PluginPropertyNames();
        [DispId(1745027144)]
        void set_PluginPropertyNames([In, Out] ref Array value);
        [DispId(1745027143)]
        Array get_PluginPropertyValues();
        [DispId(1745027143)]
        void set_PluginPropertyValues([In, Out] ref Array value);
        /// <summary>
        /// A lookup by name. default_value, encrypted_value and path_value go in with every read,
        /// all as [In] by-value arguments, unlike the by-ref simple setters. One accessor therefore
        /// covers several kinds of plugin setting.
        /// </summary>
        [DispId(1745027142)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PluginPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value);
        /// <summary>
        /// The setter repeats the getter's four leading arguments and adds value last, where COM
        /// expects a property put's new value. The two accessors share one DispId.
        /// </summary>
        [DispId(1745027142)]
        void set_PluginPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value, [In, MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// This is the system-level counterpart of the plugin property arrays above. Its shape is
        /// the same untyped Array get and by-ref set.
        /// </summary>
        [DispId(1745027141)]
        Array get_PluginSystemPropertyNames();
        [DispId(1745027141)]
        void set_PluginSystemPropertyNames([In, Out] ref Array value);
        [DispId(1745027140)]
        Array get_PluginSystemPropertyValues();
        [DispId(1745027140)]
        void set_PluginSystemPropertyValues([In, Out] ref Array value);
        /// <summary>
        /// Same argument layout as get_PluginPropertyValue, under its own DispId.
        /// </summary>
        [DispId(1745027139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PluginSystemPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value);
        [DispId(1745027139)]
        void set_PluginSystemPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value, [In, MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// File names and file dates come as two separate untyped Arrays. Nothing in the
        /// declaration ties their lengths or order to each other.
        /// </summary>
        [DispId(1745027138)]
        Array get_PluginFileNames();
        [DispId(1745027138)]
        void set_PluginFileNames([In, Out] ref Array value);
        [DispId(1745027137)]
        Array get_PluginFileDates();
        [DispId(1745027137)]
        void set_PluginFileDates([In, Out] ref Array value);
        [DispId(1745027136)]
        Array get_PluginAvailableInterfaces();
        [DispId(1745027136)]
        void set_PluginAvailableInterfaces([In, Out] ref Array value);
        /// <summary>
        /// Splitter distances and column widths for the upload view are held as arrays. This
        /// differs from the per-column int properties earlier, so their element type comes from the
        /// COM side.
        /// </summary>
        [DispId(1745027134)]
        Array get_UploadSplitterDistances();
        [DispId(1745027134)]
        void set_UploadSplitterDistances([In, Out] ref Array value);
        [DispId(1745027133)]
        Array get_UploadColumnWidths();
        [DispId(1745027133)]
        void set_UploadColumnWidths([In, Out] ref Array value);
        [DispId(1745027132)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastSampleTagImage();
        [DispId(1745027132)]
        void set_LastSampleTagImage([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027131)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ProblemImageFolder();
        [DispId(1745027131)]
        void set_ProblemImageFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TemplatePreviousName();
        [DispId(1745027130)]
        void set_TemplatePreviousName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027129)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TemplatePreviousZoneType();
        [DispId(1745027129)]
        void set_TemplatePreviousZoneType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// A double, crossing as an 8-byte floating-point value with no conversion beyond copying.
        /// </summary>
        [DispId(1745027128)]
        double get_TemplatePreviousZoom();
        [DispId(1745027128)]
        void set_TemplatePreviousZoom([In, Out] ref double value);
        [DispId(1745027127)]
        int get_TemplatePreviousLocationX();
        [DispId(1745027127)]
        void set_TemplatePreviousLocationX([In, Out] ref int value);
        [DispId(1745027126)]
        int get_TemplatePreviousLocationY();
        [DispId(1745027126)]
        void set_TemplatePreviousLocationY([In, Out] ref int value);
        /// <summary>
        /// The SMTP timeout, retry count and port are separate 4-byte ints. The declaration imposes
        /// no range, so a port above 65535 is not rejected here.
        /// </summary>
        [DispId(1745027125)]
        int get_SmtpTimeoutSeconds();
        [DispId(1745027125)]
        void set_SmtpTimeoutSeconds([In, Out] ref int value);
        [DispId(1745027124)]
        int get_SmtpMaxRetryAttempts();
        [DispId(1745027124)]
        void set_SmtpMaxRetryAttempts([In, Out] ref int value);
        [DispId(1745027123)]
        int get_SmtpPort();
        [DispId(1745027123)]
        void set_SmtpPort([In, Out] ref int value);
        /// <summary>
        /// The authentication method and security type are enums marshalled as their underlying
        /// integers, like the other enum settings.
        /// </summary>
        [DispId(1745027122)]
        EmailAuthMethods get_SmtpAuthMethod();
        [DispId(1745027122)]
        void set_SmtpAuthMethod([In, Out] ref EmailAuthMethods value);
        [DispId(1745027121)]
        EmailSecurityTypes get_SmtpSecurityType();
        [DispId(1745027121)]
        void set_SmtpSecurityType([In, Out] ref EmailSecurityTypes value);
        [DispId(1745027120)]
        bool get_AllowNonBatchSeparators();
        [DispId(1745027120)]
        void set_AllowNonBatchSeparators([In, Out] ref bool value);
        [DispId(1745027119)]
        bool get_AllowNonBatchBcrSeparators();
        [DispId(1745027119)]
        void set_AllowNonBatchBcrSeparators([In, Out] ref bool value);
        /// <summary>
        /// only_selected is an optional [In] bool that defaults to false, so calling with no
        /// argument passes false. Nothing is copied back.
        /// </summary>
        [DispId(1610809627)]
        void ClearStampToolRecentText([In] bool only_selected = false);
        /// <summary>
        /// Unlike AddRecentFile, the new text is passed by ref. The caller's string variable can be
        /// overwritten by the callee after the call.
        /// </summary>
        [DispId(1610809628)]
        void AddStampToolRecentText([In, Out, MarshalAs(UnmanagedType.BStr)] ref string new_text);
        [DispId(1745027118)]
        int get_MarkupFontSize();
        [DispId(1745027118)]
        void set_MarkupFontSize([In, Out] ref int value);
        /// <summary>
        /// Currency marshalling sends the decimal as a COM CY, a 64-bit integer scaled by 10,000,
        /// so four decimal places survive. For example, 37.5 travels as 375000. A decimal outside
        /// the CY range of roughly ±922 trillion cannot be converted and raises an exception.
        /// </summary>
        [DispId(1745027117)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_DefaultOMR_FillMinimumPercentage();
        /// <summary>
        /// The setter applies the same CY scaling on the way in and on the copy back, so a value
        /// read after the call is limited to four decimal places.
        /// </summary>
        [DispId(1745027117)]
        void set_DefaultOMR_FillMinimumPercentage([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal value);
        [DispId(1745027116)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_DefaultOMR_FillMaximumPercentage();
        [DispId(1745027116)]
        void set_DefaultOMR_FillMaximumPercentage([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal value);
        [DispId(1745027115)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_DefaultOMR_FillQuestionablePercentage();
        [DispId(1745027115)]
        void set_DefaultOMR_FillQuestionablePercentage([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal value);
        /// <summary>
        /// Held as a whole-number int, unlike the three fill percentages above, which carry up to
        /// four decimal places as Currency.
        /// </summary>
        [DispId(1745027114)]
        int get_DefaultOMR_BorderPercentage();
        [DispId(1745027114)]
        void set_DefaultOMR_BorderPercentage([In, Out] ref int value);
        [DispId(1745027113)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DefaultOMR_ExpectedGroupAnswer();
        [DispId(1745027113)]
        void set_DefaultOMR_ExpectedGroupAnswer([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027112)]
        bool get_DefaultOMR_DetectExpectedGroupAnswer();
        [DispId(1745027112)]
        void set_DefaultOMR_DetectExpectedGroupAnswer([In, Out] ref bool value);
        /// <summary>
        /// The results-form column widths are three separate untyped Array properties, one per
        /// grid, each with a by-ref setter.
        /// </summary>
        [DispId(1745027111)]
        Array get_ResultsFormDataGridColumnWidths();
        [DispId(1745027111)]
        void set_ResultsFormDataGridColumnWidths([In, Out] ref Array value);
        [DispId(1745027110)]
        Array get_ResultsFormGroupGridColumnWidths();
        [DispId(1745027110)]
        void set_ResultsFormGroupGridColumnWidths([In, Out] ref Array value);
        [DispId(1745027109)]
        Array get_ResultsFormRegoGridColumnWidths();
        [DispId(1745027109)]
        void set_ResultsFormRegoGridColumnWidths([In, Out] ref Array value);
        [DispId(1745027108)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ObjectiveFieldCustomDataTypes();
        [DispId(1745027108)]
        void set_ObjectiveFieldCustomDataTypes([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027107)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_UserDefinedTIFSoftwareTag();
        [DispId(1745027107)]
        void set_UserDefinedTIFSoftwareTag([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027106)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DefaultOMR_NAValue();
        [DispId(1745027106)]
        void set_DefaultOMR_NAValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastEditedLookup();
        [DispId(1745027105)]
        void set_LastEditedLookup([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LookupImportExportFolder();
        [DispId(1745027104)]
        void set_LookupImportExportFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027103)]
        bool get_LanguageMaoriUseMacrons();
        [DispId(1745027103)]
        void set_LanguageMaoriUseMacrons([In, Out] ref bool value);
        [DispId(1745027102)]
        bool get_UseLegacyHotKeys();
        [DispId(1745027102)]
        void set_UseLegacyHotKeys([In, Out] ref bool value);
        [DispId(1745027101)]
        int get_LastBackupType();
        [DispId(1745027101)]
        void set_LastBackupType([In, Out] ref int value);
        [DispId(1745027100)]
        int get_LastRestoreType();
        [DispId(1745027100)]
        void set_LastRestoreType([In, Out] ref int value);
        [DispId(1745027099)]
        int get_DefaultOMRGroupDetectionMethod();
        [DispId(1745027099)]
        void set_DefaultOMRGroupDetectionMethod([In, Out] ref int value);
        [DispId(1745027098)]
        bool get_CreateInputJobFolders();
        [DispId(1745027098)]
        void set_CreateInputJobFolders([In, Out] ref bool value);
        [DispId(1745027097)]
        bool get_CreateOutputJobFolders();
        [DispId(1745027097)]
        void set_CreateOutputJobFolders([In, Out] ref bool value);
        [DispId(1745027096)]
        bool get_KeepStampToolSelected();
        [DispId(1745027096)]
        void set_KeepStampToolSelected([In, Out] ref bool value);
        /// <summary>
        /// An enum property marshalled as its underlying integer.
        /// </summary>
        [DispId(1745027095)]
        CombineFileOrders get_LastCombineFileOrder();
        [DispId(1745027095)]
        void set_LastCombineFileOrder([In, Out] ref CombineFileOrders value);
        [DispId(1745027094)]
        int get_GridHorizontalSplitterPosition();
        [DispId(1745027094)]
        void set_GridHorizontalSplitterPosition([In, Out] ref int value);
        [DispId(1745027093)]
        int get_GridVerticalSplitterPosition();
        [DispId(1745027093)]
        void set_GridVerticalSplitterPosition([In, Out] ref int value);
        /// <summary>
        /// Another enum property, crossing as an integer. The separate AuditUseOdbc and ODBC string
        /// settings near the top remain independent properties.
        /// </summary>
        [DispId(1745027092)]
        AuditDatabaseLocations get_AuditDatabaseLocation();
        [DispId(1745027092)]
        void set_AuditDatabaseLocation([In, Out] ref AuditDatabaseLocations value);
        [DispId(1745027091)]
        bool get_GridShowDetailsPanel();
        [DispId(1745027091)]
        void set_GridShowDetailsPanel([In, Out] ref bool value);
        [DispId(1745027090)]
        int get_KfiOutputSplitterDistance();
        [DispId(1745027090)]
        void set_KfiOutputSplitterDistance([In, Out] ref int value);
        [DispId(1745027089)]
        int get_SelectEmailsSplitterDistance();
        [DispId(1745027089)]
        void set_SelectEmailsSplitterDistance([In, Out] ref int value);
        [DispId(1745027088)]
        bool get_UseScanProfiles();
        [DispId(1745027088)]
        void set_UseScanProfiles([In, Out] ref bool value);
        [DispId(1745027087)]
        bool get_BarcodeFitToPreviewPane();
        [DispId(1745027087)]
        void set_BarcodeFitToPreviewPane([In, Out] ref bool value);
        [DispId(1745027086)]
        bool get_VisualAccessibilityMode();
        [DispId(1745027086)]
        void set_VisualAccessibilityMode([In, Out] ref bool value);
        /// <summary>
        /// The five geometry values are by-ref ints marked [In, Out]. Whatever the caller puts in
        /// them is sent, and after the call they hold whatever the COM object wrote. section_name
        /// is the optional last parameter, so callers may leave it out.
        /// </summary>
        [DispId(1610809630)]
        void GetFormPositionFromSettings([In, MarshalAs(UnmanagedType.BStr)] string form_name, [In] bool allow_resize, [In, Out] ref int form_left, [In, Out] ref int form_top, [In, Out] ref int window_state, [In, Out] ref int form_width, [In, Out] ref int form_height, [In, MarshalAs(UnmanagedType.BStr)] string section_name = "");
        /// <summary>
        /// This takes the geometry by value, and the parameter order differs from the getter.
        /// allow_resize is second in GetFormPositionFromSettings but comes after form_height here,
        /// so arguments cannot be copied across by position.
        /// </summary>
        [DispId(1610809631)]
        void SaveFormPositionSettings([In, MarshalAs(UnmanagedType.BStr)] string form_name, [In] int form_left, [In] int form_top, [In] int window_state, [In] int form_width, [In] int form_height, [In] bool allow_resize, [In, MarshalAs(UnmanagedType.BStr)] string section_name = "");
        /// <summary>
        /// Returns a PriraTorSettings_Class interface pointer wrapped in a runtime callable
        /// wrapper. set_Parent below replaces it through a by-ref interface argument.
        /// </summary>
        [DispId(1745027084)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PriraTorSettings_Class get_Parent();
        [DispId(1745027084)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref PriraTorSettings_Class value);
        /// <summary>
        /// No retval. A failing HRESULT from the COM object still surfaces as a COMException,
        /// because the runtime consumes the HRESULT.
        /// </summary>
        [DispId(1610809632)]
        void Unload();

        /// <summary>
        /// This by-name accessor has no set_ counterpart. Writes go through
        /// IGalvelorSettings_SaveArraySetting below, which is a method with a DispId from the
        /// method run rather than a property put.
        /// </summary>
        [DispId(1745027082)]
        Array get_IGalvelorSettings_ArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The array is passed by ref, so after the call the caller's variable holds whatever array
        /// the callee left there.
        /// </summary>
        [DispId(1610809633)]
        void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// This starts the by-name accessors. Each getter takes setting_name as an [In] BSTR, and
        /// each setter takes that name first and the value by ref last, as COM property puts
        /// require.
        /// </summary>
        [DispId(1745027081)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027081)]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool value);
        /// <summary>
        /// The Currency marshalling here matches the OMR percentages, so only four decimal places
        /// are kept.
        /// </summary>
        [DispId(1745027080)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027080)]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal value);
        /// <summary>
        /// Crosses as an automation DATE, with the same day-and-fraction conversion as
        /// DocumentIdentifierForDayLastResetDate.
        /// </summary>
        [DispId(1745027079)]
        DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027079)]
        void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime value);
        [DispId(1745027078)]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027078)]
        void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double value);
        /// <summary>
        /// At the interop layer this is an ordinary BSTR string. No encryption happens in the
        /// marshalling itself.
        /// </summary>
        [DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027077)]
        void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// This accessor carries a 4-byte int, so values outside the 32-bit signed range cannot be
        /// stored through it.
        /// </summary>
        [DispId(1745027076)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027076)]
        void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int value);
        /// <summary>
        /// The multi-line, path and string variants share one BSTR shape and differ only in DispId
        /// and vtable slot, so the COM object chooses the behaviour of each.
        /// </summary>
        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027075)]
        void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(1745027074)]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// This is the last declared slot. Any new member must be added after it, never before, or
        /// every later vtable position would shift.
        /// </summary>
        [DispId(1745027073)]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
    }
}
