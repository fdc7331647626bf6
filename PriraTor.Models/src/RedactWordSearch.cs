/*
 * Describes one search for text to redact: the search text, whether it is a regex, the pages and
 * trigger, the colour, the reason code, and a connector with its settings. Default() and
 * DeepClone() work as in the other model classes.
 */
using PriraTor.Collections;
using PriraTor.Models;

namespace PriraTor.Models
{
    public class RedactWordSearch
    {
        public static RedactWordSearch Default()
        {
            // A new search is red and reads its connector settings from the Custom location;
            // IsRegex stays false and the strings stay null.
            var @default = new RedactWordSearch()
            {
                Colour = RedactColour.Red,
                ConnectorSettings = new ConnectorSettings(),
                ConnectionSettingsLocation = ConnectionSettingsLocations.Custom,

            };
            return @default;
        }

        public RedactWordSearch DeepClone()
        {
            RedactWordSearch copy = MemberwiseClone() as RedactWordSearch;
            // Only ConnectorSettings is replaced, here with its Clone(); every other property is a
            // string, bool or enum copied by MemberwiseClone.
            copy.ConnectorSettings = this.ConnectorSettings?.Clone();
            return copy;
        }

        public RedactColour Colour { get; set; }
        public string ConnectorActionId { get; set; }
        public string ConnectorId { get; set; }
        public ConnectorSettings ConnectorSettings { get; set; }

        public ConnectionSettingsLocations ConnectionSettingsLocation { get; set; }      
        public bool IsRegex { get; set; }
        public string Name { get; set; }
        public RedactPages Pages { get; set; }
        public string ReasonCode { get; set; }
        public string SearchText { get; set; }
        public RedactTriggers Trigger { get; set; }
    }
}
