/*
 * Configures one import connector profile: the connector, its action, where its connection
 * settings come from and whether it is enabled. Default enables the profile and gives it a new
 * ConnectorSettings.
 */
using static PriraTor.Models.PrimaryMetaSettings;

namespace PriraTor.Models
{
    public class ImportConnectorProfile
    {
        public static ImportConnectorProfile Default()
        {
            return new ImportConnectorProfile
            {
                ConnectorSettings = new ConnectorSettings(),
                Enabled = true
            };
        }
        public ImportConnectorProfile DeepClone()
        {
            var clone = (MemberwiseClone() as ImportConnectorProfile)!;
            // ConnectorSettings is replaced with the result of its Clone(), so the copy does not
            // hold the source's instance; strings and flags are already copied by MemberwiseClone.
            clone.ConnectorSettings = ConnectorSettings?.Clone();
            return clone;
        }
        public ConnectionSettingsLocations ConnectionSettingsLocation { get; set; }
        public string ConnectorActionId { get; set; }
        public string ConnectorId { get; set; }
        public bool Enabled { get; set; }
        public string Name { get; set; }
        public ConnectorSettings ConnectorSettings { get; set; }
    }
}
