/*
 * Resolves the setting paths a plug-in asks for into values held by the host. Each typed getter
 * asks GetValue for text and parses it with invariant rules, and each typed saver formats with the
 * same rules, so a value written by a Save method reads back unchanged. GetValue and SetValue
 * split the path and branch on the store. "Plugin" reads and writes a dictionary chosen by
 * PluginProperties from the scope, and every write serialises and saves the whole application
 * settings. "System" reads from the per-call SettingsContext, and only ValidationErrorMessage can
 * be written there. Any exception is logged, and the default is returned or the save is dropped.
 */
using System;
using System.Globalization;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Settings;
using PriraTor.Collections;
using PriraTor.Interfaces;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations.Plugins
{
    /// <summary>
    /// The host's settings as a plug-in sees them (ISystemSettings). A path is "Store\Scope\Name":
    /// "Plugin\Global|Job|KFI|KFIField|Upload\Name" are values the plug-in keeps for itself in the
    /// system properties of the user settings, the current job, KFI, KFI field or upload;
    /// "System\..." paths answer from the call's SettingsContext (routing mode, owner window,
    /// barcodes, field index) or, for the Replace*Placeholders names, return the default value
    /// with its placeholders replaced. Anything else gives the default value.
    /// </summary>
    internal class PluginSettings : ISystemSettings
    {
        /// <summary>
        /// Arrays are stored as one string joined with this character, so an element that itself
        /// contains '|' reads back as two elements.
        /// </summary>
        private const char ARRAY_SEPARATOR = '|';

        /// <summary>
        /// May be null; PluginProperties and the secure placeholder lookup both check it before
        /// use.
        /// </summary>
        private readonly AppContext _context;

        public PluginSettings(AppContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Set by the host before each plug-in call and cleared after it.
        /// </summary>
        internal PluginSettingsContext SettingsContext { get; set; }

        #region ISystemSettings

        /// <summary>
        /// The caller's default is passed straight through, so a path that matches nothing returns
        /// it unchanged.
        /// </summary>
        public string StringSetting(string setting_path, string default_value) => GetValue(setting_path, default_value);

        /// <summary>
        /// The typed getters pass null as the default, so an unknown path, a missing value or text
        /// that fails to parse all end at the caller's default. For example, a stored "12" gives
        /// 12, while "12.5" fails the integer parse and gives default_value.
        /// </summary>
        public int IntegerSetting(string setting_path, int default_value) =>
            int.TryParse(GetValue(setting_path, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : default_value;

        /// <summary>
        /// bool.TryParse ignores case, so it accepts the "True"/"False" text that
        /// SaveBooleanSetting writes through bool.ToString.
        /// </summary>
        public bool BooleanSetting(string setting_path, bool default_value) =>
            bool.TryParse(GetValue(setting_path, null), out var value) ? value : default_value;

        /// <summary>
        /// Parsing is invariant, so "1.5" reads as 1.5 whatever decimal separator the machine's
        /// culture uses.
        /// </summary>
        public double DoubleSetting(string setting_path, double default_value) =>
            double.TryParse(GetValue(setting_path, null), NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : default_value;

        /// <summary>
        /// RoundtripKind keeps the Kind that the "o" format in SaveDateSetting writes, so a UTC
        /// value saved with a trailing "Z" reads back as UTC.
        /// </summary>
        public DateTime DateSetting(string setting_path, DateTime default_value) =>
            DateTime.TryParse(GetValue(setting_path, null), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var value) ? value : default_value;

        public string PathSetting(string setting_path, string default_value) => GetValue(setting_path, default_value);

        /// <summary>
        /// Only the is_encrypted flag differs from StringSetting; what that flag does is up to
        /// ConfigHelper.
        /// </summary>
        public string EncryptedSetting(string setting_path, string default_value) => GetValue(setting_path, default_value, true);

        /// <summary>
        /// The ref parameter is only read here and never assigned.
        /// </summary>
        public string[] ArraySetting(string setting_path, ref string[] default_value)
        {
            var value = GetValue(setting_path, null);
            // A stored "a|b|c" gives three elements, but a stored empty string gives one empty
            // element rather than an empty array.
            return value == null ? default_value : value.Split(ARRAY_SEPARATOR);
        }

        /// <summary>
        /// Every save goes through SetValue, which silently drops any path outside the Plugin store
        /// and System\ValidationErrorMessage.
        /// </summary>
        public void SaveStringSetting(string setting_path, string new_value) => SetValue(setting_path, new_value);

        public void SaveIntegerSetting(string setting_path, int new_value) => SetValue(setting_path, new_value.ToString(CultureInfo.InvariantCulture));

        public void SaveBooleanSetting(string setting_path, bool new_value) => SetValue(setting_path, new_value.ToString());

        /// <summary>
        /// "R" writes enough digits for double.Parse to give back the same value.
        /// </summary>
        public void SaveDoubleSetting(string setting_path, double new_value) => SetValue(setting_path, new_value.ToString("R", CultureInfo.InvariantCulture));

        /// <summary>
        /// "o" is the round-trip format that DateSetting reads with RoundtripKind.
        /// </summary>
        public void SaveDateSetting(string setting_path, DateTime new_value) => SetValue(setting_path, new_value.ToString("o", CultureInfo.InvariantCulture));

        public void SavePathSetting(string setting_path, string new_value) => SetValue(setting_path, new_value);

        public void SaveEncryptedSetting(string setting_path, string new_value) => SetValue(setting_path, new_value, true);

        /// <summary>
        /// A null array is saved as a null value instead of being joined.
        /// </summary>
        public void SaveArraySetting(string setting_path, ref string[] new_value) =>
            SetValue(setting_path, new_value == null ? null : string.Join(ARRAY_SEPARATOR.ToString(), new_value));

        #endregion

        /// <summary>
        /// Splits on backslashes: "Plugin\Job\Count" gives three parts, and "System\OwnerHwnd"
        /// gives two parts with an empty scope. One part, or four or more, fails. A null path
        /// becomes "", which is one part and so fails.
        /// </summary>
        private static bool SplitPath(string setting_path, out string store, out string scope, out string name)
        {
            // The out values must be assigned on every path, including failure.
            store = scope = name = null;
            var parts = (setting_path ?? "").Split('\\');
            if (parts.Length == 3)
            {
                store = parts[0];
                scope = parts[1];
                name = parts[2];
                return true;
            }
            if (parts.Length == 2)
            {
                store = parts[0];
                scope = "";
                name = parts[1];
                return true;
            }
            return false;
        }

        private string GetValue(string setting_path, string default_value, bool is_encrypted = false)
        {
            try
            {
                if (!SplitPath(setting_path, out var store, out var scope, out var name))
                    return default_value;

                // Store names are compared without regard to case, so "plugin\job\x" matches.
                if (string.Equals(store, "Plugin", StringComparison.InvariantCultureIgnoreCase))
                    return ConfigHelper.GetSettingValue(PluginProperties(scope), name, default_value, is_encrypted, false);

                // The scope is ignored here, so "System\Any\RoutingMode" answers the same as
                // "System\RoutingMode".
                if (string.Equals(store, "System", StringComparison.InvariantCultureIgnoreCase))
                    return SystemValue(name, default_value);
            }
            catch (Exception ex)
            {
                // Any failure while reading is logged and then falls through to the default.
                MireTo.DebugError(ex);
            }
            // Also reached for a store that is neither Plugin nor System.
            return default_value;
        }

        private void SetValue(string setting_path, string new_value, bool is_encrypted = false)
        {
            try
            {
                if (!SplitPath(setting_path, out var store, out var scope, out var name))
                    return;

                if (string.Equals(store, "Plugin", StringComparison.InvariantCultureIgnoreCase))
                {
                    // With no dictionary for the scope (no settings, no current job, an
                    // out-of-range field index and so on), nothing is written and nothing is
                    // saved.
                    var properties = PluginProperties(scope);
                    if (properties != null)
                    {
                        ConfigHelper.SetSettingValue(properties, name, "", is_encrypted, false, new_value);
                        // Each save writes all application settings, so saving several values
                        // costs one full save apiece.
                        SettingsUtil.SerialiseAndSaveAppSettings(_context);
                    }
                }
                else if (string.Equals(store, "System", StringComparison.InvariantCultureIgnoreCase) &&
                         string.Equals(name, "ValidationErrorMessage", StringComparison.InvariantCultureIgnoreCase) && SettingsContext != null)
                {
                    SettingsContext.ValidationErrorMessage = new_value;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The system properties of the settings object the scope names, or null when there is none.
        /// </summary>
        private InvariantCaseInsensitiveDictionary<string> PluginProperties(string scope)
        {
            // With no context, settings or user settings, no scope resolves, so reads give the
            // default and writes are skipped.
            var user_settings = _context?.Settings?.UserSettings;
            if (user_settings == null)
                return null;

            // ToUpperInvariant makes the scope match regardless of case, so "job" and "Job" both
            // work.
            switch ((scope ?? "").ToUpperInvariant())
            {
                case "GLOBAL":
                    return user_settings.PluginSettings?.SystemProperties;
                case "JOB":
                    return SettingsUtil.CurrentJob(user_settings)?.PluginSettings?.SystemProperties;
                case "KFI":
                    return SettingsUtil.CurrentKfi(user_settings)?.PluginSettings?.SystemProperties;
                case "KFIFIELD":
                    var kfi = SettingsUtil.CurrentKfi(user_settings);
                    // With no SettingsContext the index is -1, which fails the range check below.
                    var index = SettingsContext?.KfiFieldIndex ?? -1;
                    // The index must lie within the current KFI's Fields: with 3 fields, index 3
                    // gives null, as does index -1.
                    return kfi?.Fields != null && index >= 0 && index < kfi.Fields.Count ? kfi.Fields[index].PluginSettings?.SystemProperties : null;
                case "UPLOAD":
                    return SettingsUtil.CurrentUpload(user_settings)?.PluginSettings?.SystemProperties;
                default:
                    return null;
            }
        }

        private string SystemValue(string name, string default_value)
        {
            // Read once into a local, so every branch below works against the same context object.
            var settings_context = SettingsContext;

            switch ((name ?? "").ToUpperInvariant())
            {
                case "ROUTINGMODE":
                    // With no SettingsContext this falls back to the application-wide flag; the
                    // result is "True" or "False".
                    return (settings_context?.SuppressDialogs ?? ApplicationInstance.SuppressDialogs).ToString();
                case "OWNERHWND":
                    // The window handle goes out as a decimal 64-bit number, and "0" when there is
                    // no context or handle.
                    return (settings_context?.OwnerHwnd ?? IntPtr.Zero).ToInt64().ToString(CultureInfo.InvariantCulture);
                case "FILESTOIMPORT":
                    return settings_context?.FilesToImport ?? default_value;
                case "FILESTODELETE":
                    return settings_context?.FilesToDelete ?? default_value;
                case "KFIFIELDINDEX":
                    // "-1" means there is no context, matching the KFIField scope's range check.
                    return (settings_context?.KfiFieldIndex ?? -1).ToString(CultureInfo.InvariantCulture);
                case "ISVALIDATIONMODE":
                    return (settings_context?.IsValidationMode ?? false).ToString();
                case "BARCODEDOC1VALUE1":
                    // A missing context, a missing barcode object or a null value all return the
                    // caller's default.
                    return settings_context?.DocumentBarcode1?.BarcodeValue1 ?? default_value;
                case "BARCODEDOC1VALUE2":
                    return settings_context?.DocumentBarcode1?.BarcodeValue2 ?? default_value;
                case "BARCODEDOC2VALUE1":
                    return settings_context?.DocumentBarcode2?.BarcodeValue1 ?? default_value;
                case "BARCODEDOC2VALUE2":
                    return settings_context?.DocumentBarcode2?.BarcodeValue2 ?? default_value;
                case "BARCODEBATCH1VALUE1":
                    return settings_context?.BatchBarcode?.BarcodeValue1 ?? default_value;
                case "BARCODEBATCH1VALUE2":
                    return settings_context?.BatchBarcode?.BarcodeValue2 ?? default_value;
                case "REPLACESYSTEMPLACEHOLDERS":
                    // For the Replace* names the default value is the text to work on; for
                    // example, StringSetting("System\ReplaceSystemPlaceholders", template) returns
                    // the template with its placeholders replaced, or unchanged when there is no
                    // context.
                    return settings_context == null ? default_value : KfiUtil.ReplacePlaceholders(default_value, settings_context.ReplaceSettings);
                case "REPLACESECUREPLACEHOLDERS":
                    // Uses the application context's current user and does not need a
                    // SettingsContext.
                    return _context == null ? default_value : KfiUtil.ReplaceSecurePlaceholders(default_value, _context.CurrentUser);
                case "REPLACEFIELDPLACEHOLDERS":
                    if (settings_context == null)
                        return default_value;
                    // Replacement runs in a fixed order: the grid row replacer, then the upload
                    // replacer (each only when set), and the system placeholders last.
                    var text = default_value;
                    if (settings_context.KfiGridRowPlaceholderReplacer != null)
                        text = settings_context.KfiGridRowPlaceholderReplacer.ReplacePlaceholders(text, settings_context.ReplaceSettings);
                    if (settings_context.UploadPlaceholderReplacer != null)
                        text = settings_context.UploadPlaceholderReplacer.ReplacePlaceholders(text, settings_context.ReplaceSettings);
                    return KfiUtil.ReplacePlaceholders(text, settings_context.ReplaceSettings);
                default:
                    // An unknown System name returns the default unchanged.
                    return default_value;
            }
        }
    }
}
