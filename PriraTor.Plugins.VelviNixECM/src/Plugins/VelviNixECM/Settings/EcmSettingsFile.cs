/*
 * Stores ECM plugin settings as an XML file. Load deserialises the file into a new instance and
 * copies its five public properties into this one. Save stamps the plugin version and serialises
 * this instance. Both remember the path and record the file's last write time, which
 * FileHasBeenModified compares against to detect outside changes. The parameterless Load and Save
 * reuse the last path, so a path overload must run first.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace PriraTor.Plugins.VelviNixECM.Settings
{
    [Serializable]
    public class EcmSettingsFile
    {
        private string _currentFilePath;
        private DateTime _lastModifiedTime;

        public string PluginVersion { get; set; }
        public FieldProperties[] Fields { get; set; }
        public NoteTemplate[] NoteTemplates { get; set; }
        public SearchFormProfile[] SearchFormProfiles { get; set; }
        public SearchFavouriteList SearchFavourites { get; set; }

        [XmlIgnore]
        internal string CurrentFilePath { get { return _currentFilePath; } }
        
        internal void Load(string file_path)
        {
            Connection.Logger.LogInfoNormal("Loading ECM settings from file: {0}", file_path);

            // A missing file throws before any property or the stored path is changed.
            if (!File.Exists(file_path))
            {
                throw new FileNotFoundException("File path does not exist", file_path);
            }
            
            using (var streamReader = new StreamReader(file_path))
            {
                var xs = new XmlSerializer(typeof(EcmSettingsFile));
                // The instance cannot replace itself, so the deserialised copy's values are copied
                // across one by one.
                EcmSettingsFile file = (EcmSettingsFile)xs.Deserialize(streamReader);

                //Gets settings values from File
                PluginVersion = file.PluginVersion;
                Fields = file.Fields;
                NoteTemplates = file.NoteTemplates;
                SearchFormProfiles = file.SearchFormProfiles;
                SearchFavourites = file.SearchFavourites;
            }
            // The path is recorded only after deserialisation succeeds, so a failed load keeps the
            // previous path.
            _currentFilePath = file_path;
            UpdateLastModifiedTime();
        }

        internal void Load()
        {
            Load(_currentFilePath);
        }

        internal void Save(string file_path)
        {
            // A null, empty or whitespace path throws. This includes the parameterless Save when
            // no path has been set yet.
            if (string.IsNullOrWhiteSpace(file_path))
            {
                throw new ArgumentNullException("file_path", "Save file path not specified");
            }

            Connection.Logger.LogInfoNormal("Saving ECM settings to file: {0}", file_path);

            // Overwritten on every save, so the file records the plugin version that wrote it.
            PluginVersion = PluginHelper_Class.GetPluginFileVersion();

            using (var sw = new StreamWriter(file_path))
            {
                var xs = new XmlSerializer(typeof(EcmSettingsFile));
                xs.Serialize(sw, this);
            }

            _currentFilePath = file_path;
            UpdateLastModifiedTime();
        }

        internal void Save()
        {
            Save(_currentFilePath);
        }

        /// <summary>
        /// Errors are logged and swallowed. If the file is missing or unreadable, the previous
        /// timestamp is kept.
        /// </summary>
        private void UpdateLastModifiedTime()
        {
            try
            {
                if (File.Exists(_currentFilePath))
                {
                    _lastModifiedTime = File.GetLastWriteTime(_currentFilePath);
                }
            }
            catch(Exception ex)
            {
                Connection.Logger.LogException(ex);
            }
        }

        internal bool FileHasBeenModified()
        {
            DateTime lastTime = File.GetLastWriteTime(_currentFilePath);
            Connection.Logger.LogInfoNormal("Last Read: {0}, Last Modified: {1}", _lastModifiedTime, lastTime);
            // True only when the file's write time is strictly later than the one recorded by the
            // last Load or Save.
            return lastTime > _lastModifiedTime;
        }
    }

    /// <summary>
    /// One note template. NotesCode fills it from the database, and its Text holds the joined blob
    /// text.
    /// </summary>
    [Serializable]
    public class NoteTemplate
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public int Order { get; set; }
    }
}
