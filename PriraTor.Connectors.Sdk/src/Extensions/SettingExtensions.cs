using System;
using System.Globalization;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Extensions
{
    /// <summary>
    /// Typed reads of a setting's text value.
    /// </summary>
    public static class SettingExtensions
    {
        /// <summary>
        /// The whole number the setting holds, or default_value when it is blank or not a number.
        /// </summary>
        public static int ValueAsInt32(this ISettingBase setting, int default_value)
        {
            if (setting == null)
            {
                return default_value;
            }

            return int.TryParse((setting.Value ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : default_value;
        }

        /// <summary>
        /// The setting's text read as true/false or a number (non-zero is true); default_value when
        /// it is blank or neither.
        /// </summary>
        public static bool ValueAsBoolean(this ISettingBase setting, bool default_value)
        {
            if (setting == null)
            {
                return default_value;
            }

            var value = (setting.Value ?? "").Trim();
            if (bool.TryParse(value, out var flag))
            {
                return flag;
            }

            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number))
            {
                return number != 0;
            }

            return default_value;
        }
    }
}
