using PriraTor.Interfaces;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Static wrapper over the host-supplied settings object. Every getter and setter throws
    /// SettingsNotInitialsedException until Instance has been assigned, so nothing here may be
    /// called before the host hands over its settings.
    /// </summary>
    internal static class PluginSettings
    {
        // the volatile keyword ensures that the value of _systemSettings will always be up to date whenever a 
        // read/write is done and is also 'thread-safe' from the perspective of caching
        private static volatile ISystemSettings _systemSettings;

        /// <summary>
        /// The Instance property provides access to the system settings class
        /// that is passed in to the plugin assemblies AFTER previously being
        /// loaded by the Plugin Manager class (see PluginManager.cs).
        /// </summary>
        internal static ISystemSettings Instance
        {
            get { return _systemSettings; }
            set { _systemSettings = value; }
        }

        // get the setting path
        private static string GetSettingPath(SettingStores setting_store, string setting_name)
        {
            // An unlisted store leaves this empty, giving a path like "\name" that starts with a
            // bare separator instead of failing.
            string settingpath = "";
            switch (setting_store)
            {
                case SettingStores.PluginGlobal:
                    settingpath = "Plugin\\Global";
                    break;
                case SettingStores.PluginJob:
                    settingpath = "Plugin\\Job";
                    break;
                case SettingStores.PluginKfi:
                    settingpath = "Plugin\\KFI";
                    break;
                case SettingStores.PluginKfiField:
                    settingpath = "Plugin\\KFIField";
                    break;
                case SettingStores.PluginUpload:
                    settingpath = "Plugin\\Upload";
                    break;
                case SettingStores.SystemGlobal:
                    settingpath = "System\\Global";
                    break;
                case SettingStores.SystemJob:
                    settingpath = "System\\Job";
                    break;
                case SettingStores.SystemKfi:
                    settingpath = "System\\KFI";
                    break;
                case SettingStores.SystemKfiField:
                    settingpath = "System\\KFIField";
                    break;
                case SettingStores.SystemUpload:
                    settingpath = "System\\Upload";
                    break;
                case SettingStores.Tools:
                    settingpath = "Tools";
                    break;
            }
            // The full key is the store folder plus the name, e.g. PluginGlobal with "MainForm"
            // gives "Plugin\Global\MainForm". Two stores can therefore hold the same name without
            // clashing.
            return string.Format("{0}\\{1}", settingpath, setting_name);
        }

        #region SETTINGS

        // get array setting
        internal static string[] GetArraySetting(SettingStores setting_store, string setting_name, string[] default_value)
        {
            // The same null check opens every accessor, so a missing host fails loudly here rather
            // than as a NullReferenceException deeper in.
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            // The default is passed by ref because that is what the host interface signature
            // requires.
            return _systemSettings.ArraySetting(settingpath, ref default_value);
        }

        // get boolean setting
        internal static bool GetBooleanSetting(SettingStores setting_store, string setting_name, bool default_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            return _systemSettings.BooleanSetting(settingpath, default_value);
        }

        // get date setting
        internal static DateTime GetDateSetting(SettingStores setting_store, string setting_name, DateTime default_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            return _systemSettings.DateSetting(settingpath, default_value);
        }

        // get double setting
        internal static double GetDoubleSetting(SettingStores setting_store, string setting_name, double default_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            return _systemSettings.DoubleSetting(settingpath, default_value);
        }

        /// <summary>
        /// Retrieve a string setting that has been encrypted and decrypt it before returning it.
        /// If setting doesn't exist, return default_value
        /// </summary>
        /// <param name="setting_store"></param>
        /// <param name="setting_name"></param>
        /// <param name="default_value"></param>
        /// <returns></returns>
        internal static string GetEncryptedSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            return _systemSettings.EncryptedSetting(settingpath, default_value);
        }

        // get integer setting
        internal static int GetIntegerSetting(SettingStores setting_store, string setting_name, int default_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            return _systemSettings.IntegerSetting(settingpath, default_value);
        }

        // get path setting
        internal static string GetPathSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            return _systemSettings.PathSetting(settingpath, default_value);
        }

        // get string setting
        internal static string GetStringSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            return _systemSettings.StringSetting(settingpath, default_value);
        }

        // set array setting
        internal static void SetArraySetting(SettingStores setting_store, string setting_name, string[] new_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveArraySetting(settingpath, ref new_value);
        }

        // set boolean setting
        internal static void SetBooleanSetting(SettingStores setting_store, string setting_name, bool new_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveBooleanSetting(settingpath, new_value);
        }

        // set date setting
        internal static void SetDateSetting(SettingStores setting_store, string setting_name, DateTime new_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveDateSetting(settingpath, new_value);
        }

        // set double setting
        internal static void SetDoubleSetting(SettingStores setting_store, string setting_name, double new_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveDoubleSetting(settingpath, new_value);
        }

        /// <summary>
        /// Store a string setting encrypted. When getting the setting, call GetEncryptedSetting to decrypt it
        /// </summary>
        /// <param name="setting_store"></param>
        /// <param name="setting_name"></param>
        /// <param name="new_value"></param>
        internal static void SetEncryptedSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveEncryptedSetting(settingpath, new_value);
        }

        // set integer setting
        internal static void SetIntegerSetting(SettingStores setting_store, string setting_name, int new_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveIntegerSetting(settingpath, new_value);
        }

        // set path setting
        internal static void SetPathSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            _systemSettings.SavePathSetting(settingpath, new_value);
        }

        // set string setting
        internal static void SetStringSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }

            string settingpath = GetSettingPath(setting_store, setting_name);
            _systemSettings.SaveStringSetting(settingpath, new_value);
        }

        #endregion SETTINGS

        #region FORM_SETTINGS

        // save form settings
        internal static bool SaveFormSettings(SettingStores setting_store, Form form)
        {
            // The null check sits outside the try, so a missing settings object throws to the
            // caller instead of being logged and returned as false.
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }
            bool success = true;
            try
            {
                // set up string to contain save string
                string[] settings = new string[] {   
                                form.Location.X.ToString(),
                                form.Location.Y.ToString(),
                                form.Size.Width.ToString(),
                                form.Size.Height.ToString(),
                                ((int)form.WindowState).ToString()
                                };

                // save to settings
                string settingpath = GetSettingPath(setting_store, form.Name);
                // The stored format is "x,y,width,height,state", e.g. "100,50,800,600,0".
                // LoadFormSettings depends on exactly five comma-separated integers, so the order
                // and count here must match it.
                string sValue = string.Join(",", settings);
                PluginLogger.LogInfoNormal("Saving form setting: " + sValue);
                // The key is the form's Name, so two forms sharing a Name overwrite each other's
                // position.
                PluginSettings.SetStringSetting(setting_store, form.Name, sValue);
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                success = false;
            }
            return success;
        }

        // load plugin form settings
        internal static bool LoadFormSettings(SettingStores setting_store, Form form)
        {
            if (_systemSettings == null) { throw new SettingsNotInitialsedException(); }
            bool success = true;
            try
            {
                // get values from settings
                string fDetailString = PluginSettings.GetStringSetting(setting_store, form.Name, "");
                // A missing setting yields "", which splits into one element. The length check
                // below then skips restoring, so a first run leaves the form where it is.
                string[] FD = fDetailString.Split(',');
                if (FD.Length == 5)
                {
                    // A non-numeric part throws here. It is caught below, logged and reported as
                    // false, and nothing is applied because all five parse before any assignment.
                    int x = int.Parse(FD[0]);
                    int y = int.Parse(FD[1]);
                    int w = int.Parse(FD[2]);
                    int h = int.Parse(FD[3]);
                    int ws = int.Parse(FD[4]);

                    Point p = new Point(x, y);
                    Size s = new Size(w, h);
                    // The location is applied only if it lands on a visible screen, so a window
                    // saved on a since-removed monitor stays at its default position.
                    if (FormCode.IsFormLocationVisible(p))
                    {
                        PluginLogger.LogInfoNormal("Setting form position: " + p);
                        form.Location = p;
                    }
                    // Size and window state are restored only for sizable forms, so fixed dialogs
                    // keep their designed size even if a size was saved.
                    if (form.FormBorderStyle == FormBorderStyle.Sizable)
                    {
                        PluginLogger.LogInfoNormal("Setting form size: " + s);
                        form.Size = s;
                        PluginLogger.LogInfoNormal("Setting window state: " + ws);
                        // The window state is set after the size so the saved normal size is in
                        // place before the form is maximised or minimised.
                        form.WindowState = (FormWindowState)ws;
                    }
                }
            }
            catch (Exception ex)
            {
                // log, but ignore it
                PluginLogger.LogException(ex);
                success = false;
            }
            return success;
        }

        #endregion FORM_SETTINGS

        #region REPLACE_PLACEHOLDERS

        /// <summary>
        /// Replace system and field placeholders in a given string
        /// </summary>
        /// <param name="input_string">String in which placeholders will be replaced</param>
        /// <param name="replace_field_placeholders">If true, replace field placeholders</param>
        /// <param name="replace_secure_placeholders">If true, replace secure placeholders etc</param>
        /// <returns>Input string with placeholders replaced with actual values from settings</returns>
        internal static string ReplacePlaceholders(string input_string, bool replace_field_placeholders, bool replace_secure_placeholders)
        {
            // Null or empty input is returned unchanged. Any exception is logged and the input
            // returned as-is, so callers never see a failure from this method.
            string output_string = input_string;
            try
            {
                if (!string.IsNullOrEmpty(output_string))
                {
                    // System placeholders are always replaced first. The field and secure passes
                    // run on the result of the previous pass, in that order.
                    output_string = PluginSettings.ReplaceSystemPlaceholders(output_string);
                    if (replace_field_placeholders) { output_string = PluginSettings.ReplaceFieldPlaceholders(output_string); }
                    if (replace_secure_placeholders) { output_string = PluginSettings.ReplaceSecurePlaceholders(output_string); }
                }
            }
            catch (Exception ex) { PluginLogger.LogException(ex); }
            return output_string;
        }
        /// <summary>
        /// Replace system placeholders in a given string
        /// </summary>
        /// <param name="input_string">String in which placeholders will be replaced</param>
        /// <returns>Input string with placeholders replaced with actual values from settings</returns>
        internal static string ReplaceSystemPlaceholders(string input_string)
        {
            string output_string = input_string;
            try
            {
                if (!string.IsNullOrEmpty(input_string))
                {
                    // The host is asked only when the text contains something like "<<name>>". The
                    // lookup passes the input as its own default, so the text comes back unchanged
                    // if the host cannot resolve it.
                    if (CommonFunctions.StringContainsRegex(input_string, @"<<[^>]+>>", true))
                    {
                        // The host returns the resolved text under this special setting name. The
                        // input string travels as the default value.
                        output_string = PluginSettings.GetStringSetting(SettingStores.SystemGlobal, "ReplaceSystemPlaceholders", input_string);
                    }
                }
            }
            catch (Exception ex) { PluginLogger.LogException(ex); }
            return output_string;
        }

        /// <summary>
        /// Replace field placeholders in a given string
        /// </summary>
        /// <param name="input_string">String in which placeholders will be replaced</param>
        /// <returns>Input string with placeholders replaced with actual values from settings</returns>
        internal static string ReplaceFieldPlaceholders(string input_string)
        {
            string output_string = input_string;
            try
            {
                if (!string.IsNullOrEmpty(input_string))
                {
                    if (CommonFunctions.StringContainsRegex(input_string, @"<<[^>]+>>", true))
                    {
                        output_string = PluginSettings.GetStringSetting(SettingStores.SystemKfi, "ReplaceFieldPlaceholders", input_string);
                    }
                }
            }
            catch (Exception ex) { PluginLogger.LogException(ex); }
            return output_string;
        }

        /// <summary>
        /// Replace secure placeholders in a given string
        /// </summary>
        /// <param name="input_string">String in which placeholders will be replaced</param>
        /// <returns>Input string with placeholders replaced with actual values from settings</returns>
        internal static string ReplaceSecurePlaceholders(string input_string)
        {
            string output_string = input_string;
            try
            {
                if (!string.IsNullOrEmpty(input_string))
                {
                    // This pattern matches one or more characters between the brackets, e.g.
                    // "<<name>>", the same "<<[^>]+>>" used by the other two passes.
                    if (CommonFunctions.StringContainsRegex(input_string, @"<<[^>]+>>", true))
                    {
                        output_string = PluginSettings.GetStringSetting(SettingStores.SystemGlobal, "ReplaceSecurePlaceholders", input_string);
                    }
                }
            }
            catch (Exception ex) { PluginLogger.LogException(ex); }
            return output_string;
        }

        #endregion REPLACE_PLACEHOLDERS

        #region SERVICE_MODE

        /// <summary>
        /// Return true if we're running the Service RunMode in PriraTor
        /// </summary>
        /// <returns></returns>
        internal static bool IsServiceMode()
        {
            // Reads the "RoutingMode" flag from the system global store. It is false when unset,
            // and it throws if settings are not yet initialised.
            return (PluginSettings.GetBooleanSetting(SettingStores.SystemGlobal, "RoutingMode", false));
        }
        #endregion SERVICE_MODE
    }
}
