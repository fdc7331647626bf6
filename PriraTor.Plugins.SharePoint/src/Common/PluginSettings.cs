using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Class to store plugin settings within PriraTor.
    /// </summary>
    internal static class PluginSettings
    {
        #region Private Variables
        // Hold the system settings
        private static volatile PriraTor.Interfaces.ISystemSettings _systemSettings;
        #endregion

        #region Public Properties
        /// <summary>
        /// The singleton of <see cref="PriraTor.Interfaces.ISystemSettings"/>.
        /// This MUST be set before either setting other properties or using.
        /// </summary>
        internal static PriraTor.Interfaces.ISystemSettings Instance
        {
            get { return _systemSettings; }
            set { _systemSettings = value; }
        }
        #endregion

        #region Settings - Private functions
        /// <summary>
        /// Builds the full path to a setting.
        /// </summary>
        /// <param name="setting_store">The store that the setting lives in.</param>
        /// <param name="setting_name">The setting to get.</param>
        /// <returns>The path to the setting.</returns>
        private static string GetSettingPath(SettingStores setting_store, string setting_name)
        {
            // Get the store path
            string store_path = "";
            // Each store maps to a fixed prefix, so the same setting name in two stores resolves
            // to two separate entries. An enum value with no case leaves the prefix empty, giving
            // a path such as "\Name".
            switch (setting_store)
            {
                case SettingStores.PluginGlobal:
                    store_path = @"Plugin\Global";
                    break;
                case SettingStores.PluginJob:
                    store_path = @"Plugin\Job";
                    break;
                case SettingStores.PluginKfi:
                    store_path = @"Plugin\KFI";
                    break;
                case SettingStores.PluginKfiField:
                    store_path = @"Plugin\KFIField";
                    break;
                case SettingStores.PluginUpload:
                    store_path = @"Plugin\Upload";
                    break;
                case SettingStores.SystemGlobal:
                    store_path = @"System\Global";
                    break;
                case SettingStores.SystemJob:
                    store_path = @"System\Job";
                    break;
                case SettingStores.SystemKfi:
                    store_path = @"System\KFI";
                    break;
                case SettingStores.SystemKfiField:
                    store_path = @"System\KFIField";
                    break;
                case SettingStores.SystemUpload:
                    store_path = @"System\Upload";
                    break;
                case SettingStores.Tools:
                    store_path = @"Tools";
                    break;
            }
            // Build the path
            return String.Format(@"{0}\{1}", store_path, setting_name);
        }
        #endregion

        #region Settings - Internals - not available to plugins
        /// <summary>
        /// Gets an array setting from it's setting store and any default value if it is not set.
        /// </summary>
        /// <param name="setting_store">The store the setting should be retrieved from.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="default_value">The value used if the setting was not set.</param>
        /// <returns></returns>
        internal static string[] GetArraySetting(SettingStores setting_store, string setting_name, string[] default_value)
        {
            // Every accessor below throws rather than returning the default when Instance has not
            // been assigned, so Instance must be set before any plugin code reads or writes a
            // setting.
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            // The default array is passed by reference to match the host interface, so the host
            // call receives the caller's array variable rather than a copy of the reference.
            return _systemSettings.ArraySetting(setting_path, ref default_value);
        }

        /// <summary>
        /// Gets a boolean setting from it's setting store and any default value if it is not set.
        /// </summary>
        /// <param name="setting_store">The store the setting should be retrieved from.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="default_value">The value used if the setting was not set.</param>
        /// <returns></returns>
        internal static bool GetBooleanSetting(SettingStores setting_store, string setting_name, bool default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.BooleanSetting(setting_path, default_value);
        }

        /// <summary>
        /// Gets a datetime setting from it's setting store and any default value if it is not set.
        /// </summary>
        /// <param name="setting_store">The store the setting should be retrieved from.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="default_value">The value used if the setting was not set.</param>
        /// <returns></returns>
        internal static DateTime GetDateSetting(SettingStores setting_store, string setting_name, DateTime default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.DateSetting(setting_path, default_value);
        }

        /// <summary>
        /// Gets a double setting from it's setting store and any default value if it is not set.
        /// </summary>
        /// <param name="setting_store">The store the setting should be retrieved from.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="default_value">The value used if the setting was not set.</param>
        /// <returns></returns>
        internal static double GetDoubleSetting(SettingStores setting_store, string setting_name, double default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.DoubleSetting(setting_path, default_value);
        }

        /// <summary>
        /// Gets an encrypted setting from it's setting store and any default value if it is not set.
        /// </summary>
        /// <param name="setting_store">The store the setting should be retrieved from.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="default_value">The value used if the setting was not set.</param>
        /// <returns></returns>
        internal static string GetEncryptedSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.EncryptedSetting(setting_path, default_value);
        }

        /// <summary>
        /// Gets an integer setting from it's setting store and any default value if it is not set.
        /// </summary>
        /// <param name="setting_store">The store the setting should be retrieved from.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="default_value">The value used if the setting was not set.</param>
        /// <returns></returns>
        internal static int GetIntegerSetting(SettingStores setting_store, string setting_name, int default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.IntegerSetting(setting_path, default_value);
        }

        /// <summary>
        /// Gets a path setting from it's setting store and any default value if it is not set.
        /// </summary>
        /// <param name="setting_store">The store the setting should be retrieved from.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="default_value">The value used if the setting was not set.</param>
        /// <returns></returns>
        internal static string GetPathSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.PathSetting(setting_path, default_value);
        }

        /// <summary>
        /// Gets a string setting from it's setting store and any default value if it is not set.
        /// </summary>
        /// <param name="setting_store">The store the setting should be retrieved from.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="default_value">The value used if the setting was not set.</param>
        /// <returns></returns>
        internal static string GetStringSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.StringSetting(setting_path, default_value);
        }

        /// <summary>
        /// Sets an array setting in it's setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be set in.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="new_value">The new value of the setting.</param>
        internal static void SetArraySetting(SettingStores setting_store, string setting_name, string[] new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            // The new value is passed by reference, as the host's save signature requires.
            _systemSettings.SaveArraySetting(setting_path, ref new_value);
        }

        /// <summary>
        /// Sets a boolean setting in it's setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be set in.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="new_value">The new value of the setting.</param>
        internal static void SetBooleanSetting(SettingStores setting_store, string setting_name, bool new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveBooleanSetting(setting_path, new_value);
        }

        /// <summary>
        /// Sets a datetime setting in it's setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be set in.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="new_value">The new value of the setting.</param>
        internal static void SetDateSetting(SettingStores setting_store, string setting_name, DateTime new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveDateSetting(setting_path, new_value);
        }

        /// <summary>
        /// Sets a double setting in it's setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be set in.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="new_value">The new value of the setting.</param>
        internal static void SetDoubleSetting(SettingStores setting_store, string setting_name, double new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveDoubleSetting(setting_path, new_value);
        }

        /// <summary>
        /// Sets an encrypted setting in it's setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be set in.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="new_value">The new value of the setting.</param>
        internal static void SetEncryptedSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveEncryptedSetting(setting_path, new_value);
        }

        /// <summary>
        /// Sets an integer setting in it's setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be set in.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="new_value">The new value of the setting.</param>
        internal static void SetIntegerSetting(SettingStores setting_store, string setting_name, int new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveIntegerSetting(setting_path, new_value);
        }

        /// <summary>
        /// Sets a path setting in it's setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be set in.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="new_value">The new value of the setting.</param>
        internal static void SetPathSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SavePathSetting(setting_path, new_value);
        }

        /// <summary>
        /// Sets a string setting in it's setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be set in.</param>
        /// <param name="setting_name">The name of the setting.</param>
        /// <param name="new_value">The new value of the setting.</param>
        internal static void SetStringSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            string setting_path = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveStringSetting(setting_path, new_value);
        }
        #endregion

        #region Settings - Forms
        /// <summary>
        /// Saves a forms settings in a setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be set in.</param>
        /// <param name="form">The form to be saved.</param>
        /// <returns></returns>
        internal static bool SaveFormSettings(SettingStores setting_store, Form form)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            // Failures are reported through the return value and the log instead of being thrown,
            // so a bad window position never stops the form from opening or closing.
            bool return_success = true;

            try
            {
                // The stored format is "x,y,width,height,state", with state as the integer value
                // of FormWindowState. For example, a maximised form at 10,20 sized 800x600 gives
                // "10,20,800,600,2". LoadFormSettings depends on this exact order and count.
                string[] settings = { 
                                        form.Location.X.ToString(), 
                                        form.Location.Y.ToString(), 
                                        form.Size.Width.ToString(), 
                                        form.Size.Height.ToString(), 
                                        ((int) form.WindowState).ToString()
                };
                // The form's Name is the key, so two forms with the same Name in one store
                // overwrite each other's position.
                string setting_path = GetSettingPath(setting_store, form.Name);
                string setting_value = String.Join(",", settings);

                PluginLogger.LogInfoNormal("Saving form setting: " + setting_value);

                // The value is written through SetStringSetting, which builds its own path from
                // form.Name, so setting_path above only mirrors that path.
                PluginSettings.SetStringSetting(setting_store, form.Name, setting_value);
            }
            catch (Exception exception)
            {
                PluginLogger.LogException(exception);
                return_success = false;
            }

            return return_success;
        }

        /// <summary>
        /// Loads a forms settings from a setting store.
        /// </summary>
        /// <param name="setting_store">The store the setting should be retrieved from.</param>
        /// <param name="form">The form to be loaded.</param>
        /// <returns></returns>
        internal static bool LoadFormSettings(SettingStores setting_store, Form form)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialsedException();
            }
            bool return_success = true;

            try
            {
                // An unset setting returns the empty string, which splits into one element, so the
                // length check below skips restoring and leaves the designer defaults.
                string setting_value = PluginSettings.GetStringSetting(setting_store, form.Name, "");

                // Expected Value location x, location y, width, height and state
                string[] settings = setting_value.Split(',');
                // Anything other than exactly five parts is ignored without logging. A non-numeric
                // part makes int.Parse throw, which the catch turns into a false return.
                if (settings.Length == 5)
                {
                    int loc_x = int.Parse(settings[0]);
                    int loc_y = int.Parse(settings[1]);
                    int size_w = int.Parse(settings[2]);
                    int size_h = int.Parse(settings[3]);
                    int size_s = int.Parse(settings[4]);
                    Point form_location = new Point(loc_x, loc_y);
                    Size form_size = new Size(size_w, size_h);

                    // Check the location is visible otherwise use the default form location
                    if (FormCode.IsFormLocationVisible(form_location))
                    {
                        PluginLogger.LogInfoNormal("Setting form position: " + form_location);
                        form.Location = form_location;
                    }

                    // Size and window state are only restored for resizable forms, so fixed
                    // dialogs keep their designed size even if a size was saved for them.
                    if (form.FormBorderStyle == FormBorderStyle.Sizable)
                    {
                        PluginLogger.LogInfoNormal("Setting form size: " + form_size);
                        form.Size = form_size;
                        PluginLogger.LogInfoNormal("Setting window state: " + size_s);
                        // The state is cast from the stored integer without a range check.
                        form.WindowState = (FormWindowState)size_s;
                    }
                }
            }
            catch (Exception exception)
            {
                PluginLogger.LogException(exception);
                return_success = false;
            }

            return return_success;
        }
        #endregion
        
        #region Placeholders
        /// <summary>
        /// Replaces all placeholders in a string.
        /// This includes system, fields and secure.
        /// </summary>
        /// <param name="input_string">The string to replace the placeholders in.</param>
        /// <param name="replace_field_placeholders">Whether to replace field placeholders.</param>
        /// <param name="replace_secure_placeholders">Whether to replace secure placeholders.</param>
        /// <returns></returns>
        internal static string ReplacePlaceholders(string input_string, bool replace_field_placeholders, bool replace_secure_placeholders)
        {
            string return_string = input_string;
            try
            {
                // Null and empty input are returned unchanged. The system pass always runs first,
                // then the field pass, then the secure pass, each applied to the output of the one
                // before.
                if (!String.IsNullOrEmpty(return_string))
                {
                    return_string = ReplaceSystemPlaceholders(return_string);
                    if (replace_field_placeholders)
                    {
                        return_string = ReplaceFieldPlaceholders(return_string);
                    }
                    if (replace_secure_placeholders)
                    {
                        return_string = ReplaceSecurePlaceholders(return_string);
                    }
                }
            }
            catch (Exception exception)
            {
                // On an exception, the result of any passes already completed is returned, not the
                // original input.
                PluginLogger.LogException(exception);
            }

            return return_string;
        }

        /// <summary>
        /// Replaces system placeholders in a string.
        /// </summary>
        /// <param name="input_string">The string to replace the placeholders in.</param>
        /// <returns></returns>
        internal static string ReplaceSystemPlaceholders(string input_string)
        {
            string return_string = input_string;

            try
            {
                // The host is only consulted when the text contains a "<<name>>" token. The input
                // is passed as the default, so if the host does not resolve it, the text comes
                // back unchanged.
                if (!String.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
                {
                    // The placeholder text goes through the setting-name parameter and is passed
                    // through GetSettingPath, so it arrives at the host as
                    // "System\Global\ReplaceSystemPlaceholders", with the input as the default
                    // value.
                    return_string = PluginSettings.GetStringSetting(SettingStores.SystemGlobal, "ReplaceSystemPlaceholders", input_string);
                }
            }
            catch (Exception exception)
            {
                PluginLogger.LogException(exception);
            }

            return return_string;
        }

        /// <summary>
        /// Replaces field placeholders in a string.
        /// </summary>
        /// <param name="input_string">The string to replace the placeholders in.</param>
        /// <returns></returns>
        internal static string ReplaceFieldPlaceholders(string input_string)
        {
            string return_string = input_string;

            try
            {
                if (!String.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
                {
                    // This lookup uses the SystemKfi store, unlike the system and secure passes,
                    // which use SystemGlobal.
                    return_string = PluginSettings.GetStringSetting(SettingStores.SystemKfi, "ReplaceFieldPlaceholders", input_string);
                }
            }
            catch (Exception exception)
            {
                PluginLogger.LogException(exception);
            }

            return return_string;
        }

        /// <summary>
        /// Replaces secure placeholders in a string.
        /// </summary>
        /// <param name="input_string">The string to replace the placeholders in.</param>
        /// <returns></returns>
        internal static string ReplaceSecurePlaceholders(string input_string)
        {
            string return_string = input_string;

            try
            {
                if (!String.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
                {
                    return_string = PluginSettings.GetStringSetting(SettingStores.SystemGlobal, "ReplaceSecurePlaceholders", input_string);
                }
            }
            catch (Exception exception)
            {
                PluginLogger.LogException(exception);
            }

            return return_string;
        }
        #endregion

        #region Manipulators
        /// <summary>
        /// Checks if the system is in service mode, this is the same as the setting RoutingMode.
        /// </summary>
        internal static bool IsServiceMode()
        {
            // Defaults to false when RoutingMode has never been set.
            return GetBooleanSetting(SettingStores.SystemGlobal, "RoutingMode", false);
        }
        #endregion
    }
}
