/*
 * Gives each job a named store of string arrays for plug-ins. The constructor builds one
 * GalvelorSettings_Class bound to the job, and every read or write goes straight to the job's own
 * section of its SettingsStore under "Galvelor."-prefixed keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenviVia
{
    /// <summary>Ad-hoc settings that a plug-in keeps on a job by name.</summary>
    public interface _IGalvelorSettings
    {
        string[] GetArraySetting(string setting_name);
        void SaveArraySetting(string setting_name, ref string[] setting_value);
    }

    public partial class JobSettings_Class
    {
        private readonly GalvelorSettings_Class _galvelorSettings;

        public JobSettings_Class()
        {
            // Built once here, so every read of GalvelorSettings returns this same object.
            _galvelorSettings = new GalvelorSettings_Class(this);
        }

        public _IGalvelorSettings GalvelorSettings => _galvelorSettings;

        /// <summary>
        /// Kept in the job's own section as "Galvelor.name" keys, written at once when the job
        /// has a store.
        /// </summary>
        private sealed class GalvelorSettings_Class : _IGalvelorSettings
        {
            private const string KEY_PREFIX = "Galvelor.";
            private readonly JobSettings_Class _job;

            internal GalvelorSettings_Class(JobSettings_Class job)
            {
                _job = job;
            }

            public string[] GetArraySetting(string setting_name)
            {
                // Needs a store, a present key and text that parses as string[]. If any step
                // fails, the method returns an empty array, never null.
                if (_job.SettingsStore != null && _job.SettingsStore.TryGetValue(_job.SettingsSection, KEY_PREFIX + setting_name, out string text) &&
                    SettingsObject.TryParse(text, typeof(string[]), out object value))
                    return (string[])value;
                return new string[0];
            }

            /// <summary>
            /// The ref array is only read, never reassigned. Without a store the save does nothing.
            /// </summary>
            public void SaveArraySetting(string setting_name, ref string[] setting_value)
            {
                _job.SettingsStore?.SetValue(_job.SettingsSection, KEY_PREFIX + setting_name, SettingsObject.Format(setting_value));
            }
        }
    }
}
