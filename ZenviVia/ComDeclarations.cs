// Declarations of the ZenviVia type library's interfaces, enums, records and delegates that the first commit's COM
// descriptions (039's dual interfaces, RCW classes, sink helpers and event providers) name and no folder holds: each
// coclass's interface (its dual interface and event interface), the dual and settings interfaces shaped by the
// members their RCW classes implement, the event sink interfaces and delegates shaped by the sink helpers' methods,
// and the types that only appear in signatures, without members. The COM server itself is absent; the managed
// components in src/Managed do the work.
using DateTime = System.DateTime;

namespace ZenviVia
{
    /// <summary>
    /// Declared with no members, so the only named value is none at all: the underlying type is
    /// int, default(BarcodeStyles) is 0, and any integer can still be cast to it.
    /// </summary>
    public enum BarcodeStyles { }
    public interface Barcode_Collection { }
    public enum CSIDL_VALUES { }
    /// <summary>
    /// Core_Class adds no members of its own, so everything callable on it comes from _Core_Class.
    /// </summary>
    public interface Core_Class : _Core_Class { }
    public interface DbSearchColumn_Class : _DbSearchColumn_Class { }
    public interface DbSearchColumns_Collection : _DbSearchColumns_Collection { }
    /// <summary>
    /// Combines the dual interface with the event interface, but __EnhanceProfile_Collection_Event
    /// is empty, so only _EnhanceProfile_Collection contributes members.
    /// </summary>
    public interface EnhanceProfile_Collection : _EnhanceProfile_Collection, __EnhanceProfile_Collection_Event { }
    /// <summary>
    /// Has no base interface and no members, so a FastINI_Class returned by _Core_Class.NewFastINI
    /// exposes nothing callable through this declaration.
    /// </summary>
    public interface FastINI_Class { }
    /// <summary>
    /// An empty struct, so every instance looks the same and default(FieldSettings_Type) is the
    /// only value it can hold.
    /// </summary>
    public struct FieldSettings_Type { }
    public enum FontStyle_Enum { }
    public interface IImageTag : _IImageTag { }
    public interface KFI_Collection : _KFI_Collection, __KFI_Collection_Event { }
    public interface PublicConstants_Class : _PublicConstants_Class { }
    public interface RenderProfile_Class : _RenderProfile_Class { }
    public interface RenderProfile_Collection : _RenderProfile_Collection { }
    public interface Report_Class : _Report_Class { }
    public interface Report_Collection : _Report_Collection, __Report_Collection_Event { }
    public interface ScanProfile_Collection : _ScanProfile_Collection, __ScanProfile_Collection_Event { }
    public interface Scanning_Class : _Scanning_Class { }
    public interface Screen_Class : _Screen_Class { }
    public interface SystemFolders_Class : _SystemFolders_Class { }
    public interface TALVEDEX_OMRGroup_Class : _TALVEDEX_OMRGroup_Class { }
    public interface TALVEDEX_OMRGroup_Collection { }
    public interface Uploads_Collection : _Uploads_Collection { }
    public enum WindowPosition_Enum { }
    /// <summary>
    /// Each New* member returns a fresh object of the matching declared type with no arguments.
    /// LoadLicense and NewLicense both yield License_Class, one built from paths and names and one
    /// empty.
    /// </summary>
    public interface _Core_Class
    {
        License_Class LoadLicense(string license_file_path, string application_path, string allowed_exe_name, string exe_name, string server_name, string server_network);
        /// <summary>
        /// Returns only a bool, so a caller learns whether the unlock succeeded but not why it
        /// failed.
        /// </summary>
        bool UnlockCore(string application_name, int revision_number, int build_number, string unlock_code, string exe_name);
        CydaRix._ILogger DebugLog { get; set; }
        PriraTorSettings_Class NewSettingsFile();
        SystemFolders_Class NewSystemFolder();
        FastINI_Class NewFastINI();
        License_Class NewLicense();
        SettingsStore_Class NewSettingsStore();
        JobsSettings_Collection NewJobCollection();
        KFI_Collection NewKFI_Collection();
        Routing_Collection NewRouteCollection();
        Uploads_Collection NewUploadCollection();
        Report_Collection NewReportCollection();
        Barcode_Collection NewBarcodeCollection();
        Job_Button_Collection NewJobButtonCollection();
        /// <summary>
        /// Every parameter of these AddGalvelor*Setting overloads is by ref, so callers must pass
        /// variables, and the implementation may overwrite the name, the default or the group. The
        /// type of default_value picks the overload: Array, bool, decimal, DateTime, double, int
        /// for Long, or string for the encrypted, multi-line, path and string kinds.
        /// </summary>
        void AddGalvelorArraySetting(ref string setting_name, ref System.Array default_value, ref SettingGroup_Enum settings_group);
        void AddGalvelorBooleanSetting(ref string setting_name, ref bool default_value, ref SettingGroup_Enum settings_group);
        void AddGalvelorCurrencySetting(ref string setting_name, ref decimal default_value, ref SettingGroup_Enum settings_group);
        void AddGalvelorDateSetting(ref string setting_name, ref System.DateTime default_value, ref SettingGroup_Enum settings_group);
        void AddGalvelorDoubleSetting(ref string setting_name, ref double default_value, ref SettingGroup_Enum settings_group);
        void AddGalvelorEncryptedSetting(ref string setting_name, ref string default_value, ref SettingGroup_Enum settings_group);
        void AddGalvelorLongSetting(ref string setting_name, ref int default_value, ref SettingGroup_Enum settings_group);
        void AddGalvelorMultiLineSetting(ref string setting_name, ref string default_value, ref SettingGroup_Enum settings_group);
        void AddGalvelorPathSetting(ref string setting_name, ref string default_value, ref SettingGroup_Enum settings_group);
        void AddGalvelorStringSetting(ref string setting_name, ref string default_value, ref SettingGroup_Enum settings_group);
        /// <summary>
        /// settings_file is by ref, so the caller's variable may come back pointing at a different
        /// settings object than the one passed in.
        /// </summary>
        void LoadOverrides(ref string override_ini_file_path, ref PriraTorSettings_Class settings_file);
        string GetExeOverrideINIFileName(ref string exe_name);
        /// <summary>
        /// Both take the settings object by ref, like LoadOverrides, so keep the returned reference
        /// rather than an earlier copy.
        /// </summary>
        void FixDefaultINISettings(ref PriraTorSettings_Class settings_file);
        void UpgradeOldINISettings(ref PriraTorSettings_Class settings_file);
        bool UsingSecureDelete { get; set; }
    }
    /// <summary>
    /// Each setting kind is a get_/set_ pair keyed by setting_name, the shape COM interop gives an
    /// indexed property. The getter takes the name by value and the setter takes the value by ref
    /// in p1. Arrays only have SaveArraySetting, with no matching getter here.
    /// </summary>
    public interface _IParentSettings
    {
        void SaveArraySetting(string setting_name, ref System.Array setting_value);
        bool get_BooleanSetting(string setting_name);
        void set_BooleanSetting(string setting_name, ref bool p1);
        decimal get_CurrencySetting(string setting_name);
        void set_CurrencySetting(string setting_name, ref decimal p1);
        /// <summary>
        /// DateTime resolves through the file's using alias to System.DateTime.
        /// </summary>
        DateTime get_DateSetting(string setting_name);
        void set_DateSetting(string setting_name, ref DateTime p1);
        double get_DoubleSetting(string setting_name);
        void set_DoubleSetting(string setting_name, ref double p1);
        string get_EncryptedSetting(string setting_name);
        void set_EncryptedSetting(string setting_name, ref string p1);
        int get_LongSetting(string setting_name);
        void set_LongSetting(string setting_name, ref int p1);
        string get_MultiLineSetting(string setting_name);
        void set_MultiLineSetting(string setting_name, ref string p1);
        string get_PathSetting(string setting_name);
        void set_PathSetting(string setting_name, ref string p1);
        string get_StringSetting(string setting_name);
        void set_StringSetting(string setting_name, ref string p1);
    }
    /// <summary>
    /// These event interfaces have no members, so inheriting them adds nothing to a coclass
    /// interface.
    /// </summary>
    public interface __Barcode_Collection_Event { }
    public interface __EnhanceProfile_Collection_Event { }
    public interface __KFI_Collection_Event { }
    public interface __Report_Collection_Event { }
    public interface __ScanProfile_Collection_Event { }

