/*
 * Wraps a process-wide ISystemSettings store behind typed get and set helpers that address each
 * value by a store section and a name. Every public helper first checks that Instance has been
 * assigned and throws SettingsNotInitialisedException otherwise, so Instance must be set before
 * any read or write. GetSettingPath then turns the SettingStores value and the name into a
 * backslash path for the store. A form's position, size and window state round-trip as one
 * comma-separated string keyed by the form's Name. The placeholder helpers chain three lookups
 * that ask the store for a replacement only when the text contains a <<...>> token.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Thrown by every settings helper in this class when the Instance store has not been assigned.
    /// </summary>
    internal class SettingsNotInitialisedException : Exception
    {
        internal SettingsNotInitialisedException() : base("Plugin settings not initialised")
        {
        }
    }

    internal static class PluginSettings
    {
        #region Setting methods

        #region Get user setting methods

        /// <summary>
        /// All getters share one shape: check Instance, build the path, then hand the path and
        /// default to the matching ISystemSettings read. What a missing value yields is decided by
        /// the store.
        /// </summary>
        internal static string[] GetArraySetting(SettingStores setting_store, string setting_name, string[] default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            // default_value is passed by ref, so the store may reassign it, but only this method's
            // parameter is affected, never the caller's own variable.
            return _systemSettings.ArraySetting(setting_path, ref default_value);
        }

        internal static bool GetBooleanSetting(SettingStores setting_store, string setting_name, bool default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.BooleanSetting(setting_path, default_value);
        }

        internal static DateTime GetDateSetting(SettingStores setting_store, string setting_name, DateTime default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.DateSetting(setting_path, default_value);
        }

        internal static double GetDoubleSetting(SettingStores setting_store, string setting_name, double default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.DoubleSetting(setting_path, default_value);
        }

        internal static string GetEncryptedSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.EncryptedSetting(setting_path, default_value);
        }

        internal static int GetIntegerSetting(SettingStores setting_store, string setting_name, int default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.IntegerSetting(setting_path, default_value);
        }

        internal static string GetPathSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.PathSetting(setting_path, default_value);
        }

        internal static string GetStringSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.StringSetting(setting_path, default_value);
        }

        #endregion

        #region Set user setting methods

        /// <summary>
        /// Setters mirror the getters: the same initialisation check and path, then the matching
        /// Save* call on the store.
        /// </summary>
        internal static void SetArraySetting(SettingStores setting_store, string setting_name, string[] new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            // As with the array getter, the ref argument is this method's parameter, so a
            // reassignment by the store does not reach the caller.
            _systemSettings.SaveArraySetting(setting_path, ref new_value);
        }

        internal static void SetBooleanSetting(SettingStores setting_store, string setting_name, bool new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveBooleanSetting(setting_path, new_value);
        }

        internal static void SetDateSetting(SettingStores setting_store, string setting_name, DateTime new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveDateSetting(setting_path, new_value);
        }

        internal static void SetDoubleSetting(SettingStores setting_store, string setting_name, double new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveDoubleSetting(setting_path, new_value);
        }

        internal static void SetEncryptedSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveEncryptedSetting(setting_path, new_value);
        }

        internal static void SetIntegerSetting(SettingStores setting_store, string setting_name, int new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveIntegerSetting(setting_path, new_value);
        }

        internal static void SetPathSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SavePathSetting(setting_path, new_value);
        }

        internal static void SetStringSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveStringSetting(setting_path, new_value);
        }

        #endregion

        #region Set and Get form settings

        /// <summary>
        /// Maps a store to its section and appends the name. For example, PluginJob with
        /// "ImportDirectory" gives Plugin\Job\ImportDirectory. A SettingStores value not listed
        /// leaves the section empty and yields a path starting with a backslash, such as
        /// \ImportDirectory.
        /// </summary>
        private static string GetSettingPath(SettingStores setting_store, string setting_name)
        {
            var setting_section_path = "";
            switch (setting_store)
            {
                case SettingStores.PluginGlobal:
                    setting_section_path = "Plugin\\Global";
                    break;
                case SettingStores.PluginJob:
                    setting_section_path = "Plugin\\Job";
                    break;
                case SettingStores.PluginKfi:
                    setting_section_path = "Plugin\\KFI";
                    break;
                case SettingStores.PluginKfiField:
                    setting_section_path = "Plugin\\KFIField";
                    break;
                case SettingStores.PluginUpload:
                    setting_section_path = "Plugin\\Upload";
                    break;
                case SettingStores.SystemGlobal:
                    setting_section_path = "System\\Global";
                    break;
                case SettingStores.SystemJob:
                    setting_section_path = "System\\Job";
                    break;
                case SettingStores.SystemKfi:
                    setting_section_path = "System\\KFI";
                    break;
                case SettingStores.SystemKfiField:
                    setting_section_path = "System\\KFIField";
                    break;
                case SettingStores.SystemUpload:
                    setting_section_path = "System\\Upload";
                    break;
                case SettingStores.Tools:
                    setting_section_path = "Tools";
                    break;
            }
            return $"{setting_section_path}\\{setting_name}";
        }

        internal static bool SaveFormSettings(SettingStores setting_store, Form form)
        {
            // This check sits outside the try, so an unassigned store throws to the caller instead
            // of being logged and turned into false.
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            var success = true;

            try
            {
                // Stored as X,Y,Width,Height,WindowState, with the state as its enum integer. For
                // example, a form at (100,50), 800x600, Normal saves "100,50,800,600,0".
                // LoadFormSettings expects exactly this five-part order.
                var window_settings = $"{form.Location.X},{form.Location.Y},{form.Size.Width},{form.Size.Height},{(int) form.WindowState}";
                PluginLogger.LogInfoNormal("Saving form setting: " + window_settings);
                SetStringSetting(setting_store, form.Name, window_settings);
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                success = false;
            }
            return success;
        }

        internal static bool LoadFormSettings(SettingStores setting_store, Form form)
        {
            // As in SaveFormSettings, the uninitialised case throws rather than returning false.
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }
            var success = true;

            try
            {
                // A form that was never saved reads back as the empty default. That splits into
                // one part, fails the length test and leaves the form untouched, while still
                // returning true.
                var window_settings = GetStringSetting(setting_store, form.Name, "");
                var settings = window_settings.Split(',');
                if (settings.Length == 5)
                {
                    // A non-numeric part makes int.Parse throw; the catch logs it and returns
                    // false. No form property has changed at that point, because all five parts
                    // parse before any assignment.
                    var x = int.Parse(settings[0]);
                    var y = int.Parse(settings[1]);
                    var width = int.Parse(settings[2]);
                    var height = int.Parse(settings[3]);
                    var window_state = int.Parse(settings[4]);

                    var location = new Point(x, y);
                    var size = new Size(width, height);

                    // Position is only restored when FormCode.IsFormLocationVisible accepts it;
                    // size and state are applied regardless of this test.
                    if (FormCode.IsFormLocationVisible(location))
                    {
                        PluginLogger.LogInfoNormal("Setting form position: {0}", location);
                        form.Location = location;
                    }

                    // Size and window state are only restored for Sizable forms, so fixed-border
                    // forms keep their designed size. A stored state of 2 becomes
                    // FormWindowState.Maximized.
                    if (form.FormBorderStyle == FormBorderStyle.Sizable)
                    {
                        PluginLogger.LogInfoNormal("Setting form size: {0}", size);
                        form.Size = size;

                        PluginLogger.LogInfoNormal("Setting window state: {0}", window_state);
                        form.WindowState = (FormWindowState) window_state;
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                success = false;
            }
            return success;
        }

        #endregion        

        #endregion

        #region Placeholder methods

        /// <summary>
        /// Runs the system, field and secure lookups in that order, each feeding the next, with the
        /// last two optional; null or empty input comes back unchanged. Each lookup catches its own
        /// exceptions, so a failing step passes its input on rather than stopping the chain.
        /// </summary>
        internal static string ReplacePlaceholders(string input_string, bool replace_field_placeholders, bool replace_secure_placeholders)
        {
            var return_string = input_string;

            try
            {
                if (!string.IsNullOrEmpty(return_string))
                {
                    // Parameters
                    return_string = ReplaceSystemPlaceholders(return_string);

                    // Values from fields
                    if (replace_field_placeholders) return_string = ReplaceFieldPlaceholders(return_string);

                    // Global Password file
                    if (replace_secure_placeholders) return_string = ReplaceSecurePlaceholders(return_string);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
            return return_string;
        }        

        internal static string ReplaceSystemPlaceholders(string input_string)
        {
            var return_string = input_string;

            try
            {
                // The store is only asked when the text contains a match for <<[^>]+>>: two '<',
                // at least one character other than '>', then two '>'. So "<<JobName>>" matches
                // but "<<>>" does not. The result is the string setting
                // System\Global\ReplaceSystemPlaceholders, with the input itself as the default.
                if (!string.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
                {
                    return_string = GetStringSetting(SettingStores.SystemGlobal, "ReplaceSystemPlaceholders", input_string);
                }
            }
            catch (Exception ex)
            {
                // An unassigned store makes GetStringSetting throw; the exception is logged here
                // and the input is returned as it was.
                PluginLogger.LogException(ex);
            }
            return return_string;
        }

        internal static string ReplaceFieldPlaceholders(string input_string)
        {
            var return_string = input_string;

            try
            {
                // Same token test as ReplaceSystemPlaceholders, but the value comes from
                // System\KFI\ReplaceFieldPlaceholders.
                if (!string.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
                {
                    return_string = GetStringSetting(SettingStores.SystemKfi, "ReplaceFieldPlaceholders", input_string);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
            return return_string;
        }

        internal static string ReplaceSecurePlaceholders(string input_string)
        {
            var return_string = input_string;
            try
            {
                // Same token test again, this time reading System\Global\ReplaceSecurePlaceholders
                // with the input as default.
                if (!string.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
                {
                    return_string = GetStringSetting(SettingStores.SystemGlobal, "ReplaceSecurePlaceholders", input_string);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
            return return_string;
        }

        internal static bool IsServiceMode()
        {
            // Reads RoutingMode as a boolean from System\Global with false as default. Unlike the
            // placeholder helpers there is no catch, so an unassigned store throws to the caller.
            return GetBooleanSetting(SettingStores.SystemGlobal, "RoutingMode", false);
        }

        #endregion

        // Local variable cache of the settings styore
        private static volatile ISystemSettings _systemSettings;

        /// <summary>
        /// Must be assigned before any other member of this class is used. The backing field is
        /// volatile, so a store assigned on one thread is seen by reads on other threads.
        /// </summary>
        internal static ISystemSettings Instance
        {
            get { return _systemSettings; }
            set { _systemSettings = value; }
        }
    }
}
