/*
 * Declares the COM interface through which managed code works with a native rule object: the
 * operations Delete, Load, Save, CopyTo, UpgradeOutputFormatSetting and Unload; get_/set_ accessor
 * pairs for its output, FTP, PDF, keyword and file-naming values; and a family of accessors that
 * read and write a typed setting by name. No managed code implements the interface, so each call
 * crosses into the native object. Strings cross as BSTRs and object references as COM interface
 * pointers. The object links to a SettingsStore_Class and a parent RouteRules_Collection through
 * its own accessors, and CopyTo can target another rule in a given collection.
 */
namespace ZenviVia {
    /// <summary>
    /// ComImport marks this as a declaration of an existing COM interface, identified by the Guid
    /// below, so the runtime casts COM objects to it and does not build an implementation. There is
    /// no InterfaceTypeAttribute, so the runtime treats the interface as dual, and early-bound
    /// calls go through vtable slots in declaration order. Inserting, removing or reordering any
    /// member, including one half of a get_/set_ pair, shifts every later slot and sends calls to
    /// the wrong native method. Late-bound callers find members by DispId instead, so those values
    /// must not change either.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("928FD3BC-58CC-4688-955F-4295C88DFE9E")]
    public interface _RouteRule_Class {
        
        /// <summary>
        /// Unlike Load and Save, this returns nothing, so a caller cannot tell from the call itself
        /// whether anything was removed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809398)]
        void Delete();
        
        /// <summary>
        /// The bool result is the only outcome this signature reports, and callers that ignore it
        /// cannot tell a failed load from a successful one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809399)]
        bool Load();
        
        /// <summary>
        /// Returns a bool like Load; the declaration does not say how the settings store reached
        /// through get_SettingsStore takes part.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809400)]
        bool Save();
        
        /// <summary>
        /// This getter and the setter below carry the same DispId, which joins them into one COM
        /// property for late-bound callers; giving either half a different DispId would split the
        /// property in two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027124)]
        bool get_isLoaded();
        
