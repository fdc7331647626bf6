using NodaTime;
using NodaTime.Text;

namespace PriraTor.Settings.NodaTime
{
    /// <summary>
    /// Date settings of an IConfigFile held as NodaTime instants, stored as extended ISO text in UTC
    /// ("2024-05-01T10:20:30.5Z"). A value that isn't such text reads as the default.
    /// </summary>
    public static class NodaTimeExtensions
    {
        private static readonly InstantPattern PATTERN = InstantPattern.ExtendedIso;

        public static Instant GetDateSetting(this IConfigFile config, string section_name, string key_name, Instant default_value)
        {
            if (config.TryGetStringSetting(section_name, key_name, out var text))
            {
                var result = PATTERN.Parse(text);
                if (result.Success)
                    return result.Value;
            }
            return default_value;
        }

        public static void SaveDateSetting(this IConfigFile config, string section_name, string key_name, Instant value)
        {
            config.SaveSetting(section_name, key_name, PATTERN.Format(value));
        }

        public static void SaveChangedDateSetting(this IConfigFile config, string section_name, string key_name, Instant default_value, Instant value)
        {
            if (value == default_value)
                config.RemoveSetting(section_name, key_name);
            else
                config.SaveDateSetting(section_name, key_name, value);
        }
    }
}
