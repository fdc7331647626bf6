/*
 * Gives plugin code static, typed access to a shared ISystemSettings instance. Each getter and
 * setter checks that the instance has been set, turns a store enum and a setting name into a
 * backslash-separated path, and passes the call through. Instance must therefore be assigned
 * before any other member is used, or SettingsNotInitialisedException is thrown. On top of these
 * sit helpers that save and restore a form's position, size and window state as one
 * comma-separated string, and placeholder passes that route text through reserved string settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// Class to provide easy access to system settings
    /// </summary>
    internal static class PluginSettings
    {
        /// <summary>
        /// Volatile so that a value assigned on one thread is seen by reads on other threads; this
        /// reference is the only state the class holds.
        /// </summary>
        private static volatile ISystemSettings _systemSettings;

        internal static ISystemSettings Instance
        {
            get
            {
                // Returns null until a settings implementation has been assigned.
                return _systemSettings;
            }
            set
            {
                _systemSettings = value;
            }
        }

        /// <summary>
        /// Example: PluginJob with "MaxSize" gives Plugin\Job\MaxSize, and Tools with "MaxSize"
        /// gives Tools\MaxSize.
        /// </summary>
        private static string GetSettingPath(SettingStores setting_store, string setting_name)
        {
            string store_name = "";
            // The switch has no default branch, so a SettingStores value not listed here leaves
            // the prefix empty and the path becomes \MaxSize.
            switch (setting_store)
            {
                case SettingStores.PluginGlobal:
                    store_name = "Plugin\\Global";
                    break;
                case SettingStores.PluginJob:
                    store_name = "Plugin\\Job";
                    break;
                case SettingStores.PluginKfi:
                    store_name = "Plugin\\KFI";
                    break;
                case SettingStores.PluginKfiField:
                    store_name = "Plugin\\KFIField";
                    break;
                case SettingStores.PluginUpload:
                    store_name = "Plugin\\Upload";
                    break;
                case SettingStores.SystemGlobal:
                    store_name = "System\\Global";
                    break;
                case SettingStores.SystemJob:
                    store_name = "System\\Job";
                    break;
                case SettingStores.SystemKfi:
                    store_name = "System\\KFI";
                    break;
                case SettingStores.SystemKfiField:
                    store_name = "System\\KFIField";
                    break;
                case SettingStores.SystemUpload:
                    store_name = "System\\Upload";
                    break;
                case SettingStores.Tools:
                    store_name = "Tools";
                    break;
            }
            return string.Format("{0}\\{1}", store_name, setting_name);
        }
        internal static string[] GetArraySetting(SettingStores setting_store, string setting_name, string[] default_value)
        {
            // Every accessor repeats this check, so an unset Instance fails with
            // SettingsNotInitialisedException rather than a NullReferenceException deeper in.
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            // The default is passed by ref because the interface method takes it that way.
            return _systemSettings.ArraySetting(setting_path, ref default_value);
        }

        internal static bool GetBooleanSetting(SettingStores setting_store, string setting_name, bool default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            return _systemSettings.BooleanSetting(setting_path, default_value);
        }

        internal static DateTime GetDateSetting(SettingStores setting_store, string setting_name, DateTime default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            return _systemSettings.DateSetting(setting_path, default_value);
        }

        internal static double GetDoubleSetting(SettingStores setting_store, string setting_name, double default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            return _systemSettings.DoubleSetting(setting_path, default_value);
        }

        internal static string GetEncryptedSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            return _systemSettings.EncryptedSetting(setting_path, default_value);
        }

        internal static int GetIntegerSetting(SettingStores setting_store, string setting_name, int default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            return _systemSettings.IntegerSetting(setting_path, default_value);
        }

        internal static string GetPathSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            return _systemSettings.PathSetting(setting_path, default_value);
        }

        internal static string GetStringSetting(SettingStores setting_store, string setting_name, string default_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);
            return _systemSettings.StringSetting(setting_path, default_value);
        }

        internal static void SetArraySetting(SettingStores setting_store, string setting_name, string[] new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            // new_value is passed by ref to match the interface's array save method.
            _systemSettings.SaveArraySetting(setting_path, ref new_value);
        }

        internal static void SetBooleanSetting(SettingStores setting_store, string setting_name, bool new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            _systemSettings.SaveBooleanSetting(setting_path, new_value);
        }

        internal static void SetDateSetting(SettingStores setting_store, string setting_name, DateTime new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            _systemSettings.SaveDateSetting(setting_path, new_value);
        }

        internal static void SetDoubleSetting(SettingStores setting_store, string setting_name, double new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            _systemSettings.SaveDoubleSetting(setting_path, new_value);
        }

        internal static void SetEncryptedSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            _systemSettings.SaveEncryptedSetting(setting_path, new_value);
        }

        internal static void SetIntegerSetting(SettingStores setting_store, string setting_name, int new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            _systemSettings.SaveIntegerSetting(setting_path, new_value);
        }

        internal static void SetPathSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            _systemSettings.SavePathSetting(setting_path, new_value);
        }

        internal static void SetStringSetting(SettingStores setting_store, string setting_name, string new_value)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            string setting_path = GetSettingPath(setting_store, setting_name);

            _systemSettings.SaveStringSetting(setting_path, new_value);
        }

        internal static bool SaveFormSettings(SettingStores setting_store, Form form)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            bool result = true;
            try
            {
                // The fields are saved in the order X,Y,Width,Height,WindowState. For example, a
                // Normal form at (100, 50) sized 800 by 600 becomes "100,50,800,600,0", because
                // FormWindowState.Normal is 0.
                string[] sizepos = { form.Location.X.ToString(), form.Location.Y.ToString(), form.Size.Width.ToString(), form.Size.Height.ToString(), ((int)form.WindowState).ToString() };
                string path = GetSettingPath(setting_store, form.Name);

                string setting_string = string.Join(",", sizepos);

                PluginLogger.LogInfoNormal("Saving form setting: " + setting_string);
                // Stored as a string setting named after form.Name in the chosen store, so two
                // forms with the same Name share one entry.
                SetStringSetting(setting_store, form.Name, setting_string);
            }
            catch (Exception ex)
            {
                // Any failure inside the try is logged and turned into a false return instead of
                // propagating.
                PluginLogger.LogException(ex);
                result = false;
            }

            return result;
        }

        internal static bool LoadFormSettings(SettingStores setting_store, Form form)
        {
            if (_systemSettings == null)
            {
                throw new SettingsNotInitialisedException();
            }

            bool result = true;

            try
            {
                // The empty default means a form never saved splits into a single element. That
                // fails the length check below, so the form is left unchanged and the method still
                // returns true.
                string setting = GetStringSetting(setting_store, form.Name, "");

                string[] sizepos = setting.Split(",".ToCharArray());

                // Exactly five fields are needed; any other count is ignored silently rather than
                // treated as an error.
                if (sizepos.Length == 5)
                {
                    // A non-numeric field makes int.Parse throw before anything is applied to the
                    // form, and the catch then returns false.
                    int x = int.Parse(sizepos[0]);
                    int y = int.Parse(sizepos[1]);
                    int width = int.Parse(sizepos[2]);
                    int height = int.Parse(sizepos[3]);
                    int window_state = int.Parse(sizepos[4]);

                    // Point and Size are built before any check, so an off-screen position still
                    // lets size and state be restored.
                    var location = new Point(x, y);
                    var size = new Size(width, height);
                    // The position is applied only when FormCode.IsFormLocationVisible accepts it;
                    // size and state are decided separately below.
                    if (FormCode.IsFormLocationVisible(location))
                    {
                        PluginLogger.LogInfoNormal("Setting form position: {0}", location);
                        form.Location = location;
                    }

                    // only change size and window state if sizable - otherwise it is not shown correctly
                    if (form.FormBorderStyle == FormBorderStyle.Sizable)
                    {
                        PluginLogger.LogInfoNormal("Setting form size: {0}", size);
                        form.Size = size;

                        PluginLogger.LogInfoNormal("Setting window state: {0}", window_state);
                        // The stored integer is cast straight back to FormWindowState, so for
                        // example 2 restores Maximized.
                        form.WindowState = (FormWindowState)window_state;
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Replaces all the placeholders that starts with << and ends with >>
        /// </summary>
        /// <param name="input_string">the string to search and replace</param>
        /// <param name="replace_secure_placeholders">true if the <<$ >> placeholders should be replaced with the secure placeholder settings</param>
        internal static string ReplacePlaceholders(string input_string, bool replace_field_placeholders, bool replace_secure_placeholders)
        {
            string work_string = input_string;

            try
            {
                // Null or empty input skips every pass and is returned as given.
                if (!String.IsNullOrEmpty(work_string))
                {
                    // The order is fixed: system placeholders first, then field placeholders if
                    // asked for, then secure ones if asked for. Each pass works on the output of
                    // the one before.
                    work_string = ReplaceSystemPlaceholders(work_string);

                    if (replace_field_placeholders)
                    {
                        // Field placeholders are looked up in the System\KFI store, so they are
                        // replaced only when the caller opts in with replace_field_placeholders.
                        work_string = ReplaceFieldPlaceholders(work_string);
                    }

                    if (replace_secure_placeholders)
                    {
                        work_string = ReplaceSecurePlaceholders(work_string);
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the string is returned as it stood after the last pass that
                // completed.
                PluginLogger.LogException(ex);
            }

            return work_string;
        }

        /// <summary>
        /// Replaces the placeholders that start with << and end with >> with the system placeholders
        /// </summary>
        /// <param name="input_string">the string to search and replace</param>
        internal static string ReplaceSystemPlaceholders(string input_string)
        {
            string work_string = input_string;
            try
            {
                // The lookup is skipped unless the text matches <<[^>]+>>, meaning << followed by
                // at least one character other than > and then >>. "<<JobName>>" matches; "<<>>"
                // does not.
                if (!String.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
                {
                    // The result is whatever the store returns for the path
                    // System\Global\ReplaceSystemPlaceholders, with the input text passed in as
                    // the default value.
                    work_string = GetStringSetting(SettingStores.SystemGlobal, "ReplaceSystemPlaceholders", input_string);
                }
            }
            catch (Exception ex)
            {
                // Failures, including SettingsNotInitialisedException from an unset Instance, are
                // logged and the input comes back unchanged.
                PluginLogger.LogException(ex);
            }

            return work_string;
        }

        /// <summary>
        /// Replaces the placeholders that start with << and end with >> with the field data placeholders
        /// </summary>
        /// <param name="input_string">the string to search and replace</param>
        internal static string ReplaceFieldPlaceholders(string input_string)
        {
            string work_string = input_string;
            try
            {
                if (!string.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
                {
                    // Routed through the System\KFI store rather than System\Global, under the
                    // name ReplaceFieldPlaceholders, again with the input as the default.
                    work_string = GetStringSetting(SettingStores.SystemKfi, "ReplaceFieldPlaceholders", input_string);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }

            return work_string;
        }

        /// <summary>
        /// Replaces the placeholders that start with <$ and end with >>  with the secure placeholder
        /// </summary>
        /// <param name="input_string">the string to search and replace</param>
        internal static string ReplaceSecurePlaceholders(string input_string)
        {
            string work_string = input_string;
            try
            {
                // Gated by the same <<...>> pattern as the other two passes, not by a separate
                // pattern for secure markers.
                if (!String.IsNullOrEmpty(input_string) && CommonFunctions.StringContainsRegex(input_string, "<<[^>]+>>", true))
                {
                    // Looked up as System\Global\ReplaceSecurePlaceholders with the input as the
                    // default; errors are logged and leave the input unchanged.
                    work_string = GetStringSetting(SettingStores.SystemGlobal, "ReplaceSecurePlaceholders", input_string);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }

            return work_string;
        }

        /// <summary>
        /// Is the system in service mode
        /// </summary>
        internal static bool IsServiceMode()
        {
            // Reads the boolean System\Global\RoutingMode with false as the default. Unlike the
            // placeholder helpers it catches nothing, so an unset Instance throws to the caller.
            return GetBooleanSetting(SettingStores.SystemGlobal, "RoutingMode", false);
        }
    }
}
