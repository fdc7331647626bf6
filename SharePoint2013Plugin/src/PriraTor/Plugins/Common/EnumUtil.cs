/*
 * Maps enum members to and from display text. A member's text is its Description attribute or, if
 * it has none, its name. Lookups scan every member and compare case-insensitively under the
 * current culture, and the array helpers split or join that text with a delimiter.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace PriraTor.Plugins.Common
{
    public static class EnumUtil
    {
        public static bool TryGetValue<T>(string description, out T value_out)
        {
            // Members are scanned in Enum.GetValues order, so if two members share a description,
            // the first one found wins.
            var values = Enum.GetValues(typeof(T));
            foreach (T val in values)
            {
                if (String.Equals(GetDescription(val), description, StringComparison.CurrentCultureIgnoreCase))
                {
                    value_out = val;
                    return true;
                }
            }
            value_out = default(T);
            return false;
        }


        public static T GetValue<T>(string description)
        {
            var values = Enum.GetValues(typeof(T));
            foreach (T val in values)
            {
                if (String.Equals(GetDescription(val), description, StringComparison.CurrentCultureIgnoreCase))
                {
                    return val;
                }
            }
            // Unlike TryGetValue, a miss throws, and the message names the unmatched text.
            throw new Exception("Description not found: " + description);
        }


        public static T[] GetValues<T>(string description, string delimiter = ",")
        {
            if (String.IsNullOrEmpty(description))
            {
                // Null or empty input gives null rather than an empty array.
                return null;
            }
            // Empty pieces are dropped, so "A,,B" yields two values; any piece that matches no
            // member makes GetValue throw.
            var descriptions = description.Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);
            return descriptions.Select(i => GetValue<T>(i)).ToArray();
        }

        public static string GetDescription<T>(T value)
        {
            // The member is looked up by the name ToString returns, and only the first match is
            // read for its attribute.
            var field = typeof(T).GetMember(value.ToString());
            var description = field[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (description != null && description.Length > 0)
            {
                return ((DescriptionAttribute)description[0]).Description;
            }
            return value.ToString();
        }


        public static string GetDescription<T>(T[] values, string delimiter = ",")
        {
            if (values == null)
            {
                return null;
            }
            return String.Join(delimiter, values.Select(i => GetDescription(i)));
        }

    }
}
