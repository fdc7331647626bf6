using System;

namespace PriraTor.Connectors.Sdk.Client
{
    public class SettingsInitialisedEventArgs : EventArgs
    {
        public SettingsInitialisedEventArgs(IContext context, ISettings connection_settings, ISettings action_settings)
        {
            Context = context;
            ConnectionSettings = connection_settings;
            ActionSettings = action_settings;
        }

        public IContext Context { get; }
        public ISettings ConnectionSettings { get; }

        /// <summary>
        /// The block being edited; for connection settings it is ConnectionSettings itself.
        /// </summary>
        public ISettings ActionSettings { get; }
    }

    /// <summary>
    /// The user pressed a setting's custom browse button. A handler puts the chosen value in
    /// NewValue, or sets Cancel to leave the setting unchanged.
    /// </summary>
    public class SettingBrowsingEventArgs : SettingsInitialisedEventArgs
    {
        public SettingBrowsingEventArgs(IContext context, ISettings connection_settings, ISetting current_setting, ISettings action_settings, string new_value, bool cancel)
            : base(context, connection_settings, action_settings)
        {
            CurrentSetting = current_setting;
            NewValue = new_value;
            Cancel = cancel;
        }

        public ISetting CurrentSetting { get; }
        public string NewValue { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// A setting is about to take NewValue in place of PreviousValue; a handler may change NewValue
    /// or set Cancel.
    /// </summary>
    public class SettingChangingEventArgs : SettingBrowsingEventArgs
    {
        public SettingChangingEventArgs(IContext context, ISettings connection_settings, ISetting current_setting, ISettings action_settings, string previous_value, string new_value, bool cancel)
            : base(context, connection_settings, current_setting, action_settings, new_value, cancel)
        {
            PreviousValue = previous_value;
        }

        public string PreviousValue { get; }
    }
}
