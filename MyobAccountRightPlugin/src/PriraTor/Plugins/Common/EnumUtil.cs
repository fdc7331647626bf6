#region Using Directives
using System.ComponentModel;
using System.Reflection;
using System.Linq;
using System;
#endregion // Using Directives

namespace PriraTor.Plugins.Common
{
    /// <summary>
    /// This class provides some extended functions to retrieve enumeration values and descriptions from settings
    /// </summary>
    public static class EnumUtil
    {
        #region Methods (5)

        // Public Methods (5) 

        /// <summary>
        /// Gets an enumeration value given its description
        /// </summary>
        /// <typeparam name="T">The enumeration type</typeparam>
        /// <param name="description">The enumeration description to return the value of</param>
        /// <param name="value_out">The item value that is returned as a result</param>
        /// <returns>The boolean whether the function succeeded or failed</returns>
        public static bool TryGetValue<T>(string description, out T value_out)
        {
            Array values = Enum.GetValues(typeof(T));

            // The values are scanned in order and the first description that matches wins,
            // ignoring case.
            foreach (T v in values)
            {
                if (string.Equals(GetDescription(v), description, StringComparison.CurrentCultureIgnoreCase))
                {
                    value_out = v;
                    return true;
                }
            }

            value_out = default(T);
            return false;
        }

        /// <summary>
        /// Gets an enumeration value given its description
        /// </summary>
        /// <typeparam name="T">The enumeration type</typeparam>
        /// <param name="description">The enumeration description to return the value of</param>
        /// <returns>The enumeration value matching the description</returns>
        public static T GetValue<T>(string description)
        {
            Array values = Enum.GetValues(typeof(T));

            foreach (T v in values)
            {
                if (string.Equals(GetDescription(v), description, StringComparison.CurrentCultureIgnoreCase))
                {
                    return v;
                }
            }

            // Throws when no value matches; use TryGetValue to avoid the exception.
            throw new Exception("Description not found: " + description);
        }

        /// <summary>
        /// Gets an array of enumeration values given a delimited list of descriptions
        /// </summary>
        /// <typeparam name="T">The enumeration type</typeparam>
        /// <param name="description">The delimited string value</param>
        /// <param name="delimiter">The delimiter to split the description by</param>
        /// <returns></returns>
        public static T[] GetValues<T>(string description, string delimiter = ",")
        {
            if (string.IsNullOrEmpty(description))
            {
                // Null or empty input returns null, not an empty array.
                return null;
            }

            // Empty entries are skipped, but spaces around an item are kept, so "A, B" looks up "
            // B" and throws.
            string[] items = description.Split(new string[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);
            return items.Select(i => GetValue<T>(i)).ToArray();
        }

        /// <summary>
        /// Gets the description of an enumeration value
        /// </summary>
        /// <typeparam name="T">The enumeration type</typeparam>
        /// <param name="value">The enumeration value to get the description of</param>
        /// <returns>The description of the enumeration value</returns>
        public static string GetDescription<T>(T value)
        {
            // A value that matches no single named member, such as a combined flag, gives an empty
            // member array here and throws.
            MemberInfo[] memberInfo = typeof(T).GetMember(value.ToString());
            object[] attributes = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Without a Description attribute the member name is used, so a lookup by name still
            // works.
            if (attributes != null && attributes.Length > 0)
                return ((DescriptionAttribute)attributes[0]).Description;
            else
                return value.ToString();
        }

        /// <summary>
        /// Gets a description for a list of values as specified by the delimiter
        /// </summary>
        /// <typeparam name="T">The enumeration type</typeparam>
        /// <param name="values">The values to iterate through</param>
        /// <param name="delimiter">The delimiter to join the descriptions with</param>
        /// <returns>The descriptions of all values in the enumeration list</returns>
        public static string GetDescription<T>(T[] values, string delimiter = ",")
        {
            if (values == null)
            {
                return null;
            }

            return string.Join(delimiter, values.Select(i => GetDescription(i)));

        }
        #endregion Methods
    }
}
