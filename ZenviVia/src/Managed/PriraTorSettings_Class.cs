namespace ZenviVia
{
    /// <summary>
    /// The root of the settings: the application's own values in section "PriraTor", and the
    /// user settings (with their jobs and routes) below it, all in one store.
    /// </summary>
    public partial class PriraTorSettings_Class
    {
        private const string SECTION_NAME = "PriraTor";
        private const string USER_SETTINGS_SECTION_NAME = "UserSettings";

        public PriraTorSettings_Class()
        {
            SettingsSection = SECTION_NAME;
        }

        public PriraTorSettings_Class(SettingsStore_Class settings_store) : this()
        {
            SettingsStore = settings_store;
            AttachUserSettings();
        }

        public UserSettings_Class UserSettings { get; set; } = new UserSettings_Class();

        public override bool Load()
        {
            if (!base.Load())
                return false;
            AttachUserSettings();
            return UserSettings.Load();
        }

        public override bool Save()
        {
            if (!base.Save())
                return false;
            AttachUserSettings();
            return UserSettings.Save() && SettingsStore.Save();
        }

        private void AttachUserSettings()
        {
            UserSettings.SettingsStore = SettingsStore;
            UserSettings.SettingsSection = SECTION_NAME + "\\" + USER_SETTINGS_SECTION_NAME;
        }
    }
}
