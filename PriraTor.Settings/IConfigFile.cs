using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PriraTor.Settings
{
    /// <summary>
    /// A settings file of sections holding named keys (written from its callers: the INI serialisers of
    /// PriraTor.Settings.Serialisers and the application's settings, start-up, import/export and grid profile code).
    /// Getters return the default when a key is absent or can't be read as the wanted type; SaveChanged* store a
    /// value only when it differs from the default and remove the key otherwise, so a file holds only changes.
    /// </summary>
    public interface IConfigFile
    {
        /// <summary>The file that Load(path) read and Save() writes.</summary>
        string FilePath { get; set; }

        /// <summary>A read-only file is never written by Save().</summary>
        bool ReadOnly { get; set; }

        /// <summary>The culture numbers are written and read with.</summary>
        CultureInfo CultureInfo { get; set; }

        /// <summary>The errors of the last Load or Save.</summary>
        IList<string> Errors { get; }

        bool Load(string file_path);
        bool Load(string file_path, Encoding encoding);
        bool Load(Stream stream, Encoding encoding);
        bool Save();
        bool Save(Stream stream, Encoding encoding);

        /// <summary>Removes sections without keys and returns how many were removed.</summary>
        int RemoveEmptySections();

        bool SectionExists(string section_name);
        void DeleteSection(string section_name);
        bool SettingExists(string section_name, string key_name);
        void RemoveSetting(string section_name, string key_name);

        bool TryGetStringSetting(string section_name, string key_name, out string value);
        bool TryGetBooleanSetting(string section_name, string key_name, out bool value);
        bool TryGetIntegerSetting(string section_name, string key_name, out int value);

        string GetSetting(string section_name, string key_name, string defaultValue);
        int GetSetting(string section_name, string key_name, int defaultValue);
        long GetSetting(string section_name, string key_name, long defaultValue);
        bool GetSetting(string section_name, string key_name, bool defaultValue);
        decimal GetSetting(string section_name, string key_name, decimal defaultValue);
        double GetSetting(string section_name, string key_name, double defaultValue);
        float GetSetting(string section_name, string key_name, float defaultValue);
        /// <summary>A list held in one key; the default's items are copied, never shared.</summary>
        List<string> GetSetting(string section_name, string key_name, IList<string> defaultValue);

        void SaveSetting(string section_name, string key_name, string value);
        void SaveSetting(string section_name, string key_name, int value);
        void SaveSetting(string section_name, string key_name, long value);
        void SaveSetting(string section_name, string key_name, bool value);
        void SaveSetting(string section_name, string key_name, decimal value);
        void SaveSetting(string section_name, string key_name, double value);
        void SaveSetting(string section_name, string key_name, float value);
        void SaveSetting(string section_name, string key_name, IList<string> value);

        void SaveChangedSetting(string section_name, string key_name, string default_value, string value);
        void SaveChangedSetting(string section_name, string key_name, int default_value, int value);
        void SaveChangedSetting(string section_name, string key_name, long default_value, long value);
        void SaveChangedSetting(string section_name, string key_name, bool default_value, bool value);
        void SaveChangedSetting(string section_name, string key_name, decimal default_value, decimal value);
        void SaveChangedSetting(string section_name, string key_name, double default_value, double value);
        void SaveChangedSetting(string section_name, string key_name, float default_value, float value);
        void SaveChangedSetting(string section_name, string key_name, IList<string> default_value, IList<string> value);

        /// <summary>Reads a value whose line breaks and control characters were escaped by SaveChangedMultiLineSetting.</summary>
        string GetMultiLineSetting(string section_name, string key_name, string default_value);
        void SaveChangedMultiLineSetting(string section_name, string key_name, string default_value, string value);
    }
}