    /// <summary>
    /// A sink interface with five callbacks, each taking the item name by ref, so a handler can
    /// change the name the caller sees afterwards.
    /// </summary>
    public interface __Barcode_Collection
    {
        void BarcodeTransfering(ref string name);
        void BarcodeCopying(ref string name);
        void BarcodeLoading(ref string name);
        void BarcodeTransfered(ref string name);
        void BarcodeCopied(ref string name);
    }
    /// <summary>
    /// One delegate per sink method, with the same ref string signature, so a sink method can
    /// forward straight to an event of the matching delegate type.
    /// </summary>
    public delegate void __Barcode_Collection_BarcodeTransferingEventHandler(ref string name);
    public delegate void __Barcode_Collection_BarcodeCopyingEventHandler(ref string name);
    public delegate void __Barcode_Collection_BarcodeLoadingEventHandler(ref string name);
    public delegate void __Barcode_Collection_BarcodeTransferedEventHandler(ref string name);
    public delegate void __Barcode_Collection_BarcodeCopiedEventHandler(ref string name);
    /// <summary>
    /// Same five-callback shape as __Barcode_Collection, applied to reports.
    /// </summary>
    public interface __Report_Collection
    {
        void ReportTransfering(ref string name);
        void ReportCopying(ref string name);
        void ReportLoading(ref string name);
        void ReportTransfered(ref string name);
        void ReportCopied(ref string name);
    }
    /// <summary>
    /// These delegates match the __Report_Collection methods one to one and keep the ref parameter.
    /// </summary>
    public delegate void __Report_Collection_ReportTransferingEventHandler(ref string name);
    public delegate void __Report_Collection_ReportCopyingEventHandler(ref string name);
    public delegate void __Report_Collection_ReportLoadingEventHandler(ref string name);
    public delegate void __Report_Collection_ReportTransferedEventHandler(ref string name);
    public delegate void __Report_Collection_ReportCopiedEventHandler(ref string name);
    /// <summary>
    /// Same shape again for routes. The delegates below carry the same ref string name signature.
    /// </summary>
    public interface __Routing_Collection
    {
        void RouteTransfering(ref string name);
        void RouteCopying(ref string name);
        void RouteLoading(ref string name);
        void RouteTransfered(ref string name);
        void RouteCopied(ref string name);
    }
    public delegate void __Routing_Collection_RouteTransferingEventHandler(ref string name);
    public delegate void __Routing_Collection_RouteCopyingEventHandler(ref string name);
    public delegate void __Routing_Collection_RouteLoadingEventHandler(ref string name);
    public delegate void __Routing_Collection_RouteTransferedEventHandler(ref string name);
    public delegate void __Routing_Collection_RouteCopiedEventHandler(ref string name);
    /// <summary>
    /// Same shape, but the parameter is named FileName. The name matters only to callers that pass
    /// arguments by name.
    /// </summary>
    public interface __Uploads_Collection
    {
        void UploadTransfering(ref string FileName);
        void UploadCopying(ref string FileName);
        void UploadLoading(ref string FileName);
        void UploadTransfered(ref string FileName);
        void UploadCopied(ref string FileName);
    }
    /// <summary>
    /// Each delegate mirrors one __Uploads_Collection method, including the by-ref FileName.
    /// </summary>
    public delegate void __Uploads_Collection_UploadTransferingEventHandler(ref string FileName);
    public delegate void __Uploads_Collection_UploadCopyingEventHandler(ref string FileName);
    public delegate void __Uploads_Collection_UploadLoadingEventHandler(ref string FileName);
    public delegate void __Uploads_Collection_UploadTransferedEventHandler(ref string FileName);
    public delegate void __Uploads_Collection_UploadCopiedEventHandler(ref string FileName);
}

namespace VBA
{
    /// <summary>The VB runtime's Collection, which the interop's files name; a declaration only.</summary>
    public interface Collection { }
}
