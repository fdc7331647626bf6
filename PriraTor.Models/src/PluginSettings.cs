/*
 * Holds three sets of string properties: general, system and validation. Each set is a
 * case-insensitive dictionary from PriraTor.Collections. Default() creates all three empty, and
 * DeepClone() gives the copy its own dictionaries, so changes to the copy's entries do not reach
 * the original.
 */
using PriraTor.Collections;

namespace PriraTor.Models
{
    public class PluginSettings
    {
        public static PluginSettings Default()
        {
            var @default = new PluginSettings()
            {
                Properties = new InvariantCaseInsensitiveDictionary<string>(),
                SystemProperties = new InvariantCaseInsensitiveDictionary<string>(),
                ValidationProperties = new InvariantCaseInsensitiveDictionary<string>(),
            };
            return @default;
        }

        public PluginSettings DeepClone()
        {
            PluginSettings copy = MemberwiseClone() as PluginSettings;

            // The dictionaries are replaced by their Clone() results; the string values need no
            // copying because they are immutable, and a null dictionary stays null.
            copy.Properties = this.Properties?.Clone();
            copy.SystemProperties = this.SystemProperties?.Clone();
            copy.ValidationProperties = this.ValidationProperties?.Clone();

            return copy;
        }

        public InvariantCaseInsensitiveDictionary<string> Properties { get; set; }

        public InvariantCaseInsensitiveDictionary<string> SystemProperties { get; set; }

        public InvariantCaseInsensitiveDictionary<string> ValidationProperties { get; set; }
    }
}
