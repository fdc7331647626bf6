/*
 * Exposes a COM settings object to managed code: every member is an extern InternalCall method, so
 * the runtime forwards each call to the underlying COM object and marshals the arguments and
 * results, and no logic of its own runs here. Most members come in get_/set_ pairs that share one
 * DispId and together form a single COM property, covering paths, user identity, licensing server,
 * mode flags and auto-start job values. Load, Save, SaveDefaults, SaveInfo, LoadPersonalJob and
 * Unload act on the object as a whole. A typed family of named ad-hoc settings is exposed twice,
 * once with DispIds and once through _IGalvelorSettings.
 */
namespace ZenviVia {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport plus the Guid makes new create the COM class registered under this CLSID rather
    /// than a managed object, so creation fails with a COMException if that class is not
    /// registered. ComSourceInterfaces takes a null-separated list of event interface names, which
    /// is why the string ends in two null characters. ClassInterface None means no class interface
    /// is exposed, so COM clients reach these members only through the four listed interfaces.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("ZenviVia.__PriraTorSettings_Class\0\0")]
    [Guid("FBA62BBD-A6DB-482C-9234-6D88A6994522")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PriraTorSettings_ClassClass : _PriraTorSettings_Class, PriraTorSettings_Class, __PriraTorSettings_Class_Event, _IGalvelorSettings
    {
        /// <summary>
        /// get_License and set_License share DispId 1745027157, which makes them the get and put
        /// halves of one COM property. A late-bound caller naming the property reaches both through
        /// that single ID, so the two numbers must stay equal and match the COM type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027157)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern License_Class get_License();
        
        /// <summary>
        /// Like every setter here, the value is passed by reference with In and Out. Any change the
        /// COM side makes to the argument during the call is copied back into the caller's variable
        /// afterwards, so the caller should not assume the variable still holds what it passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027157)]
        public virtual extern void set_License([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref License_Class p0);
        
        /// <summary>
        /// Strings cross as BSTR. The marshaller converts the returned BSTR into a managed string
        /// and frees the native copy, so callers never handle native memory. A null BSTR comes back
        /// as null rather than as an empty string, so check for null before using the path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027156)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ApplicationPath();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027156)]
        public virtual extern void set_ApplicationPath([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027155)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DocumentPath();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027155)]
        public virtual extern void set_DocumentPath([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Booleans on this class use the default COM marshalling for bool, a VARIANT_BOOL, where
        /// true travels as -1 and false as 0. The managed side only ever sees true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027154)]
        public virtual extern bool get_PrintMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027154)]
        public virtual extern void set_PrintMode([In(), Out()] ref bool p0);
        
        /// <summary>
        /// The severity value crosses as its declared type from the CydaRix namespace. The getter
        /// and setter at DispId 1745027153 read and write one COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027153)]
        public virtual extern CydaRix.MessageSeverity get_DefaultMaxSeverityLevel();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027153)]
        public virtual extern void set_DefaultMaxSeverityLevel([In(), Out()] ref CydaRix.MessageSeverity p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027150)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CurrentUserName();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027150)]
        public virtual extern void set_CurrentUserName([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// The password is read and written as a plain BSTR like the user name and email beside it,
        /// and this wrapper applies no transformation of its own to the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027149)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CurrentUserPassword();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027149)]
        public virtual extern void set_CurrentUserPassword([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027148)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CurrentUserEmail();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027148)]
        public virtual extern void set_CurrentUserEmail([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// This is a plain method rather than an accessor. It has no SpecialName, takes no
        /// arguments and returns nothing, so whatever it does to the current user values happens
        /// entirely inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809430)]
        public virtual extern void ClearCurrentUserProperties();
        
        /// <summary>
        /// Object-valued properties such as SettingsStore, UserSettings and License cross as COM
        /// interface pointers. The getter hands back a runtime-callable wrapper around the COM
        /// object, and the runtime manages that wrapper's lifetime. A null interface pointer comes
        /// back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027147)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// Because the interface is passed by reference, the COM side can replace the object during
        /// the call, and the caller's variable then points at whatever came back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027147)]
        public virtual extern void set_SettingsStore([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027146)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UserSettings_Class get_UserSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027146)]
        public virtual extern void set_UserSettings([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref UserSettings_Class p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027143)]
        public virtual extern bool get_UseUserSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027143)]
        public virtual extern void set_UseUserSettings([In(), Out()] ref bool p0);
        
        /// <summary>
        /// load_children goes in by reference and the call's own outcome comes back as the bool
        /// return value. The return value is separate from anything the COM side writes back into
        /// load_children.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809431)]
        public virtual extern bool Load([In(), Out()] ref bool load_children);
        
        /// <summary>
        /// SaveDefaults and SaveInfo both take the FastINI_Class target by reference and return a
        /// bool. The caller supplies the target object, and the COM side may swap it for another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809432)]
        public virtual extern bool SaveDefaults([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref FastINI_Class target_ini_file);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809433)]
        public virtual extern bool SaveInfo([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref FastINI_Class target_ini_file);
        
        /// <summary>
        /// Optional with DefaultParameterValue(false) lets a caller leave save_all out, in which
        /// case false is passed. Calling Save() is therefore the same as passing a variable that
        /// holds false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809434)]
        public virtual extern bool Save([In(), Out(), Optional(), DefaultParameterValue(false)] ref bool save_all);
        
        /// <summary>
        /// AddAuditStamp and LockAddAuditStamp are independent COM properties with their own
        /// DispIds, 1745027142 and 1745027141. Any link between a value and its Lock flag lives in
        /// the COM object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027142)]
        public virtual extern bool get_AddAuditStamp();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027142)]
        public virtual extern void set_AddAuditStamp([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027141)]
        public virtual extern bool get_LockAddAuditStamp();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027141)]
        public virtual extern void set_LockAddAuditStamp([In(), Out()] ref bool p0);
        
        /// <summary>
        /// ForceQA and LockForceQA follow the same pattern as the audit stamp pair: two separate
        /// properties at 1745027140 and 1745027138.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027140)]
        public virtual extern bool get_ForceQA();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027140)]
        public virtual extern void set_ForceQA([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027138)]
        public virtual extern bool get_LockForceQA();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027138)]
        public virtual extern void set_LockForceQA([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027137)]
        public virtual extern bool get_UseMachineSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027137)]
        public virtual extern void set_UseMachineSettings([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027136)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ServerName();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027136)]
        public virtual extern void set_ServerName([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// ServerPort crosses as a 32-bit signed integer. This wrapper does no range check, so a
        /// value such as 70000 reaches the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027135)]
        public virtual extern int get_ServerPort();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027135)]
        public virtual extern void set_ServerPort([In(), Out()] ref int p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027134)]
        public virtual extern bool get_LicensingUsingServer();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027134)]
        public virtual extern void set_LicensingUsingServer([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027133)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_InitialServiceRoute();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027133)]
        public virtual extern void set_InitialServiceRoute([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027132)]
        public virtual extern bool get_UseSecureDelete();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027132)]
        public virtual extern void set_UseSecureDelete([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027131)]
        public virtual extern bool get_UseDualRoutingMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027131)]
        public virtual extern void set_UseDualRoutingMode([In(), Out()] ref bool p0);
        
        /// <summary>
        /// CommonDataFolder and ApplicationVersion are BSTR properties like the other paths. The
        /// same null rule applies when reading them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CommonDataFolder();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027124)]
        public virtual extern void set_CommonDataFolder([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ApplicationVersion();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027104)]
        public virtual extern void set_ApplicationVersion([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// LoadPersonalJob returns a wrapper around a JobSettings_Class interface, or null if the
        /// COM side returns a null pointer, so check the result before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809438)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JobSettings_Class LoadPersonalJob();
        
        /// <summary>
        /// AutoStartButtonModeNumber is the only auto-start value typed as int. The job types, view
        /// filename and upload index file beside it are all BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027101)]
        public virtual extern int get_AutoStartButtonModeNumber();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027101)]
        public virtual extern void set_AutoStartButtonModeNumber([In(), Out()] ref int p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AutoStartUploadModeJobType();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027100)]
        public virtual extern void set_AutoStartUploadModeJobType([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027099)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AutoStartRouteModeJobType();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027099)]
        public virtual extern void set_AutoStartRouteModeJobType([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027098)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AutoStartScanModeJobType();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027098)]
        public virtual extern void set_AutoStartScanModeJobType([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027097)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AutoStartImportModeJobType();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027097)]
        public virtual extern void set_AutoStartImportModeJobType([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027096)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AutoStartViewModeFilename();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027096)]
        public virtual extern void set_AutoStartViewModeFilename([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027095)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AutoStartUploadIndexFile();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027095)]
        public virtual extern void set_AutoStartUploadIndexFile([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// RouteMode, ScanMode, UploadMode, ButtonMode, ImportMode, ViewMode and TestMode are seven
        /// separate boolean properties with their own DispIds. Nothing in this wrapper makes them
        /// mutually exclusive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027094)]
        public virtual extern bool get_RouteMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027094)]
        public virtual extern void set_RouteMode([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027093)]
        public virtual extern bool get_ScanMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027093)]
        public virtual extern void set_ScanMode([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027092)]
        public virtual extern bool get_UploadMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027092)]
        public virtual extern void set_UploadMode([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027091)]
        public virtual extern bool get_ButtonMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027091)]
        public virtual extern void set_ButtonMode([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027090)]
        public virtual extern bool get_ImportMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027090)]
        public virtual extern void set_ImportMode([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027089)]
        public virtual extern bool get_ViewMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027089)]
        public virtual extern void set_ViewMode([In(), Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027088)]
        public virtual extern bool get_TestMode();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027088)]
        public virtual extern void set_TestMode([In(), Out()] ref bool p0);
        
        /// <summary>
        /// TestModePath is a string property separate from the TestMode flag. Setting one through
        /// its setter does not touch the other's DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027087)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TestModePath();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027087)]
        public virtual extern void set_TestModePath([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Unload takes no arguments and returns nothing. Like ClearCurrentUserProperties it is
        /// invoked as a method, not as a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809439)]
        public virtual extern void Unload();
        
        /// <summary>
        /// Members with the IGalvelorSettings_ prefix carry their own DispIds so late-bound callers
        /// can reach the ad-hoc settings by name on this class. The unprefixed members further down
        /// implement _IGalvelorSettings for early-bound callers. Both sets take the setting name as
        /// the first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809440)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref Array setting_value);
        
        /// <summary>
        /// Each typed ad-hoc setting is an indexed COM property. The getter takes only
        /// setting_name, and the setter takes setting_name first and the new value last as p1, both
        /// under the same DispId. For example, a boolean named "Retry" is read with
        /// get_IGalvelorSettings_BooleanSetting("Retry") and written with
        /// set_IGalvelorSettings_BooleanSetting("Retry", ref flag).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027085)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// setting_name goes in only, while p1 is In and Out, so only the value can be copied back
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027085)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref bool p1);
        
        /// <summary>
        /// decimal crosses as COM CURRENCY, a 64-bit integer scaled by 10000, so only four decimal
        /// places survive. A value such as 12.34567 cannot be held exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027084)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027084)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, a double counting days. Precision is limited
        /// to what that double holds, and DateTime.Kind is not carried across.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027083)]
        public virtual extern System.DateTime get_IGalvelorSettings_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027083)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref System.DateTime p1);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027082)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027082)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref double p1);
        
        /// <summary>
        /// Like the other string-typed settings, this one exchanges plain managed strings. Nothing
        /// in this wrapper transforms the value on the way in or out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027081)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027081)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// Long here is the 32-bit COM long, so it maps to C# int rather than long. A value such as
        /// 3,000,000,000 does not fit and cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027080)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027080)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref int p1);
        
        /// <summary>
        /// MultiLineSetting, PathSetting and StringSetting have the same BSTR shape. They differ
        /// only in which COM property, and so which DispId, each one reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027079)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027079)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027078)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027078)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027077)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// DebuggingMethod and DebugMemory are ordinary get/put property pairs with their own
        /// DispIds, 1745027075 and 1745027073.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027075)]
        public virtual extern Debugging_Enum get_DebuggingMethod();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027075)]
        public virtual extern void set_DebuggingMethod([In(), Out()] ref Debugging_Enum p0);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
        public virtual extern bool get_DebugMemory();
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
        public virtual extern void set_DebugMemory([In(), Out()] ref bool p0);
        
        /// <summary>
        /// flag_name is passed In only, so unlike the property setters nothing is copied back to
        /// the caller. The bool result comes straight from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809443)]
        public virtual extern bool PrototypeFlagSet([In()] [MarshalAs(UnmanagedType.BStr)] string flag_name);
        
        /// <summary>
        /// flag_state is passed by value, not by reference. SetPrototypeFlag returns a bool of its
        /// own, separate from the state that was passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809444)]
        public virtual extern bool SetPrototypeFlag([In()] [MarshalAs(UnmanagedType.BStr)] string flag_name, [In()] bool flag_state);
        
        /// <summary>
        /// The result is a plain Array with no MarshalAs. A COM array may start at an index other
        /// than zero, so use GetLowerBound and GetUpperBound rather than assuming it starts at
        /// zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809445)]
        public virtual extern Array GetPrototypeFlagList();
        
        /// <summary>
        /// The version name goes in only and nothing is returned, so the caller gets no
        /// confirmation back from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809446)]
        public virtual extern void SetWindowsVersionName([In()] [MarshalAs(UnmanagedType.BStr)] string windows_version);
        
        /// <summary>
        /// EncryptPluginString and DecryptPluginString each take one string in and return a new
        /// BSTR string. A round trip through both depends entirely on the COM object's behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809447)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptPluginString([In()] [MarshalAs(UnmanagedType.BStr)] string unencrypted_string);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809448)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptPluginString([In()] [MarshalAs(UnmanagedType.BStr)] string encrypted_string);
        
        /// <summary>
        /// The unprefixed ad-hoc members have no DispId. They satisfy _IGalvelorSettings and are
        /// reached through that interface's own layout, so their parameter shapes must stay
        /// identical to the prefixed versions above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref Array setting_value);
        
        /// <summary>
        /// get_BooleanSetting mirrors get_IGalvelorSettings_BooleanSetting with the same parameter
        /// and return marshalling. It differs only in being reached through the _IGalvelorSettings
        /// interface rather than by DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref bool p1);
        
        /// <summary>
        /// The CURRENCY limit of four decimal places applies here exactly as for the prefixed
        /// version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        
        /// <summary>
        /// The DATE conversion and the loss of DateTime.Kind apply here exactly as for the prefixed
        /// version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern System.DateTime get_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref System.DateTime p1);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref double p1);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        /// This is the same 32-bit COM long as the prefixed LongSetting, so the int range limits
        /// both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] ref int p1);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// set_StringSetting mirrors set_IGalvelorSettings_StringSetting. A call through either
        /// reaches the same COM object, the prefixed one by DispId and this one through
        /// _IGalvelorSettings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
