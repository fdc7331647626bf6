/*
 * Names a connector, a connector action and the settings for it, and says where those settings are
 * taken from. Default() enables the profile with empty settings, and DeepClone() copies it without
 * sharing the settings reference.
 */
namespace PriraTor.Models
{
    public class OutputConnectorProfile
    {
        public static OutputConnectorProfile Default()
        {
            var @default = new OutputConnectorProfile()
            {
                ConnectorSettings = new ConnectorSettings(),
                Enabled = true,
            };
            return @default;
        }

        public OutputConnectorProfile DeepClone()
        {
            OutputConnectorProfile copy = MemberwiseClone() as OutputConnectorProfile;

            // The copy gets the result of ConnectorSettings.Clone() instead of the original's
            // reference; a null stays null.
            copy.ConnectorSettings = this.ConnectorSettings?.Clone();

            return copy;
        }

        public ConnectionSettingsLocations ConnectionSettingsLocation { get; set; }      
        public string ConnectorActionId { get; set; }
        public string ConnectorId { get; set; }
        public bool Enabled { get; set; }
        public string Name { get; set; }
        public ConnectorSettings ConnectorSettings { get; set; }
    }
}
