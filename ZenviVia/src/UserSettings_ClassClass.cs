/*
 * Exposes a COM settings component to managed code through a ComImport wrapper whose members are
 * all extern InternalCall declarations, so the runtime forwards every call into the COM object
 * created for the class's Guid and no C# body runs. The class holds no fields: every value lives
 * in the component and is read and written through get_ and set_ method pairs, and where a DispId
 * is given a getter shares it with its setter. Load, CompleteLoad, LoadAnnotations, Save and
 * Unload pass no setting values and report at most a bool. Nested collections come back as COM
 * interface objects, and name-keyed typed accessors near the end reach settings that have no pair
 * of their own. Nothing here checks the order of calls, so any sequence the component expects is
 * the caller's responsibility.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia {
    
    
    /// <summary>
    /// Makes the class a COM coclass wrapper. Constructing it with new asks the runtime to create
    /// the COM object registered under the Guid below, and a class id that is not registered makes
    /// construction throw a COMException. ClassInterfaceType.None means no class interface is
    /// generated for this type, so COM clients reach it only through the three interfaces it lists.
    /// The Guid string must match the component's registration exactly, because changing any
    /// character points creation at a different class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("71C5221F-C6D8-4D14-B38B-C8E88C86A4BF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class UserSettings_ClassClass : _UserSettings_Class, UserSettings_Class, _IGalvelorSettings {
        /// <summary>
        /// The COM side hands back a VARIANT_BOOL, where true is -1 and false is 0, and the
        /// marshaller turns it into a managed bool. No argument is passed, so what is loaded and
        /// from where is decided entirely inside the component. A false result is only a return
        /// value and raises nothing, so callers must test it. A failure HRESULT from the component
        /// instead surfaces as a thrown exception, typically a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809615)]
        public virtual extern bool Load();
        /// <summary>
        /// A second load step with its own DispId, separate from Load. This class never calls one
        /// from the other, so a caller that needs both must invoke both itself, in whatever order
        /// the component expects. The bool result is marshalled the same way as Load's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809616)]
        public virtual extern bool CompleteLoad();
        /// <summary>
        /// save_all crosses by reference: the component receives a pointer to the caller's bool,
        /// and whatever value it leaves there is copied back after the call returns. The Optional
        /// and DefaultParameterValue(false) metadata let callers whose language honours it omit the
        /// argument, and false is then supplied. As with Load, a false return throws nothing and
        /// has to be checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809617)]
        public virtual extern bool Save([In, Out, Optional, DefaultParameterValue(false)] ref bool save_all);
        /// <summary>
        /// Takes no arguments and reports its outcome only as a bool. It is declared separately
        /// from Load, so calling Load through this wrapper does not invoke it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809619)]
        public virtual extern bool LoadAnnotations();
        /// <summary>
        /// The target store is passed by reference as a COM interface pointer. Because the
        /// parameter is [In, Out], the component can hand back a different interface pointer, and
        /// the caller's variable would then refer to that object after the call. Passing null sends
        /// a null interface pointer, and how the component treats that is not defined by this
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809623)]
        public virtual extern bool ExportAnnotationsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class target_store);
        /// <summary>
        /// Mirrors ExportAnnotationsTo with the store as a source. It is still declared [In, Out]
        /// ref, so even a read-only use of the store leaves the caller's reference open to being
        /// replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809624)]
        public virtual extern bool ImportAnnotationsFrom([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class source_store);

        /// <summary>
        /// First of the property accessor pairs. SpecialName marks get_ and set_ methods as
        /// accessors, and the shared DispId ties both halves to one property for late-bound
        /// IDispatch callers. The return value is marshalled from a BSTR: the runtime copies it
        /// into a managed string and frees the BSTR. A null BSTR comes back as a null string rather
        /// than an empty one, so callers should allow for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027338)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_WindowsLoginName();
        /// <summary>
        /// Most setters in this class take their value as an [In, Out] ref parameter. A literal
        /// therefore cannot be passed directly: the caller needs a variable, and any value the
        /// component writes into it is copied back. A C# null crosses as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027338)]
        public virtual extern void set_WindowsLoginName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Returned as a plain BSTR string. This wrapper performs no path checks, separator
        /// handling or existence tests, so any such rule lives in the component or the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027336)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AuditDirectory();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027336)]
        public virtual extern void set_AuditDirectory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Booleans travel as VARIANT_BOOL, a 16-bit value where true is -1 and false is 0. The
        /// marshaller converts in both directions, so managed code only ever sees true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027335)]
        public virtual extern bool get_AuditUseOdbc();
        /// <summary>
        /// The flag is passed by reference, so after the call the caller's variable holds whatever
        /// VARIANT_BOOL the component left in it, converted back to true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027335)]
        public virtual extern void set_AuditUseOdbc([In, Out] ref bool p0);
        /// <summary>
        /// As far as this class goes, this flag is independent of get_AuditUseOdbc: each has its
        /// own DispId, and nothing here keeps the two consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027334)]
        public virtual extern bool get_AuditOdbc_UsingAccessDatabase();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027334)]
        public virtual extern void set_AuditOdbc_UsingAccessDatabase([In, Out] ref bool p0);
        /// <summary>
        /// DSN, user and password are three separate string pairs. This wrapper never combines
        /// them, so a caller building a connection from them must read all three itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027333)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AuditOdbc_DSN();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027333)]
        public virtual extern void set_AuditOdbc_DSN([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027332)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AuditOdbc_User();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027332)]
        public virtual extern void set_AuditOdbc_User([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027331)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AuditOdbc_Password();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027331)]
        public virtual extern void set_AuditOdbc_Password([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Another BSTR path value with no checks at this layer. Whatever text is written comes
        /// back unchanged from the wrapper's side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027328)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ApplicationDataPath();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027328)]
        public virtual extern void set_ApplicationDataPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Batch identifiers and document identifiers are controlled by separate flags, each read
        /// and written on its own. Setting one through this class does not alter the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027327)]
        public virtual extern bool get_GenerateBatchIdentifiers();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027327)]
        public virtual extern void set_GenerateBatchIdentifiers([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027326)]
        public virtual extern bool get_DisplayBatchIdentifiersAtScanBatchStart();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027326)]
        public virtual extern void set_DisplayBatchIdentifiersAtScanBatchStart([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027325)]
        public virtual extern bool get_GenerateDocumentIdentifiers();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027325)]
        public virtual extern void set_GenerateDocumentIdentifiers([In, Out] ref bool p0);
        /// <summary>
        /// LocalLogin and LDAPLogin are separate bools with separate DispIds. Nothing in this
        /// wrapper stops both, or neither, from being true, so any choice between the two login
        /// paths is resolved elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027324)]
        public virtual extern bool get_LocalLogin();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027324)]
        public virtual extern void set_LocalLogin([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027323)]
        public virtual extern bool get_LDAPLogin();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027323)]
        public virtual extern void set_LDAPLogin([In, Out] ref bool p0);
        /// <summary>
        /// Host and port share a single BSTR, and the second host has its own pair below. This
        /// class neither splits nor validates the text, so a value with no port, or a malformed
        /// one, passes through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027322)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LDAPHostPort();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027322)]
        public virtual extern void set_LDAPHostPort([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027321)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LDAPHost2Port();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027321)]
        public virtual extern void set_LDAPHost2Port([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The base DN is stored as one opaque string. No escaping or syntax check happens in the
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027320)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LDAPBaseDN();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027320)]
        public virtual extern void set_LDAPBaseDN([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Kiosk mode is a plain flag. Any effect it has on the session settings that follow is
        /// applied outside this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027319)]
        public virtual extern bool get_UseKioskMode();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027319)]
        public virtual extern void set_UseKioskMode([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027318)]
        public virtual extern bool get_CloseInactiveSession();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027318)]
        public virtual extern void set_CloseInactiveSession([In, Out] ref bool p0);
        /// <summary>
        /// A 32-bit signed int, matching a COM Long, so the widest value that fits is
        /// 2,147,483,647. The unit of the timeout is not set by this declaration, and negative
        /// values are not rejected here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027317)]
        public virtual extern int get_InactivityTimeout();
        /// <summary>
        /// The setter forwards the number whatever CloseInactiveSession holds. Whether the timeout
        /// matters while that flag is false is decided inside the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027317)]
        public virtual extern void set_InactivityTimeout([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027316)]
        public virtual extern bool get_DisplayOtherAppOnStartup();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027316)]
        public virtual extern void set_DisplayOtherAppOnStartup([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027315)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OtherAppPath();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027315)]
        public virtual extern void set_OtherAppPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The batch prefix and the incrementing suffix are separate strings. Because the suffix is
        /// text rather than a number, advancing it and any zero padding happen outside this
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027314)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BatchPrefix();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027314)]
        public virtual extern void set_BatchPrefix([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027313)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IncrementingBatchSuffix();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027313)]
        public virtual extern void set_IncrementingBatchSuffix([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Document counters are likewise strings, one general and one per day. For example, a
        /// stored value of "0042" keeps its leading zeros through the BSTR round trip, which an int
        /// property would lose.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027312)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IncrementingDocumentIdentifier();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027312)]
        public virtual extern void set_IncrementingDocumentIdentifier([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027311)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IncrementingDocumentIdentifierForDay();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027311)]
        public virtual extern void set_IncrementingDocumentIdentifierForDay([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// A managed DateTime crosses as a COM DATE: a double counting days, with the time of day
        /// as the fraction. A fraction of 0.25 therefore means six in the morning. Precision is
        /// about a millisecond, so finer ticks in a DateTime do not survive a set-then-get round
        /// trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027310)]
        public virtual extern DateTime get_DocumentIdentifierForDayLastResetDate();
        /// <summary>
        /// This wrapper does not compare the stored date with the current day or reset the per-day
        /// counter. Any such reset is not performed by this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027310)]
        public virtual extern void set_DocumentIdentifierForDayLastResetDate([In, Out] ref DateTime p0);
        /// <summary>
        /// Typed as a string although the name reads like a yes/no. Callers receive whatever text
        /// the component holds and must not assume a bool-like value; the same holds for the
        /// scan-ahead pair below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027309)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ScannerDoesNotSupportTWAINMemoryTransferMode();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027309)]
        public virtual extern void set_ScannerDoesNotSupportTWAINMemoryTransferMode([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027308)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ScannerDoesNotSupportScanAhead();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027308)]
        public virtual extern void set_ScannerDoesNotSupportScanAhead([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// LocalLogins, LocalPasswords and LocalEmailAddresses are each a single BSTR. Any list the
        /// plural names imply is packed inside one string whose format this class does not define,
        /// and keeping entries aligned across the three is up to whoever writes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027305)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LocalLogins();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027305)]
        public virtual extern void set_LocalLogins([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027304)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LocalPasswords();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027304)]
        public virtual extern void set_LocalPasswords([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027303)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LocalEmailAddresses();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027303)]
        public virtual extern void set_LocalEmailAddresses([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The administrator and per-area password values that follow are string pairs like the
        /// rest. The marshaller passes the characters through unchanged, so any transformation of
        /// the text happens inside the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027302)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AdminPassword();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027302)]
        public virtual extern void set_AdminPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027301)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ScanPassword();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027301)]
        public virtual extern void set_ScanPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027300)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_KFIPassword();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027300)]
        public virtual extern void set_KFIPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027299)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_UploadPassword();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027299)]
        public virtual extern void set_UploadPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027298)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_RoutingPassword();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027298)]
        public virtual extern void set_RoutingPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027297)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ReportingPassword();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027297)]
        public virtual extern void set_ReportingPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027296)]
        public virtual extern bool get_AutoCloseImportExportProgress();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027296)]
        public virtual extern void set_AutoCloseImportExportProgress([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027295)]
        public virtual extern bool get_PromptToCreateKFIAndUPLOAD();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027295)]
        public virtual extern void set_PromptToCreateKFIAndUPLOAD([In, Out] ref bool p0);
        /// <summary>
        /// RecentFilesToShow is an int, separate from the RecentFiles array below. This wrapper
        /// does not trim the array to that count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027294)]
        public virtual extern int get_RecentFilesToShow();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027294)]
        public virtual extern void set_RecentFilesToShow([In, Out] ref int p0);
        /// <summary>
        /// Returned as System.Array, so this declaration fixes neither element type nor rank, and
        /// callers cast elements themselves. COM arrays can start at an index other than zero, so
        /// iterate from GetLowerBound(0) to GetUpperBound(0) rather than from zero to Length minus
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027293)]
        public virtual extern Array get_RecentFiles();
        /// <summary>
        /// The replacement list is passed by reference, so the component may leave a different
        /// array object in the caller's variable on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027293)]
        public virtual extern void set_RecentFiles([In, Out] ref Array p0);
        /// <summary>
        /// Unlike the setters, the path is an [In] by-value BSTR: nothing is copied back, and a
        /// string literal can be passed. How the new entry relates to RecentFiles and
        /// RecentFilesToShow, such as its position or the dropping of duplicates, is not defined by
        /// this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809625)]
        public virtual extern void AddRecentFile([In, MarshalAs(UnmanagedType.BStr)] string recent_file_path);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027291)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BarcodeText();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027291)]
        public virtual extern void set_BarcodeText([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027278)]
        public virtual extern bool get_CorrectOcrDuringSave();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027278)]
        public virtual extern void set_CorrectOcrDuringSave([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027277)]
        public virtual extern bool get_UsePdfA();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027277)]
        public virtual extern void set_UsePdfA([In, Out] ref bool p0);
        /// <summary>
        /// FitToWindow is a bool, whereas ZoomToFit further down is an int. They are separate
        /// settings with separate DispIds, and neither updates the other here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027276)]
        public virtual extern bool get_FitToWindow();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027276)]
        public virtual extern void set_FitToWindow([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027275)]
        public virtual extern bool get_HideSplashScreen();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027275)]
        public virtual extern void set_HideSplashScreen([In, Out] ref bool p0);
        /// <summary>
        /// Each of the Last*Name strings that follow remembers one name per area. This class does
        /// not check that the named item still exists in the matching collection, such as Reports
        /// or Barcodes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027274)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastSettingName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027274)]
        public virtual extern void set_LastSettingName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027273)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastReportName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027273)]
        public virtual extern void set_LastReportName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027272)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastBarcodeName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027272)]
        public virtual extern void set_LastBarcodeName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027271)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastUploadName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027271)]
        public virtual extern void set_LastUploadName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027270)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastRoutingName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027270)]
        public virtual extern void set_LastRoutingName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027269)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastKFIName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027269)]
        public virtual extern void set_LastKFIName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Tab positions are plain ints with no range check here. A value past the last tab of a
        /// form is stored as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027268)]
        public virtual extern int get_LastKFITab();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027268)]
        public virtual extern void set_LastKFITab([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027267)]
        public virtual extern int get_LastDiscoveryTab();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027267)]
        public virtual extern void set_LastDiscoveryTab([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027266)]
        public virtual extern int get_LastPageProcessed();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027266)]
        public virtual extern void set_LastPageProcessed([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027265)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastImportExportDirectory();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027265)]
        public virtual extern void set_LastImportExportDirectory([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027264)]
        public virtual extern bool get_MinimiseViewerDuringScan();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027264)]
        public virtual extern void set_MinimiseViewerDuringScan([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027263)]
        public virtual extern bool get_UseBatchScanningInterface();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027263)]
        public virtual extern void set_UseBatchScanningInterface([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027262)]
        public virtual extern bool get_UseJobButtonInterface();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027262)]
        public virtual extern void set_UseJobButtonInterface([In, Out] ref bool p0);
        /// <summary>
        /// OCR settings come in two numbered groups. Ocr1 carries auto-zone, confidence threshold,
        /// deskew and verify, while Ocr2 carries only auto-zone and deskew, so code copying one
        /// group onto the other has fewer accessors to call for Ocr2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027261)]
        public virtual extern bool get_Ocr1AutoZone();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027261)]
        public virtual extern void set_Ocr1AutoZone([In, Out] ref bool p0);
        /// <summary>
        /// The confidence threshold is a 32-bit int. The scale it is measured on is not fixed here,
        /// and the wrapper applies no bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027260)]
        public virtual extern int get_Ocr1ConfidenceThreshold();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027260)]
        public virtual extern void set_Ocr1ConfidenceThreshold([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027259)]
        public virtual extern bool get_Ocr1Deskew();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027259)]
        public virtual extern void set_Ocr1Deskew([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027258)]
        public virtual extern bool get_Ocr1Verify();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027258)]
        public virtual extern void set_Ocr1Verify([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027257)]
        public virtual extern bool get_Ocr2AutoZone();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027257)]
        public virtual extern void set_Ocr2AutoZone([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027256)]
        public virtual extern bool get_Ocr2Deskew();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027256)]
        public virtual extern void set_Ocr2Deskew([In, Out] ref bool p0);
        /// <summary>
        /// UseDefaultScanner and DefaultScanner are independent. The flag can be true while the
        /// name holds no usable scanner, and this class does nothing to reconcile them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027255)]
        public virtual extern bool get_UseDefaultScanner();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027255)]
        public virtual extern void set_UseDefaultScanner([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027254)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DefaultScanner();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027254)]
        public virtual extern void set_DefaultScanner([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The default page count is an int forwarded as given. Zero and negative values are not
        /// filtered by the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027253)]
        public virtual extern int get_PagesToScan_Default();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027253)]
        public virtual extern void set_PagesToScan_Default([In, Out] ref int p0);
        /// <summary>
        /// Refresh rate is an int whose unit this declaration does not state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027252)]
        public virtual extern int get_RefreshRate();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027252)]
        public virtual extern void set_RefreshRate([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027251)]
        public virtual extern bool get_ScanUserCanQA();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027251)]
        public virtual extern void set_ScanUserCanQA([In, Out] ref bool p0);
        /// <summary>
        /// The settings version is carried as a string, so comparing versions means parsing the
        /// text. Ordinal string comparison would put "10" before "9".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027250)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SettingsVersion();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027250)]
        public virtual extern void set_SettingsVersion([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027249)]
        public virtual extern bool get_ShowAllUsersBatches();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027249)]
        public virtual extern void set_ShowAllUsersBatches([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027248)]
        public virtual extern bool get_ShowStartupHints();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027248)]
        public virtual extern void set_ShowStartupHints([In, Out] ref bool p0);
        /// <summary>
        /// Host, login, password, reply address and sender's name are separate strings here. Port,
        /// timeout, retry count, auth method and security type are declared much further down with
        /// their own DispIds, so a complete mail configuration needs both groups.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027246)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SmtpHost();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027246)]
        public virtual extern void set_SmtpHost([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027245)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SmtpLogin();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027245)]
        public virtual extern void set_SmtpLogin([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027244)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SmtpPassword();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027244)]
        public virtual extern void set_SmtpPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027243)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SmtpReplyAddress();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027243)]
        public virtual extern void set_SmtpReplyAddress([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027242)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SmtpSendersName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027242)]
        public virtual extern void set_SmtpSendersName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027241)]
        public virtual extern bool get_SmtpReturnReceipt();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027241)]
        public virtual extern void set_SmtpReturnReceipt([In, Out] ref bool p0);
        /// <summary>
        /// UseSmtpEmail is a separate flag. Setting the mail fields above does not turn it on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027240)]
        public virtual extern bool get_UseSmtpEmail();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027240)]
        public virtual extern void set_UseSmtpEmail([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027239)]
        public virtual extern bool get_UseWaterMarking();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027239)]
        public virtual extern void set_UseWaterMarking([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027238)]
        public virtual extern bool get_ViewAfterScan();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027238)]
        public virtual extern void set_ViewAfterScan([In, Out] ref bool p0);
        /// <summary>
        /// Grid column widths, one int pair per column, ten columns in all. The unit is not stated
        /// here, and the wrapper enforces no minimum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027237)]
        public virtual extern int get_DateColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027237)]
        public virtual extern void set_DateColumnWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027236)]
        public virtual extern int get_InUseByColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027236)]
        public virtual extern void set_InUseByColumnWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027235)]
        public virtual extern int get_MessageColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027235)]
        public virtual extern void set_MessageColumnWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027234)]
        public virtual extern int get_NameColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027234)]
        public virtual extern void set_NameColumnWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027233)]
        public virtual extern int get_PageColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027233)]
        public virtual extern void set_PageColumnWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027232)]
        public virtual extern int get_ProfileUserColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027232)]
        public virtual extern void set_ProfileUserColumnWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027231)]
        public virtual extern int get_QACompleteColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027231)]
        public virtual extern void set_QACompleteColumnWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027230)]
        public virtual extern int get_QAUserColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027230)]
        public virtual extern void set_QAUserColumnWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027229)]
        public virtual extern int get_ScanUserColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027229)]
        public virtual extern void set_ScanUserColumnWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027228)]
        public virtual extern int get_TimeColumnWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027228)]
        public virtual extern void set_TimeColumnWidth([In, Out] ref int p0);
        /// <summary>
        /// Returns the component's settings store as a COM interface. The runtime wraps the pointer
        /// in a runtime callable wrapper and reuses one wrapper per COM object, so two reads
        /// compare equal by reference when the component returns the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027226)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Passing a store by reference lets the whole store be swapped. As with
        /// ExportAnnotationsTo, the component can also replace the caller's reference on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027226)]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// This getter and the collection getters after it, up to JobButtons, each return their own
        /// interface type. The result is a live COM reference, not a managed copy, so calls made on
        /// it go straight to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027225)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JobsSettings_Collection get_Jobs();
        /// <summary>
        /// Replaces the collection reference held by the component. Passing null sends a null
        /// interface pointer, and what the component does with it is not defined here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027225)]
        public virtual extern void set_Jobs([In, Out, MarshalAs(UnmanagedType.Interface)] ref JobsSettings_Collection p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027224)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Uploads_Collection get_Uploads();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027224)]
        public virtual extern void set_Uploads([In, Out, MarshalAs(UnmanagedType.Interface)] ref Uploads_Collection p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027223)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Routing_Collection get_Routes();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027223)]
        public virtual extern void set_Routes([In, Out, MarshalAs(UnmanagedType.Interface)] ref Routing_Collection p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027222)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KFI_Collection get_KFIS();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027222)]
        public virtual extern void set_KFIS([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Collection p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027221)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Report_Collection get_Reports();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027221)]
        public virtual extern void set_Reports([In, Out, MarshalAs(UnmanagedType.Interface)] ref Report_Collection p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027220)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Barcode_Collection get_Barcodes();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027220)]
        public virtual extern void set_Barcodes([In, Out, MarshalAs(UnmanagedType.Interface)] ref Barcode_Collection p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027219)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Job_Button_Collection get_JobButtons();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027219)]
        public virtual extern void set_JobButtons([In, Out, MarshalAs(UnmanagedType.Interface)] ref Job_Button_Collection p0);
        /// <summary>
        /// A single int forwarded as given. The wrapper does not check it against any image size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027218)]
        public virtual extern int get_BorderPixelCrop();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027218)]
        public virtual extern void set_BorderPixelCrop([In, Out] ref int p0);
        /// <summary>
        /// The default save type is a string rather than an enum, so a misspelt value is stored
        /// without complaint at this layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027217)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DefaultSaveFileType();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027217)]
        public virtual extern void set_DefaultSaveFileType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The annotation tool settings that follow store colours, sizes and styles as 32-bit ints.
        /// This wrapper fixes no colour layout or style codes and passes each number through, so
        /// readers and writers must agree on the format the component uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027216)]
        public virtual extern int get_EllipseToolBackStyle();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027216)]
        public virtual extern void set_EllipseToolBackStyle([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027215)]
        public virtual extern int get_EllipseToolFillColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027215)]
        public virtual extern void set_EllipseToolFillColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027214)]
        public virtual extern int get_EllipseToolPenColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027214)]
        public virtual extern void set_EllipseToolPenColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027213)]
        public virtual extern int get_EllipseToolPenSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027213)]
        public virtual extern void set_EllipseToolPenSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027212)]
        public virtual extern int get_FreehandPenColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027212)]
        public virtual extern void set_FreehandPenColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027211)]
        public virtual extern int get_FreehandPenFillStyle();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027211)]
        public virtual extern void set_FreehandPenFillStyle([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027210)]
        public virtual extern int get_FreehandPenSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027210)]
        public virtual extern void set_FreehandPenSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027209)]
        public virtual extern int get_HighlightPenColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027209)]
        public virtual extern void set_HighlightPenColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027208)]
        public virtual extern int get_HighlightPenFillStyle();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027208)]
        public virtual extern void set_HighlightPenFillStyle([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027207)]
        public virtual extern int get_HighlightPenSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027207)]
        public virtual extern void set_HighlightPenSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027206)]
        public virtual extern int get_LineToolPenColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027206)]
        public virtual extern void set_LineToolPenColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027205)]
        public virtual extern int get_LineToolPenFillStyle();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027205)]
        public virtual extern void set_LineToolPenFillStyle([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027204)]
        public virtual extern int get_LineToolPenSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027204)]
        public virtual extern void set_LineToolPenSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027203)]
        public virtual extern int get_LineToolPenStyle();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027203)]
        public virtual extern void set_LineToolPenStyle([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027202)]
        public virtual extern int get_RectangleToolBackStyle();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027202)]
        public virtual extern void set_RectangleToolBackStyle([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027201)]
        public virtual extern int get_RectangleToolRecent();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027201)]
        public virtual extern void set_RectangleToolRecent([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027200)]
        public virtual extern int get_RectangleToolFillColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027200)]
        public virtual extern void set_RectangleToolFillColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027199)]
        public virtual extern int get_RectangleToolPenColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027199)]
        public virtual extern void set_RectangleToolPenColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027198)]
        public virtual extern int get_RectangleToolPenSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027198)]
        public virtual extern void set_RectangleToolPenSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027197)]
        public virtual extern int get_StampToolBackColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027197)]
        public virtual extern void set_StampToolBackColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027196)]
        public virtual extern int get_StampToolBackStyle();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027196)]
        public virtual extern void set_StampToolBackStyle([In, Out] ref int p0);
        /// <summary>
        /// Stamp tool font attributes are split into separate bools plus a name and a size, not one
        /// font object. Changing a font therefore takes several set calls, each crossing into the
        /// component on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027195)]
        public virtual extern bool get_StampToolFontBold();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027195)]
        public virtual extern void set_StampToolFontBold([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027194)]
        public virtual extern bool get_StampToolFontItalic();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027194)]
        public virtual extern void set_StampToolFontItalic([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027193)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StampToolFontName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027193)]
        public virtual extern void set_StampToolFontName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027192)]
        public virtual extern int get_StampToolFontSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027192)]
        public virtual extern void set_StampToolFontSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027191)]
        public virtual extern bool get_StampToolFontStrikethrough();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027191)]
        public virtual extern void set_StampToolFontStrikethrough([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027190)]
        public virtual extern bool get_StampToolFontUnderline();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027190)]
        public virtual extern void set_StampToolFontUnderline([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027189)]
        public virtual extern int get_StampToolPenColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027189)]
        public virtual extern void set_StampToolPenColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027188)]
        public virtual extern int get_StampToolPenSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027188)]
        public virtual extern void set_StampToolPenSize([In, Out] ref int p0);
        /// <summary>
        /// An indexed getter whose index goes by reference, so callers pass a variable even to
        /// read. To read slot 2, set int i = 2 and call get_StampToolRecentText(ref i); because the
        /// index is [In, Out], i may come back altered. The valid index range is not declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027187)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StampToolRecentText([In, Out] ref int Index);
        /// <summary>
        /// The index comes first and the new text second, both by reference. Swapping them will not
        /// compile because the types differ, but passing the wrong index writes another slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027187)]
        public virtual extern void set_StampToolRecentText([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027186)]
        public virtual extern int get_StampToolTextColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027186)]
        public virtual extern void set_StampToolTextColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027185)]
        public virtual extern int get_StickyBackColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027185)]
        public virtual extern void set_StickyBackColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027184)]
        public virtual extern bool get_StickyFontBold();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027184)]
        public virtual extern void set_StickyFontBold([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027183)]
        public virtual extern bool get_StickyFontItalic();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027183)]
        public virtual extern void set_StickyFontItalic([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027182)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StickyFontName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027182)]
        public virtual extern void set_StickyFontName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027181)]
        public virtual extern int get_StickyFontSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027181)]
        public virtual extern void set_StickyFontSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027180)]
        public virtual extern bool get_StickyFontStrikethrough();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027180)]
        public virtual extern void set_StickyFontStrikethrough([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027179)]
        public virtual extern bool get_StickyFontUnderline();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027179)]
        public virtual extern void set_StickyFontUnderline([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027178)]
        public virtual extern int get_StickyPenColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027178)]
        public virtual extern void set_StickyPenColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027177)]
        public virtual extern int get_StickyPenSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027177)]
        public virtual extern void set_StickyPenSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027176)]
        public virtual extern int get_StickyTextColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027176)]
        public virtual extern void set_StickyTextColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027175)]
        public virtual extern int get_TextToolBackColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027175)]
        public virtual extern void set_TextToolBackColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027174)]
        public virtual extern int get_TextToolBackStyle();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027174)]
        public virtual extern void set_TextToolBackStyle([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027173)]
        public virtual extern bool get_TextToolFontBold();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027173)]
        public virtual extern void set_TextToolFontBold([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027172)]
        public virtual extern bool get_TextToolFontItalic();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027172)]
        public virtual extern void set_TextToolFontItalic([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027171)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextToolFontName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027171)]
        public virtual extern void set_TextToolFontName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027170)]
        public virtual extern int get_TextToolFontSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027170)]
        public virtual extern void set_TextToolFontSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027169)]
        public virtual extern bool get_TextToolFontStrikethrough();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027169)]
        public virtual extern void set_TextToolFontStrikethrough([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027168)]
        public virtual extern bool get_TextToolFontUnderline();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027168)]
        public virtual extern void set_TextToolFontUnderline([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027167)]
        public virtual extern int get_TextToolPenColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027167)]
        public virtual extern void set_TextToolPenColour([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027166)]
        public virtual extern int get_TextToolPenSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027166)]
        public virtual extern void set_TextToolPenSize([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027165)]
        public virtual extern int get_TextToolTextColour();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027165)]
        public virtual extern void set_TextToolTextColour([In, Out] ref int p0);
        /// <summary>
        /// ZoomToFit is an int, not a bool like FitToWindow. The meaning of each value comes from
        /// the component, and any int is forwarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027162)]
        public virtual extern int get_ZoomToFit();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027162)]
        public virtual extern void set_ZoomToFit([In, Out] ref int p0);
        /// <summary>
        /// Enums such as ModulePasswordState marshal as their underlying integer. A value returned
        /// by the component therefore need not match any named member, so check it with
        /// Enum.IsDefined before switching on it if that matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027161)]
        public virtual extern ModulePasswordState get_ModuleState();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027161)]
        public virtual extern void set_ModuleState([In, Out] ref ModulePasswordState p0);
        /// <summary>
        /// Default OMR box height and width are separate ints, as are default group rows and
        /// columns. DefineOMRGroupLayoutBy is also an int, with its meaning set by the component
        /// rather than by an enum here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027160)]
        public virtual extern int get_DefaultOMR_BoxHeight();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027160)]
        public virtual extern void set_DefaultOMR_BoxHeight([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027159)]
        public virtual extern int get_DefaultOMR_BoxWidth();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027159)]
        public virtual extern void set_DefaultOMR_BoxWidth([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027158)]
        public virtual extern int get_DefaultGroupRows();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027158)]
        public virtual extern void set_DefaultGroupRows([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027157)]
        public virtual extern int get_DefaultGroupColumns();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027157)]
        public virtual extern void set_DefaultGroupColumns([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027156)]
        public virtual extern int get_DefineOMRGroupLayoutBy();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027156)]
        public virtual extern void set_DefineOMRGroupLayoutBy([In, Out] ref int p0);
        /// <summary>
        /// The hit and miss values are strings, so a value such as X for a hit comes back exactly
        /// as stored, with no conversion to a number. The NA value further down has the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027155)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DefaultOMR_BoxHitValue();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027155)]
        public virtual extern void set_DefaultOMR_BoxHitValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027154)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DefaultOMR_BoxMissValue();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027154)]
        public virtual extern void set_DefaultOMR_BoxMissValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027153)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EDRMSIntegrationType();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027153)]
        public virtual extern void set_EDRMSIntegrationType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Server and port are both strings for this integration, unlike SmtpPort, which is an int.
        /// A port read here must be parsed before numeric use, and nothing stops non-digit text
        /// from being stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027152)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ObjectiveServer();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027152)]
        public virtual extern void set_ObjectiveServer([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027151)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ObjectivePort();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027151)]
        public virtual extern void set_ObjectivePort([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027150)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ObjectiveUserid();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027150)]
        public virtual extern void set_ObjectiveUserid([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027149)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ObjectivePassword();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027149)]
        public virtual extern void set_ObjectivePassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027148)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ObjectiveVersion();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027148)]
        public virtual extern void set_ObjectiveVersion([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027147)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TRIMDatabaseName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027147)]
        public virtual extern void set_TRIMDatabaseName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Another enum crossing as its underlying integer. Check it before relying on named
        /// members, as with ModuleState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027146)]
        public virtual extern TrimSdkBitnesses get_TrimSdkBitness();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027146)]
        public virtual extern void set_TrimSdkBitness([In, Out] ref TrimSdkBitnesses p0);
        /// <summary>
        /// RoutingMode is an int, not an enum, so the component alone defines which values mean
        /// anything. Any int, including a negative one, is forwarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027145)]
        public virtual extern int get_RoutingMode();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027145)]
        public virtual extern void set_RoutingMode([In, Out] ref int p0);
        /// <summary>
        /// PluginPropertyNames and PluginPropertyValues are two separate arrays, and this class
        /// does not tie their lengths together. Code pairing names with values by index should
        /// check both bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027144)]
        public virtual extern Array get_PluginPropertyNames();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027144)]
        public virtual extern void set_PluginPropertyNames([In, Out] ref Array p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027143)]
        public virtual extern Array get_PluginPropertyValues();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027143)]
        public virtual extern void set_PluginPropertyValues([In, Out] ref Array p0);
        /// <summary>
        /// A keyed read. The property name, a default and two flags all go in by value as [In]
        /// parameters, so nothing is copied back, and the result is a BSTR string. The caller
        /// supplies default_value on every read; what the component does with the two flags is not
        /// visible at this layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027142)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PluginPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value);
        /// <summary>
        /// The setter repeats the getter's four arguments and adds the new value last, as p4. All
        /// five are [In] by value, unlike the plain setters, so literals are allowed. Since
        /// default_value and p4 are both strings, writing set_PluginPropertyValue(name, value,
        /// false, false, def) compiles but stores def.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027142)]
        public virtual extern void set_PluginPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value, [In, MarshalAs(UnmanagedType.BStr)] string p4);
        /// <summary>
        /// System-level plugin properties have the same shape as the ones above, with their own
        /// DispIds. They are separate members, so this class gives no assurance that a value
        /// written through one set appears through the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027141)]
        public virtual extern Array get_PluginSystemPropertyNames();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027141)]
        public virtual extern void set_PluginSystemPropertyNames([In, Out] ref Array p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027140)]
        public virtual extern Array get_PluginSystemPropertyValues();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027140)]
        public virtual extern void set_PluginSystemPropertyValues([In, Out] ref Array p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PluginSystemPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value);
        /// <summary>
        /// Same argument order as set_PluginPropertyValue: four key arguments, then the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027139)]
        public virtual extern void set_PluginSystemPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value, [In, MarshalAs(UnmanagedType.BStr)] string p4);
        /// <summary>
        /// PluginFileNames, PluginFileDates and PluginAvailableInterfaces are three separate
        /// arrays. Matching entries by index relies on the component keeping them aligned, which
        /// this class does not check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027138)]
        public virtual extern Array get_PluginFileNames();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027138)]
        public virtual extern void set_PluginFileNames([In, Out] ref Array p0);
        /// <summary>
        /// Although the name speaks of dates, the array is an untyped System.Array. The element
        /// type is not fixed here, so check each element's type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027137)]
        public virtual extern Array get_PluginFileDates();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027137)]
        public virtual extern void set_PluginFileDates([In, Out] ref Array p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027136)]
        public virtual extern Array get_PluginAvailableInterfaces();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027136)]
        public virtual extern void set_PluginAvailableInterfaces([In, Out] ref Array p0);
        /// <summary>
        /// Upload splitter distances and column widths are two more untyped arrays. Their lengths
        /// are not tied to any column count by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027134)]
        public virtual extern Array get_UploadSplitterDistances();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027134)]
        public virtual extern void set_UploadSplitterDistances([In, Out] ref Array p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027133)]
        public virtual extern Array get_UploadColumnWidths();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027133)]
        public virtual extern void set_UploadColumnWidths([In, Out] ref Array p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027132)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastSampleTagImage();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027132)]
        public virtual extern void set_LastSampleTagImage([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027131)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ProblemImageFolder();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027131)]
        public virtual extern void set_ProblemImageFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TemplatePreviousName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027130)]
        public virtual extern void set_TemplatePreviousName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027129)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TemplatePreviousZoneType();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027129)]
        public virtual extern void set_TemplatePreviousZoneType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The previous zoom is the only double-typed named setting in the class, while the
        /// previous location is two ints. Restoring a template view means reading all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027128)]
        public virtual extern double get_TemplatePreviousZoom();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027128)]
        public virtual extern void set_TemplatePreviousZoom([In, Out] ref double p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027127)]
        public virtual extern int get_TemplatePreviousLocationX();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027127)]
        public virtual extern void set_TemplatePreviousLocationX([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027126)]
        public virtual extern int get_TemplatePreviousLocationY();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027126)]
        public virtual extern void set_TemplatePreviousLocationY([In, Out] ref int p0);
        /// <summary>
        /// The name gives the timeout in seconds, and it is stored as a 32-bit int. The retry count
        /// beside it is a separate int, and neither is range-checked here, so zero or negative
        /// values pass straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027125)]
        public virtual extern int get_SmtpTimeoutSeconds();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027125)]
        public virtual extern void set_SmtpTimeoutSeconds([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027124)]
        public virtual extern int get_SmtpMaxRetryAttempts();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027124)]
        public virtual extern void set_SmtpMaxRetryAttempts([In, Out] ref int p0);
        /// <summary>
        /// Unlike LDAPHostPort and ObjectivePort, the mail port is an int, so it crosses as a
        /// number and needs no parsing. Values above 65535 are not rejected by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027123)]
        public virtual extern int get_SmtpPort();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027123)]
        public virtual extern void set_SmtpPort([In, Out] ref int p0);
        /// <summary>
        /// The auth method and the security type below are enums crossing as integers, so values
        /// outside their named members can arrive. They are set independently, and nothing here
        /// pairs a method with a security type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027122)]
        public virtual extern EmailAuthMethods get_SmtpAuthMethod();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027122)]
        public virtual extern void set_SmtpAuthMethod([In, Out] ref EmailAuthMethods p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027121)]
        public virtual extern EmailSecurityTypes get_SmtpSecurityType();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027121)]
        public virtual extern void set_SmtpSecurityType([In, Out] ref EmailSecurityTypes p0);
        /// <summary>
        /// Two independent flags, one general and one for Bcr separators. Setting one does not
        /// change the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027120)]
        public virtual extern bool get_AllowNonBatchSeparators();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027120)]
        public virtual extern void set_AllowNonBatchSeparators([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027119)]
        public virtual extern bool get_AllowNonBatchBcrSeparators();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027119)]
        public virtual extern void set_AllowNonBatchBcrSeparators([In, Out] ref bool p0);
        /// <summary>
        /// Calling with no argument passes false for only_selected. The flag is [In] only, so
        /// nothing is returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809627)]
        public virtual extern void ClearStampToolRecentText([In] bool only_selected = false);
        /// <summary>
        /// Adds text to the list that get_StampToolRecentText indexes. The text goes by reference,
        /// so callers pass a variable, and the component can change it before it is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809628)]
        public virtual extern void AddStampToolRecentText([In, Out, MarshalAs(UnmanagedType.BStr)] ref string new_text);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027118)]
        public virtual extern int get_MarkupFontSize();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027118)]
        public virtual extern void set_MarkupFontSize([In, Out] ref int p0);
        /// <summary>
        /// These percentages use MarshalAs Currency: the decimal travels as a COM CURRENCY, a
        /// 64-bit integer scaled by 10,000, so 12.5 crosses as 125000 and comes back as 12.5. Only
        /// four fractional digits survive, so 12.34567 returns as 12.3457. A decimal beyond about
        /// plus or minus 922 trillion cannot be converted, and the call throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027117)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_DefaultOMR_FillMinimumPercentage();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027117)]
        public virtual extern void set_DefaultOMR_FillMinimumPercentage([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        /// <summary>
        /// Minimum, maximum and questionable fill percentages are three independent values. This
        /// class does not enforce that the minimum stays below the maximum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027116)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_DefaultOMR_FillMaximumPercentage();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027116)]
        public virtual extern void set_DefaultOMR_FillMaximumPercentage([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027115)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_DefaultOMR_FillQuestionablePercentage();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027115)]
        public virtual extern void set_DefaultOMR_FillQuestionablePercentage([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);
        /// <summary>
        /// Unlike the fill percentages above, the border percentage is a plain int, so a fraction
        /// such as 12.5 cannot be stored. The caller must round it first, since C# will not convert
        /// a decimal to int implicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027114)]
        public virtual extern int get_DefaultOMR_BorderPercentage();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027114)]
        public virtual extern void set_DefaultOMR_BorderPercentage([In, Out] ref int p0);
        /// <summary>
        /// The expected group answer is stored whether the detect flag below is true or false. This
        /// wrapper links the two in no way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027113)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DefaultOMR_ExpectedGroupAnswer();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027113)]
        public virtual extern void set_DefaultOMR_ExpectedGroupAnswer([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027112)]
        public virtual extern bool get_DefaultOMR_DetectExpectedGroupAnswer();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027112)]
        public virtual extern void set_DefaultOMR_DetectExpectedGroupAnswer([In, Out] ref bool p0);
        /// <summary>
        /// Three untyped arrays of grid column widths, one per results grid. Each is read and
        /// written whole.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027111)]
        public virtual extern Array get_ResultsFormDataGridColumnWidths();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027111)]
        public virtual extern void set_ResultsFormDataGridColumnWidths([In, Out] ref Array p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027110)]
        public virtual extern Array get_ResultsFormGroupGridColumnWidths();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027110)]
        public virtual extern void set_ResultsFormGroupGridColumnWidths([In, Out] ref Array p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027109)]
        public virtual extern Array get_ResultsFormRegoGridColumnWidths();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027109)]
        public virtual extern void set_ResultsFormRegoGridColumnWidths([In, Out] ref Array p0);
        /// <summary>
        /// A single string whose inner format this class does not define. It is stored and returned
        /// as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027108)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ObjectiveFieldCustomDataTypes();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027108)]
        public virtual extern void set_ObjectiveFieldCustomDataTypes([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027107)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_UserDefinedTIFSoftwareTag();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027107)]
        public virtual extern void set_UserDefinedTIFSoftwareTag([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027106)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DefaultOMR_NAValue();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027106)]
        public virtual extern void set_DefaultOMR_NAValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastEditedLookup();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027105)]
        public virtual extern void set_LastEditedLookup([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LookupImportExportFolder();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027104)]
        public virtual extern void set_LookupImportExportFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// A plain flag forwarded to the component. Nothing in this class applies it to any text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027103)]
        public virtual extern bool get_LanguageMaoriUseMacrons();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027103)]
        public virtual extern void set_LanguageMaoriUseMacrons([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027102)]
        public virtual extern bool get_UseLegacyHotKeys();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027102)]
        public virtual extern void set_UseLegacyHotKeys([In, Out] ref bool p0);
        /// <summary>
        /// Last backup and restore types are ints with no enum. Any meaning for their values comes
        /// from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027101)]
        public virtual extern int get_LastBackupType();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027101)]
        public virtual extern void set_LastBackupType([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027100)]
        public virtual extern int get_LastRestoreType();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027100)]
        public virtual extern void set_LastRestoreType([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027099)]
        public virtual extern int get_DefaultOMRGroupDetectionMethod();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027099)]
        public virtual extern void set_DefaultOMRGroupDetectionMethod([In, Out] ref int p0);
        /// <summary>
        /// Input and output job folder creation are separate flags, each set on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027098)]
        public virtual extern bool get_CreateInputJobFolders();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027098)]
        public virtual extern void set_CreateInputJobFolders([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027097)]
        public virtual extern bool get_CreateOutputJobFolders();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027097)]
        public virtual extern void set_CreateOutputJobFolders([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027096)]
        public virtual extern bool get_KeepStampToolSelected();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027096)]
        public virtual extern void set_KeepStampToolSelected([In, Out] ref bool p0);
        /// <summary>
        /// The last combine order is an enum crossing as an integer, so check it against the named
        /// members before switching on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027095)]
        public virtual extern CombineFileOrders get_LastCombineFileOrder();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027095)]
        public virtual extern void set_LastCombineFileOrder([In, Out] ref CombineFileOrders p0);
        /// <summary>
        /// Splitter positions are ints forwarded unchanged. No check against the current window
        /// size happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027094)]
        public virtual extern int get_GridHorizontalSplitterPosition();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027094)]
        public virtual extern void set_GridHorizontalSplitterPosition([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027093)]
        public virtual extern int get_GridVerticalSplitterPosition();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027093)]
        public virtual extern void set_GridVerticalSplitterPosition([In, Out] ref int p0);
        /// <summary>
        /// The audit database location enum sits beside the ODBC flags near the top of the class.
        /// This wrapper keeps them independent, so changing one leaves the others as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027092)]
        public virtual extern AuditDatabaseLocations get_AuditDatabaseLocation();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027092)]
        public virtual extern void set_AuditDatabaseLocation([In, Out] ref AuditDatabaseLocations p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027091)]
        public virtual extern bool get_GridShowDetailsPanel();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027091)]
        public virtual extern void set_GridShowDetailsPanel([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027090)]
        public virtual extern int get_KfiOutputSplitterDistance();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027090)]
        public virtual extern void set_KfiOutputSplitterDistance([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027089)]
        public virtual extern int get_SelectEmailsSplitterDistance();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027089)]
        public virtual extern void set_SelectEmailsSplitterDistance([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027088)]
        public virtual extern bool get_UseScanProfiles();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027088)]
        public virtual extern void set_UseScanProfiles([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027087)]
        public virtual extern bool get_BarcodeFitToPreviewPane();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027087)]
        public virtual extern void set_BarcodeFitToPreviewPane([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027086)]
        public virtual extern bool get_VisualAccessibilityMode();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027086)]
        public virtual extern void set_VisualAccessibilityMode([In, Out] ref bool p0);
        /// <summary>
        /// Reads a saved form placement into the five ref ints. Because they are [In, Out], the
        /// component sees whatever values the caller passes in, and whatever it writes replaces
        /// them. A caller that fills them with current or default positions first keeps those
        /// values wherever the component leaves them untouched. section_name is an empty string
        /// when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809630)]
        public virtual extern void GetFormPositionFromSettings([In, MarshalAs(UnmanagedType.BStr)] string form_name, [In] bool allow_resize, [In, Out] ref int form_left, [In, Out] ref int form_top, [In, Out] ref int window_state, [In, Out] ref int form_width, [In, Out] ref int form_height, [In, MarshalAs(UnmanagedType.BStr)] string section_name = "");
        /// <summary>
        /// Writes a placement back, with every value passed [In] by value. allow_resize is second
        /// in GetFormPositionFromSettings but seventh here, after form_height. Copying the argument
        /// list across unchanged fails to compile because bool and int do not convert, but
        /// reordering the ints among themselves would compile and store wrong values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809631)]
        public virtual extern void SaveFormPositionSettings([In, MarshalAs(UnmanagedType.BStr)] string form_name, [In] int form_left, [In] int form_top, [In] int window_state, [In] int form_width, [In] int form_height, [In] bool allow_resize, [In, MarshalAs(UnmanagedType.BStr)] string section_name = "");
        /// <summary>
        /// Parent can be written as well as read. This class keeps no back-reference of its own, so
        /// the link exists only inside the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027084)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PriraTorSettings_Class get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027084)]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref PriraTorSettings_Class p0);
        /// <summary>
        /// Returns nothing, so a failure can only arrive as an exception. Releasing this wrapper is
        /// a separate step: the COM object stays alive until the runtime releases its wrapper or
        /// Marshal.ReleaseComObject or FinalReleaseComObject is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809632)]
        public virtual extern void Unload();

        /// <summary>
        /// Name-keyed accessors for settings that have no pair of their own. Arrays break the
        /// get_/set_ pattern: reading uses this getter, but writing goes through
        /// IGalvelorSettings_SaveArraySetting, a plain method, so there is no set_ counterpart. The
        /// name goes in by value, and an unknown name is handled however the component chooses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027082)]
        public virtual extern Array get_IGalvelorSettings_ArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The array is passed by reference, so the component may leave a different array in the
        /// caller's variable on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809633)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// In each typed pair below, the setting name comes first and goes by value; setters take
        /// the new value second, by reference. The method chosen decides how the value is
        /// marshalled, and the wrapper does no conversion between types. A name should therefore be
        /// read with the same type it was written with.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027081)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027081)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// Marshalled as COM CURRENCY, as with the default OMR percentages. Only four decimal
        /// places survive, and values past the CURRENCY range make the call throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027080)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027080)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// Crosses as a COM DATE, so precision below about a millisecond is lost between set and
        /// get.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027079)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027079)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027078)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027078)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// Both directions carry plain BSTR text at this layer. Whatever encoding the name suggests
        /// happens inside the component, and the getter returns whatever text the component
        /// produces for the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027077)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Long here means a COM Long, a 32-bit value, hence the int type. A value such as
        /// 3,000,000,000 does not fit, and a C# long must be narrowed by the caller before it can
        /// be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027076)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027076)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        /// <summary>
        /// Multi-line text is still one BSTR. Line breaks are carried as characters inside it, and
        /// the marshaller does not normalise carriage return and line feed pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027075)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027074)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// String, path, multi-line and encrypted settings all cross as BSTRs with identical
        /// signatures, so the compiler cannot catch a call to the wrong kind. The method chosen is
        /// the only thing telling the component how to treat the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// The plain-named ad hoc members here carry no DispId attribute, unlike the
        /// IGalvelorSettings_ ones above. They take the same arguments and types as those members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// The plain set has SaveArraySetting but no plain array getter. Reading an array by name
        /// therefore still goes through get_IGalvelorSettings_ArraySetting. The boolean read here
        /// returns a VARIANT_BOOL converted to true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// Rounds to four decimal places on the way in, so 3.14159 comes back as 3.1416.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// Subject to the same COM DATE precision as the other date accessors, about a millisecond.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern DateTime get_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// Plain BSTR text in both directions, as with get_IGalvelorSettings_EncryptedSetting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Limited to 32 bits despite the Long in its name, exactly as with its IGalvelorSettings_
        /// counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Reads the name as a plain string. Choosing this instead of the path, multi-line or
        /// encrypted variant is not caught at compile time, since all four share one signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The value goes by reference, as in every typed setter here, so pass a variable, and
        /// expect it may be overwritten on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
