using PriraTor.Settings;

namespace PriraTor.Models
{
    /// <summary>
    /// The whole configuration of the application: the application-wide settings of the "Settings"
    /// section and the user's settings with all their jobs, KFIs, uploads, routes, reports and barcodes
    /// (written from the INI serialiser and the validator).
    /// </summary>
    public class PriraTorSettings
    {
        public static PriraTorSettings Default()
        {
            return new PriraTorSettings()
            {
                Meta = PrimaryMetaSettings.Default(),
                UserSettings = UserSettings.Default(),
            };
        }

        public PriraTorSettings DeepClone()
        {
            var clone = (MemberwiseClone() as PriraTorSettings);
            clone.Meta = Meta?.DeepClone();
            clone.UserSettings = UserSettings?.DeepClone();
            return clone;
        }

        public PrimaryMetaSettings Meta { get; set; }
        public UserSettings UserSettings { get; set; }
        public bool AddAuditStamp { get; set; }
        public string ApplicationVersion { get; set; }
        public string AuthorityServerTenantId { get; set; }
        public string AuthorityServerUrl { get; set; }
        public bool ForceQA { get; set; }
        /// <summary>Whether the file held a ForceQA override, which is then written back.</summary>
        public bool ForceQAExists { get; set; }
        public string InitialServiceRoute { get; set; }
        public string InitialServiceRouteUid { get; set; }
        public string LicenseServerTenantId { get; set; }
        public string LicenseServerUrl { get; set; }
        public bool LicensingUsingServer { get; set; }
        public bool LockAddAuditStamp { get; set; }
        public string SerialiserVersion { get; set; }
        public bool UseAuthorityServerTables { get; set; }
        public bool UseDualRoutingMode { get; set; }
        public bool UseMachineSettings { get; set; }
        public bool UseRalroTroExtensions { get; set; }
        public bool UseSecureDelete { get; set; }
        public bool UseUserSettings { get; set; }
        public bool WarnedQuota85Percent { get; set; }
        public bool WarnedQuota95Percent { get; set; }

        /// <summary>
        /// The user's email address: the reply address set for sending email.
        /// </summary>
        public string UserEmail() => UserSettings?.SmtpReplyAddress;
    }

    /// <summary>
    /// Reads single values from the "Settings" section of the config file, so they can be read before the whole
    /// settings file is loaded (start-up reads them while the settings are still null); the settings' value is the default.
    /// </summary>
    public static class PriraTorSettingsConfigExtensions
    {
        private const string CONFIG_SECTION = "Settings";

        public static string ReadAuthorityServerUrl(this PriraTorSettings settings, IConfigFile config) => config.GetSetting(CONFIG_SECTION, nameof(PriraTorSettings.AuthorityServerUrl), settings?.AuthorityServerUrl);

        public static string ReadAuthorityServerTenantId(this PriraTorSettings settings, IConfigFile config) => config.GetSetting(CONFIG_SECTION, nameof(PriraTorSettings.AuthorityServerTenantId), settings?.AuthorityServerTenantId);

        public static string ReadLicenseServerUrl(this PriraTorSettings settings, IConfigFile config) => config.GetSetting(CONFIG_SECTION, nameof(PriraTorSettings.LicenseServerUrl), settings?.LicenseServerUrl);

        public static string ReadLicenseServerTenantId(this PriraTorSettings settings, IConfigFile config) => config.GetSetting(CONFIG_SECTION, nameof(PriraTorSettings.LicenseServerTenantId), settings?.LicenseServerTenantId);

        public static bool ReadLicensingUsingServer(this PriraTorSettings settings, IConfigFile config) => config.GetSetting(CONFIG_SECTION, nameof(PriraTorSettings.LicensingUsingServer), settings?.LicensingUsingServer ?? false);

        public static bool ReadUseDualRoutingMode(this PriraTorSettings settings, IConfigFile config) => config.GetSetting(CONFIG_SECTION, nameof(PriraTorSettings.UseDualRoutingMode), settings?.UseDualRoutingMode ?? false);

        public static bool ReadHideSplashScreen(this PriraTorSettings settings, IConfigFile config) => config.GetSetting(CONFIG_SECTION, "Hide Splash Screen", settings?.UserSettings?.HideSplashScreen ?? false);
    }
}
