/*
 * Gives the plug-in typed access to values kept in the host's per-job plug-in store. The
 * constructor builds one JobSettings over this same settings object. Each JobSettings property
 * reads or writes its value on every access, through the base class's string and array accessors
 * under a fixed key, so nothing is cached here. Getters fall back to an empty string or an empty
 * array when the store has no value. The array setters turn null into an empty array before
 * saving.
 */
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// The plug-in's settings in the host: the shared PluginSettings (placeholders, form positions)
    /// plus the values this plug-in keeps per job.
    /// </summary>
    internal class PluginSettings_Class : PluginSettings
    {
        internal PluginSettings_Class(ISystemSettings system_settings)
            : base(system_settings, Connection.Logger)
        {
            // CurrentJob is created once here and shares this settings object, so its properties
            // read and write the same stores as the base class.
            CurrentJob = new JobSettings(this);
        }

        internal JobSettings CurrentJob { get; }

        /// <summary>
        /// Values saved in the job's plug-in store.
        /// </summary>
        internal class JobSettings
        {
            /// <summary>
            /// Typed as the base PluginSettings, so JobSettings relies only on the string and array
            /// accessors and not on PluginSettings_Class.
            /// </summary>
            private readonly PluginSettings _settings;

            internal JobSettings(PluginSettings settings)
            {
                _settings = settings;
            }

            internal string LastDocumentSchemaFilePath
            {
                get { return _settings.GetStringSetting(SettingStores.PluginJob, "LastDocumentSchemaFilePath", ""); }
                set { _settings.SetStringSetting(SettingStores.PluginJob, "LastDocumentSchemaFilePath", value); }
            }

            internal string LastDocumentSchemaDataSourceName
            {
                get { return _settings.GetStringSetting(SettingStores.PluginJob, "LastDocumentSchemaDataSourceName", ""); }
                set { _settings.SetStringSetting(SettingStores.PluginJob, "LastDocumentSchemaDataSourceName", value); }
            }

            internal string LastDocumentSchemaUsername
            {
                get { return _settings.GetStringSetting(SettingStores.PluginJob, "LastDocumentSchemaUsername", ""); }
                set { _settings.SetStringSetting(SettingStores.PluginJob, "LastDocumentSchemaUsername", value); }
            }

            internal string LastDocumentSchemaPassword
            {
                get { return _settings.GetStringSetting(SettingStores.PluginJob, "LastDocumentSchemaPassword", ""); }
                set { _settings.SetStringSetting(SettingStores.PluginJob, "LastDocumentSchemaPassword", value); }
            }

            /// <summary>
            /// Kept under its own key, apart from LastDocumentSearchValues. Neither setter checks
            /// the other array's length, so any pairing of names with values by position depends on
            /// the caller writing both.
            /// </summary>
            internal string[] LastDocumentSearchNames
            {
                get { return _settings.GetArraySetting(SettingStores.PluginJob, "LastDocumentSearchNames", new string[0]); }
                // A null assignment is stored as an empty array rather than as null.
                set { _settings.SetArraySetting(SettingStores.PluginJob, "LastDocumentSearchNames", value ?? new string[0]); }
            }

            internal string[] LastDocumentSearchValues
            {
                get { return _settings.GetArraySetting(SettingStores.PluginJob, "LastDocumentSearchValues", new string[0]); }
                set { _settings.SetArraySetting(SettingStores.PluginJob, "LastDocumentSearchValues", value ?? new string[0]); }
            }
        }
    }
}
