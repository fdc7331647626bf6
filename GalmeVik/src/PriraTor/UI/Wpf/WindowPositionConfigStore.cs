using System;
using System.Windows;
using PriraTor.Settings;
using PriraTor.Windows.Wpf;
using PriraTor.Windows.Wpf.Converters;
using GalmeVik.Common;

namespace PriraTor.UI.Wpf
{
    /// <summary>
    /// Persistent storage for window positions that uses the application's main config file.
    /// </summary>
    internal class WindowPositionConfigStore : IWindowPositionStore
    {
        /// <summary>
        /// WPF window name (unique identifier).
        /// </summary>
        private string WindowName { get; }
        private IConfigFile ConfigFile { get; }
        private string SectionName { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="window_name">The window name. Should be unique.</param>
        /// <param name="config_file">The application's main config file.</param>
        /// <param name="section_name">The name of the config section to store window positions.</param>
        public WindowPositionConfigStore(string window_name, IConfigFile config_file, string section_name)
        {
            // All three values are required because they form every key this store reads or
            // writes.
            if (string.IsNullOrEmpty(window_name))
            {
                throw new ArgumentException("No window name provided", nameof(window_name));
            }

            if (config_file == null)
            {
                throw new ArgumentException("No config file provided for window '" + window_name + "'", nameof(config_file));
            }

            if (string.IsNullOrEmpty(section_name))
            {
                throw new ArgumentException("No section name provided for window '" + window_name + "'", nameof(section_name));
            }

            WindowName = window_name;
            ConfigFile = config_file;
            SectionName = section_name;
        }

        /// <summary>
        /// Build the config key for our window settings.
        /// </summary>
        /// <param name="suffix">The known part of the key to which the window name is being appended.</param>
        /// <returns>A config key that uniquely identifies our window setting.</returns>
        private string GetSettingName(string suffix)
        {
            // Keys take the form "<window name>_<suffix>", e.g. "ScanWindow_Left", so each
            // window's values stay apart within the shared section.
            return WindowName + "_" + suffix;
        }

        /// <summary>
        /// Load the persisted window position.
        /// </summary>
        /// <param name="default_window_state">The default window state (if no settings have been persisted).</param>
        /// <param name="default_bounds">The default bounds (if no bounds have been persisted).</param>
        /// <param name="allow_resize">If set to false, only the top-left is kept from the stored bounds.</param>
        /// <returns>A window position parsed from the passed in defaults and the contents of the config file.</returns>
        public WindowPosition Load(WindowState default_window_state, Rect default_bounds, bool allow_resize)
        {
            WindowPosition result = new WindowPosition();

            // Any read or parse failure is logged and swallowed, so a bad or unreadable config
            // value never stops the window opening; the caller gets whatever was filled in before
            // the failure.
            try
            {
                var window_state_as_int = ConfigFile.GetSetting(SectionName, GetSettingName("State"), WindowStateConverter.ToInteger(default_window_state));
                result.State = WindowStateConverter.FromInteger(window_state_as_int);

                // Bounds are only restored once a Left key exists; otherwise result.Bounds keeps
                // whatever WindowPosition holds by default. Top, Width and Height fall back to the
                // passed-in defaults one by one.
                if (ConfigFile.SettingExists(SectionName, GetSettingName("Left")))
                {
                    var left = ConfigFile.GetSetting(SectionName, GetSettingName("Left"), default_bounds.Left);
                    var top = ConfigFile.GetSetting(SectionName, GetSettingName("Top"), default_bounds.Top);
                    // With resizing off, the stored size is ignored and the default size is used,
                    // so only the top-left point comes from the config file.
                    var width = allow_resize ? ConfigFile.GetSetting(SectionName, GetSettingName("Width"), default_bounds.Width) : default_bounds.Width;
                    var height = allow_resize ? ConfigFile.GetSetting(SectionName, GetSettingName("Height"), default_bounds.Height) : default_bounds.Height;

                    result.Bounds = new Rect(left, top, width, height);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return result;
        }

        /// <summary>
        /// Save the window position.
        /// </summary>
        /// <param name="position">The position to persist.</param>
        /// <param name="allow_resize">If set to false, only the top-left of the bounds are kept.</param>
        public void Save(WindowPosition position, bool allow_resize)
        {
            // Save failures are logged and swallowed so that closing a window never throws because
            // of the settings file.
            try
            {
                // The Minimized state should not be persisted, ignore it
                if (position.State != WindowState.Minimized)
                {
                    ConfigFile.SaveSetting(SectionName, GetSettingName("State"), WindowStateConverter.ToInteger(position.State));
                }
                // Left and Top are always written, even when the state is not saved, so the next
                // Load finds a Left key and restores the bounds.
                ConfigFile.SaveSetting(SectionName, GetSettingName("Left"), position.Bounds.Left);
                ConfigFile.SaveSetting(SectionName, GetSettingName("Top"), position.Bounds.Top);

                // Width and Height are only written when resizing is allowed, which matches Load
                // ignoring them in that case.
                if (allow_resize)
                {
                    ConfigFile.SaveSetting(SectionName, GetSettingName("Width"), position.Bounds.Width);
                    ConfigFile.SaveSetting(SectionName, GetSettingName("Height"), position.Bounds.Height);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
