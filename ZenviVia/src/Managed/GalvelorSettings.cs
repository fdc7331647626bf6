namespace ZenviVia
{
    /// <summary>
    /// The ad-hoc settings of a KFI field and of an upload, kept in the object's own section as
    /// "Galvelor.name" keys, as a job keeps its own (the records manager adapter reads its field and
    /// upload options from them).
    /// </summary>
    public partial class KFI_Field_Class
    {
        public _IGalvelorSettings GalvelorSettings => new SectionGalvelorSettings(this);
    }

    public partial class Upload_Class
    {
        public _IGalvelorSettings GalvelorSettings => new SectionGalvelorSettings(this);
    }

    internal sealed class SectionGalvelorSettings : _IGalvelorSettings
    {
        private const string KEY_PREFIX = "Galvelor.";
        private readonly SettingsObject _owner;

        internal SectionGalvelorSettings(SettingsObject owner)
        {
            _owner = owner;
        }

        public string[] GetArraySetting(string setting_name)
        {
            if (_owner.SettingsStore != null && _owner.SettingsStore.TryGetValue(_owner.SettingsSection, KEY_PREFIX + setting_name, out string text) &&
                SettingsObject.TryParse(text, typeof(string[]), out object value))
                return (string[])value;
            return new string[0];
        }

        public void SaveArraySetting(string setting_name, ref string[] setting_value)
        {
            _owner.SettingsStore?.SetValue(_owner.SettingsSection, KEY_PREFIX + setting_name, SettingsObject.Format(setting_value));
        }
    }
}
