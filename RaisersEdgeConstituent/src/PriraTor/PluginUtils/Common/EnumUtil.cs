/*
 * Maps enum values to and from display text, using each member's DescriptionAttribute or, without
 * one, its name. Lookups scan Enum.GetValues in order and compare case-insensitively in the
 * current culture, returning the first match; the array overloads split or join delimited lists
 * through the single-value methods.
 */
using System;
using System.Linq;
using System.Reflection;

namespace PriraTor.PluginUtils.Common
{
    public static class EnumUtil
    {
        public static bool TryGetValue<T>(string description, out T value_out)
        {
            value_out = default(T);

            Array values_array = Enum.GetValues(typeof(T));
            foreach (T value in values_array)
            {
                // A member with a Description attribute matches only by its description, not by
                // its name.
                if (string.Equals(GetDescription(value), description, StringComparison.CurrentCultureIgnoreCase))
                {
                    value_out = value;
                    return true;
                }
            }

            return false;
        }

        public static T GetValue<T>(string description)
        {
            Array values_array = Enum.GetValues(typeof(T));
            foreach (T value in values_array)
            {
                if (string.Equals(GetDescription(value), description, StringComparison.CurrentCultureIgnoreCase))
                {
                    return value;
                }
            }
            // Unlike TryGetValue, a miss here throws a plain Exception.
            throw new Exception("Description not found: " + description);

        }

        public static T[] GetValues<T>(string description, string delimiter = ",")
        {
            if (string.IsNullOrEmpty(description))
            {
                return null;
            }
            // Empty entries are dropped but entries are not trimmed, so "A, B" looks up " B"; any
            // unknown entry makes GetValue throw.
            string[] descriptions = description.Split(new string[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);
            return descriptions.Select(i => GetValue<T>(i)).ToArray();
        }

        public static string GetDescription<T>(T value)
        {
            // value.ToString() must be a declared member name; a combined flags value or an
            // undefined number gives no member, and indexing [0] throws.
            MemberInfo[] memberInfo = typeof(T).GetMember(value.ToString());
            object[] attributes = memberInfo[0].GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

            if (attributes != null && attributes.Length > 0)
            {
                return ((System.ComponentModel.DescriptionAttribute)attributes[0]).Description;
            }

            return value.ToString();
        }

        public static string GetDescription<T>(T[] values, string delimiter = ",")
        {
            if (values == null)
            {
                return null;
            }
            return string.Join(delimiter, values.Select(i => GetDescription(i)));
        }

    }
}
