using System;
using System.IO;
using PriraTor.Settings;

namespace ZenviVia
{
    /// <summary>
    /// The store that settings objects load from and save to: one INI file, held in memory by
    /// IniConfig until Save writes it back. Each settings object keeps its values in its own
    /// section of the file.
    /// </summary>
    public class SettingsStore_Class
    {
        private readonly IniConfig _config = new IniConfig();

        public SettingsStore_Class()
        {
        }

        public SettingsStore_Class(string file_path)
        {
            Open(file_path);
        }

        public string FilePath
        {
            get => _config.FilePath;
            set => _config.FilePath = value;
        }

        internal IConfigFile Config => _config;

        /// <summary>Points the store at file_path and reads it; a missing file gives an empty store.</summary>
        public bool Open(string file_path)
        {
            _config.FilePath = file_path;
            if (!File.Exists(file_path))
                return true;
            return _config.Load(file_path);
        }

        public bool Save()
        {
            if (string.IsNullOrEmpty(_config.FilePath))
                return false;
            string folder = Path.GetDirectoryName(Path.GetFullPath(_config.FilePath));
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            return _config.Save();
        }

        public bool SectionExists(string section_name) => _config.SectionExists(section_name);

        public void DeleteSection(string section_name) => _config.DeleteSection(section_name);

        /// <summary>Values are kept one per line; line breaks in a value are escaped by IniConfig.</summary>
        public bool TryGetValue(string section_name, string key_name, out string value)
        {
            value = _config.SettingExists(section_name, key_name) ? _config.GetMultiLineSetting(section_name, key_name, null) : null;
            return value != null;
        }

        public string GetValue(string section_name, string key_name, string default_value) =>
            _config.GetMultiLineSetting(section_name, key_name, default_value);

        public void SetValue(string section_name, string key_name, string value)
        {
            if (value == null)
                _config.RemoveSetting(section_name, key_name);
            else if (value.Length == 0)
                _config.SaveSetting(section_name, key_name, value);
            else
                _config.SaveChangedMultiLineSetting(section_name, key_name, null, value);
        }

        public void RemoveValue(string section_name, string key_name) => _config.RemoveSetting(section_name, key_name);
    }
}
