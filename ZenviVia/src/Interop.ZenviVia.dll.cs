/*
 * Declares a COM-imported class through which managed code drives a route-rule object that lives
 * in unmanaged code. Every member is an extern InternalCall stub with no managed body, so the
 * runtime forwards each call to the COM object created from the class GUID. The members fall into
 * three groups: lifecycle calls (Load, Save, Delete, Unload, CopyTo), get_/set_ pairs for the
 * rule's own properties, and accessors keyed by a setting_name string. Every setter takes its
 * value by ref with In and Out, so callers must pass a variable, and whatever the COM side leaves
 * in it is copied back.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means constructing the class asks COM to create the object
    /// registered under that CLSID; if none is registered, construction throws a COMException.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so the object
    /// is reached only through the interfaces listed after the class name.
    /// </summary>
    [Guid("D096F912-E725-436F-8F2B-8791142D99D7"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class RouteRule_ClassClass : _RouteRule_Class, RouteRule_Class, _IGalvelorSettings
    {
        /// <summary>
        /// Delete, Load and Save take no arguments and act on whatever state the COM object holds
        /// at the time of the call.
        /// </summary>
        [DispId(0x60030036), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// A false result from Load or Save arrives as a return value, not as an exception, so
        /// callers must test it; only a failing HRESULT from the COM side surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030037)]
        public virtual extern bool Load();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030038)]
        public virtual extern bool Save();
        /// <summary>
        /// A getter and its setter share one DispId, as every pair in this class does. IDispatch
        /// tells a read from a write by the invoke flag, not by the id, so if one half's DispId is
        /// changed the other must change with it.
        /// </summary>
        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_isLoaded();
        /// <summary>
        /// Because p0 is ref with In and Out, a literal or a property cannot be passed; the
        /// caller's variable receives whatever value the COM side leaves after the call.
        /// </summary>
        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_isLoaded([In, Out] ref bool p0);
        /// <summary>
        /// AutoLoad and AutoSave are plain flags at this layer; when, or whether, the COM object
        /// acts on them is decided inside it, not by this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030033)]
        public virtual extern bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030033)]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);
        [DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030032)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// The settings store crosses the boundary as a COM interface pointer in both directions;
        /// the getter returns the object wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030031)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        [DispId(0x68030031), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        [DispId(0x68030030), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        /// <summary>
        /// With a ref BSTR, the marshaler allocates a BSTR from the managed string. After the call
        /// it builds a new managed string from the BSTR the callee left and stores it in the
        /// caller's variable.
        /// </summary>
        [DispId(0x68030030), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Parent links the rule to a RouteRules_Collection. set_Parent takes that collection by
        /// ref, so the caller's reference may be replaced on return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x6803002f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RouteRules_Collection get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002f)]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref RouteRules_Collection p0);
        /// <summary>
        /// CopyTo takes the destination rule by ref. The collection argument is marked Optional and
        /// IDispatchConstant, which makes its default a DispatchWrapper holding null when a
        /// late-bound caller leaves it out. The bool result reports the outcome and must be
        /// checked, as with Load and Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030039)]
        public virtual extern bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref RouteRule_Class target_rule, [In, Out, MarshalAs(UnmanagedType.Interface), Optional, IDispatchConstant] ref RouteRules_Collection target_rule_collection);
        [DispId(0x6803002d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_DisableRule();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002d)]
        public virtual extern void set_DisableRule([In, Out] ref bool p0);
        /// <summary>
        /// The keyword lists travel as System.Array, so their element type and bounds are whatever
        /// the COM side builds. Callers should read them through Array's own members such as
        /// GetLowerBound and GetValue rather than assume a zero-based string[].
        /// </summary>
        [DispId(0x6803002c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array get_ExcludeKeyWords();
        [DispId(0x6803002c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ExcludeKeyWords([In, Out] ref Array p0);
        /// <summary>
        /// The minimum-match counts are 32-bit ints, and nothing on the managed side checks their
        /// range, so any int, including zero or a negative, is forwarded unchanged.
        /// </summary>
        [DispId(0x6803002b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ExcludeMinMatch();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803002b)]
        public virtual extern void set_ExcludeMinMatch([In, Out] ref int p0);
        /// <summary>
        /// set_IncludeKeyWords takes the array by ref, so after the call the caller's variable may
        /// refer to a different array than the one passed in.
        /// </summary>
        [DispId(0x6803002a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array get_IncludeKeyWords();
        [DispId(0x6803002a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IncludeKeyWords([In, Out] ref Array p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030029)]
        public virtual extern int get_IncludeMinMatch();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030029)]
        public virtual extern void set_IncludeMinMatch([In, Out] ref int p0);
        /// <summary>
        /// UpgradeOutputFormatSetting takes and returns nothing, so its effect can only be seen by
        /// reading the output settings again afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003c)]
        public virtual extern void UpgradeOutputFormatSetting();
        /// <summary>
        /// OutputOption is an indexed property: the getter takes the index, and the setter takes
        /// the index first and the value second, both by ref. The valid index range is defined by
        /// the COM object; no check is made here.
        /// </summary>
        [DispId(0x68030028), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OutputOption([In, Out] ref int Index);
        [DispId(0x68030028), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OutputOption([In, Out] ref int Index, [In, Out] ref bool p1);
        /// <summary>
        /// The e-mail, fax and printer targets are separate string members, and none of them is
        /// validated or cross-checked by this class.
        /// </summary>
        [DispId(0x68030027), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TargetEmail();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030027)]
        public virtual extern void set_TargetEmail([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x68030026), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_TargetEmailMessage();
        [DispId(0x68030026), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TargetEmailMessage([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x68030025), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_TargetFaxNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030025)]
        public virtual extern void set_TargetFaxNumber([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TargetPrinterName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030024)]
        public virtual extern void set_TargetPrinterName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_FtpPassword();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030023)]
        public virtual extern void set_FtpPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030022)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FtpServer();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030022)]
        public virtual extern void set_FtpServer([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The port is a string rather than an int, so a port number must be passed as its decimal
        /// text; the managed side neither parses nor checks it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x68030021)]
        public virtual extern string get_FtpPort();
        [DispId(0x68030021), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_FtpPort([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FtpUser();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030020)]
        public virtual extern void set_FtpUser([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001f)]
        public virtual extern string get_FtpFolder();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001f)]
        public virtual extern void set_FtpFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Enum-typed members such as FtpConnectionTypes and FtpSecurityTypes marshal as their
        /// underlying integer. A value cast from an int outside the declared members therefore
        /// still reaches the COM object unchecked.
        /// </summary>
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FtpConnectionTypes get_FtpConnectionType();
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_FtpConnectionType([In, Out] ref FtpConnectionTypes p0);
        /// <summary>
        /// The timeout is a bare int with no range check, like the minimum-match counts.
        /// </summary>
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_FtpConnectTimeout();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001d)]
        public virtual extern void set_FtpConnectTimeout([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001c)]
        public virtual extern FtpSecurityTypes get_FtpSecurityType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001c)]
        public virtual extern void set_FtpSecurityType([In, Out] ref FtpSecurityTypes p0);
        [DispId(0x6803001b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_RecreateImportSubDirectories();
        [DispId(0x6803001b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_RecreateImportSubDirectories([In, Out] ref bool p0);
        /// <summary>
        /// UsePdfA, UseTextSearchablePdf and PdfSpecificationVersion are independent members. This
        /// class does not check that a chosen combination is one the COM object accepts.
        /// </summary>
        [DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UsePdfA();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001a)]
        public virtual extern void set_UsePdfA([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)]
        public virtual extern bool get_IncludeImageAsEmailAttachment();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019)]
        public virtual extern void set_IncludeImageAsEmailAttachment([In, Out] ref bool p0);
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern PdfSpecVersions get_PdfSpecificationVersion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)]
        public virtual extern void set_PdfSpecificationVersion([In, Out] ref PdfSpecVersions p0);
        /// <summary>
        /// This value is held as a string, not a number, so its format is whatever the COM object
        /// parses.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030017)]
        public virtual extern string get_OcrPageSizeLessThan();
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OcrPageSizeLessThan([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_BaseFileName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)]
        public virtual extern void set_BaseFileName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// OutputFileType passes as its integer like the other enums, so an undeclared value is not
        /// rejected here.
        /// </summary>
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern OutputFileTypes get_OutputFileType();
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OutputFileType([In, Out] ref OutputFileTypes p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)]
        public virtual extern bool get_UseTextSearchablePdf();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)]
        public virtual extern void set_UseTextSearchablePdf([In, Out] ref bool p0);
        /// <summary>
        /// OutputOriginalDocumentOnly and OutputOriginalDocument are separate flags. Nothing on the
        /// managed side stops both from being set, so any precedence between them is settled by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)]
        public virtual extern bool get_OutputOriginalDocumentOnly();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)]
        public virtual extern void set_OutputOriginalDocumentOnly([In, Out] ref bool p0);
        [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OutputOriginalDocument();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)]
        public virtual extern void set_OutputOriginalDocument([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)]
        public virtual extern bool get_OutputIncludeSubfolders();
        [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OutputIncludeSubfolders([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
        public virtual extern bool get_OutputCopyOfDocument();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
        public virtual extern void set_OutputCopyOfDocument([In, Out] ref bool p0);
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_RetainOriginalFilename();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000f)]
        public virtual extern void set_RetainOriginalFilename([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OutputOriginalFolder();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)]
        public virtual extern void set_OutputOriginalFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Paths travel as plain BSTR text; the managed side does no normalization and no existence
        /// check.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_TargetPath();
        [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TargetPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Unload takes no arguments; how it relates to Load and isLoaded is handled by the COM
        /// object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003d)]
        public virtual extern void Unload();
        /// <summary>
        /// The IGalvelorSettings_ members carry DispIds and give late-bound callers access to extra
        /// settings stored by name. setting_name is passed by value as a BSTR, while values use ref
        /// like the other setters.
        /// </summary>
        [DispId(0x6003003e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// Each get_/set_ pair in this group acts as a property indexed by a string. The getter
        /// takes the name, and the setter takes the name first and the value second, the same shape
        /// as OutputOption with a string key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// Currency marshaling converts the decimal to a COM CURRENCY, a 64-bit integer counting
        /// ten-thousandths, so 12.3456 travels as 123456. A decimal with more than four places
        /// after the point, or too large for that range, cannot be carried as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)][return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, a double, so DateTimeKind is not carried
        /// and values come back without a Kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// Whatever the name implies, the managed signature is plain BSTR text in both directions,
        /// identical to the string-setting accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The value is a 32-bit int, so a number outside int's range cannot be stored through this
        /// accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        /// <summary>
        /// Multi-line text is one BSTR; line breaks inside it pass through the marshaler unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The path accessors have the same signature as the string accessors, and no path check
        /// happens on the managed side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// ExistingFileAction sits among the settings members but is not keyed by a setting name;
        /// it is a plain enum property of the rule, passed as its integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        public virtual extern NamingConflictActions get_ExistingFileAction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        public virtual extern void set_ExistingFileAction([In, Out] ref NamingConflictActions p0);
        /// <summary>
        /// The unprefixed setting members repeat the IGalvelorSettings_ ones with the same signatures
        /// but carry no DispId. They are the vtable slots for the _IGalvelorSettings interface, so any
        /// signature change must be made in both sets and in the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// get_BooleanSetting takes the same arguments as get_IGalvelorSettings_BooleanSetting, so
        /// a caller holding the class can use either name with identical arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// The same CURRENCY limit applies here as in the prefixed version: at most four decimal
        /// places and the 64-bit scaled range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// As with the prefixed date accessor, DateTimeKind is lost in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The value is a 32-bit int, just like get_IGalvelorSettings_LongSetting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Setters in this group take the name first and the value second, with the value by ref. A
        /// caller holding the value in a property must copy it to a local first, and read the local
        /// afterwards to see any change the COM side made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