        /// <summary>
        /// The value is passed by ref with In and Out, so the native side receives it and may also
        /// write a value back into the caller's variable when the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027124)]
        void set_isLoaded([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Same get/set pattern as isLoaded: one shared DispId and a by-ref bool setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027123)]
        bool get_AutoLoad();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027123)]
        void set_AutoLoad([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Another shared-DispId bool pair; the declaration does not link it to Save, apart from
        /// the name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027122)]
        bool get_AutoSave();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027122)]
        void set_AutoSave([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// The returned COM interface pointer is wrapped in a runtime callable wrapper, so the
        /// managed caller holds a reference to the live native store, not a copy of its data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027121)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// The store is passed by ref as an interface pointer with In and Out, so the native side
        /// may replace the caller's reference during the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027121)]
        void set_SettingsStore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// The name crosses as a BSTR and arrives as an ordinary managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027120)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Name();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027120)]
        void set_Name([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Returns the collection this object reports as its parent, wrapped like
        /// SettingsStore_Class; the setter below lets callers reassign it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027119)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RouteRules_Collection get_Parent();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027119)]
        void set_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RouteRules_Collection p0);
        
        /// <summary>
        /// target_rule_collection carries Optional and IDispatchConstant, so a COM caller may leave
        /// it out, and it then defaults to a null dispatch pointer. target_rule must always be
        /// supplied. Both are In/Out by ref, so either reference may be replaced on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809401)]
        bool CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RouteRule_Class target_rule, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.CompilerServices.IDispatchConstantAttribute()] ref RouteRules_Collection target_rule_collection);
        
        /// <summary>
        /// Plain bool pair like the others; nothing in the interface makes other members check it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027117)]
        bool get_DisableRule();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027117)]
        void set_DisableRule([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Returns System.Array, so the element type is not fixed by this signature and callers
        /// must check or cast the elements they read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027116)]
        System.Array get_ExcludeKeyWords();
        
        /// <summary>
        /// The array goes by ref with In and Out, so the native side may hand back a different
        /// array in the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027116)]
        void set_ExcludeKeyWords([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array p0);
        
        /// <summary>
        /// A 32-bit int paired with ExcludeKeyWords by name only; the interface does not tie its
        /// range to the array's length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027115)]
        int get_ExcludeMinMatch();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027115)]
        void set_ExcludeMinMatch([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        /// <summary>
        /// Include counterpart of ExcludeKeyWords, with the same untyped System.Array shape and the
        /// same by-ref setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027114)]
        System.Array get_IncludeKeyWords();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027114)]
        void set_IncludeKeyWords([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array p0);
        
        /// <summary>
        /// Include counterpart of ExcludeMinMatch, an int pair under its own shared DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027113)]
        int get_IncludeMinMatch();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027113)]
        void set_IncludeMinMatch([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so it can report no outcome to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809404)]
        void UpgradeOutputFormatSetting();
        
        /// <summary>
        /// An indexed property: the getter takes the index by ref and returns the bool stored at
        /// that position, and the declaration sets no valid range for Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027112)]
        bool get_OutputOption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Index);
        
        /// <summary>
        /// COM puts the index first and the new value last. For example, set_OutputOption(ref i,
        /// ref v) with i = 2 and v = true writes true at index 2, and get_OutputOption(ref i) with
        /// the same i reads it back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027112)]
        void set_OutputOption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p1);
        
        /// <summary>
        /// The target values below are plain BSTR string pairs; the interface checks no format and
        /// accepts any string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027111)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TargetEmail();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027111)]
        void set_TargetEmail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027110)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TargetEmailMessage();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027110)]
        void set_TargetEmailMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027109)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TargetFaxNumber();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027109)]
        void set_TargetFaxNumber([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027108)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TargetPrinterName();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027108)]
        void set_TargetPrinterName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Crosses the boundary as an ordinary BSTR, the same way as the other FTP text fields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027107)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FtpPassword();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027107)]
        void set_FtpPassword([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027106)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FtpServer();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027106)]
        void set_FtpServer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// The port is typed as a string, not a number, so any numeric parsing happens on whichever
        /// side reads it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FtpPort();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        void set_FtpPort([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FtpUser();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
        void set_FtpUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FtpFolder();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        void set_FtpFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// An enum parameter crosses as its underlying integer, so the values of FtpConnectionTypes
        /// must match the numbers the native object expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        FtpConnectionTypes get_FtpConnectionType();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        void set_FtpConnectionType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref FtpConnectionTypes p0);
        
        /// <summary>
        /// A 32-bit int pair; the declaration gives no unit and no bounds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        int get_FtpConnectTimeout();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        void set_FtpConnectTimeout([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p0);
        
        /// <summary>
        /// An enum that crosses as its underlying integer, like FtpConnectionTypes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        FtpSecurityTypes get_FtpSecurityType();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        void set_FtpSecurityType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref FtpSecurityTypes p0);
        
        /// <summary>
        /// A bool pair under its own shared DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
        bool get_RecreateImportSubDirectories();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
        void set_RecreateImportSubDirectories([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Independent of UseTextSearchablePdf and PdfSpecificationVersion at this boundary;
        /// setting one does not change the others through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        bool get_UsePdfA();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        void set_UsePdfA([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        bool get_IncludeImageAsEmailAttachment();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        void set_IncludeImageAsEmailAttachment([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// The numeric values of PdfSpecVersions must line up with the native definition, because
        /// only the integer crosses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        PdfSpecVersions get_PdfSpecificationVersion();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        void set_PdfSpecificationVersion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref PdfSpecVersions p0);
        
        /// <summary>
        /// A size limit carried as text and not as a number, so its parsing and comparison are up
        /// to the code that reads it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_OcrPageSizeLessThan();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        void set_OcrPageSizeLessThan([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// A BSTR pair; nothing here joins it to RetainOriginalFilename or ExistingFileAction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_BaseFileName();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        void set_BaseFileName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// An enum pair like the other enum-typed accessors, crossing as an integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        OutputFileTypes get_OutputFileType();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        void set_OutputFileType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref OutputFileTypes p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        bool get_UseTextSearchablePdf();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        void set_UseTextSearchablePdf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// OutputOriginalDocumentOnly and OutputOriginalDocument below are separate bools; the
        /// interface does not stop callers from setting them to values that contradict each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        bool get_OutputOriginalDocumentOnly();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        void set_OutputOriginalDocumentOnly([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        bool get_OutputOriginalDocument();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        void set_OutputOriginalDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Another bool pair; each one has its own DispId, so pairs cannot be mixed up by
        /// late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        bool get_OutputIncludeSubfolders();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        void set_OutputIncludeSubfolders([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        bool get_OutputCopyOfDocument();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        void set_OutputCopyOfDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// A bool pair under its own DispId; the interface checks it against no other member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        bool get_RetainOriginalFilename();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        void set_RetainOriginalFilename([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// A folder path carried as a plain BSTR; the declaration performs no check that the folder
        /// exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_OutputOriginalFolder();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        void set_OutputOriginalFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Like OutputOriginalFolder, a path string with no validation at this level.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TargetPath();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        void set_TargetPath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Void like Delete; the interface does not reset isLoaded itself, so any such effect
        /// belongs to the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809405)]
        void Unload();
        
        /// <summary>
        /// This name follows the COM naming rule for members of a second interface, IGalvelorSettings,
        /// exposed on the class interface. setting_name is passed in by value, and the array is
        /// passed by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809406)]
        void IGalvelorSettings_SaveArraySetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array setting_value);
        
        /// <summary>
        /// These name-keyed accessors take setting_name by value and In only, so the name is never
        /// written back. Only the value argument of each setter is by-ref In/Out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        bool get_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// COM argument order holds again: the key comes first and the new value last, and this
        /// pair shares one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        void set_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p1);
        
        /// <summary>
        /// Currency marshalling turns the decimal into a COM CURRENCY, a 64-bit integer scaled by
        /// 10,000, so only four decimal places fit, and values outside that range cannot cross.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        void set_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] ref decimal p1);
        
        /// <summary>
        /// With no MarshalAs, a DateTime crosses as a COM DATE, which is an OLE Automation date
        /// held as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        System.DateTime get_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        void set_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.DateTime p1);
        
        /// <summary>
        /// A double crosses unchanged as an 8-byte floating-point value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        double get_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        void set_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double p1);
        
        /// <summary>
        /// At this boundary the signature is the same as StringSetting: a BSTR key and a BSTR
        /// value. Only the name and the DispId differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        void set_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// Typed as int, a 32-bit value, so a setting that needs more than the Int32 range cannot
        /// be carried through this pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        int get_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        void set_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int p1);
        
        /// <summary>
        /// Line breaks inside the value ride in the BSTR like any other character; the signature
        /// matches StringSetting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        void set_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// Another BSTR-keyed, BSTR-valued pair; this layer makes no path-specific check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        void set_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// The general text accessor that the MultiLine, Path and Encrypted pairs mirror in shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        void set_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// The last accessor pair: an enum that crosses as its underlying integer, whose
        /// NamingConflictActions values must match the native ones.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        NamingConflictActions get_ExistingFileAction();
        
        /// <summary>
        /// By-ref In/Out like every setter here, so the native side may write a different action
        /// back into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        void set_ExistingFileAction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref NamingConflictActions p0);
    }
}
