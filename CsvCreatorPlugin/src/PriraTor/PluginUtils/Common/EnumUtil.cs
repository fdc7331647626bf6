using System;
using System.ComponentModel;
using System.Linq;


namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// Provides various Enum utility functions.
	/// </summary>
	public static class EnumUtil
	{
		/// <summary>
		/// Returns the enum value corresponding to the specified description.
		/// This function will return false if the value is not found.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="value_out">The enum value corresponding to the specified description.</param>
		/// <param name="description">The description of the enum value.</param>
		public static bool TryGetValue<T>(string description, out T value_out)
		{
			// Matches against each member's Description attribute, or against its name when it has
			// none, ignoring case.
			foreach (T value in Enum.GetValues(typeof(T)))
			{
				if (string.Equals(GetDescription<T>(value), description, StringComparison.CurrentCultureIgnoreCase))
				{
					value_out = value;
					return true;
				}
			}

			value_out = default(T);

			return false;
		}

		/// <summary>
		/// Returns the enum value corresponding to the specified description.
		/// This function will throw an exception if the value is not found.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="description">The description of the enum value.</param>
		public static T GetValue<T>(this string description)
		{
			foreach (T value in Enum.GetValues(typeof(T)))
			{
				if (string.Equals(GetDescription<T>(value), description, StringComparison.CurrentCultureIgnoreCase))
				{
					return value;
				}
			}

			// Throws a plain Exception, not ArgumentException, when no description matches.
			throw new Exception("Description not found: " + description);
		}

		/// <summary>
		/// Returns an array of enum values by taking a given delimiter separated list of descriptions and
		/// mapping them to those enum values.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="description">The delimiter seperated list of descriptions to retrieve the enum values of.</param>
		/// <param name="delimiter">The delimiter to seperate the list of descriptions by.</param>
		/// <returns>The list of enum values based on the specified descriptions.</returns>
		public static T[] GetValues<T>(string description, string delimiter = ",")
		{
			// Returns null, not an empty array, for blank input; empty entries between delimiters
			// are skipped, and an unknown entry throws from GetValue.
			if (string.IsNullOrEmpty(description))
				return null;

			var descriptions = description.Split(new string[] {delimiter}, StringSplitOptions.RemoveEmptyEntries);

			return descriptions.Select(i => EnumUtil.GetValue<T>(i)).ToArray();
		}

        /// <summary>
        /// Returns the enum description corresponding to the specified value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The enum value.</param>
        public static string GetDescription<T>(T value)
		{
			// Looks the member up by its ToString name, so a value that is not defined, or a
			// combination of flags, has no member and the [0] access throws.
			var memberInfo = typeof(T).GetMember(value.ToString());

			var description = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

			if (description != null && description.Length > 0)
			{
				var itemDescription = (DescriptionAttribute)description[0];

				return itemDescription.Description;
			}
			else
			{
				return value.ToString();
			}
		}

		/// <summary>
		/// The same description for a value of any enum type, called as an extension.
		/// </summary>
		public static string GetDescription(this Enum value)
		{
			var memberInfo = value.GetType().GetMember(value.ToString());

			var description = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

			return description.Length > 0 ? ((DescriptionAttribute)description[0]).Description : value.ToString();
		}

		/// <summary>
		/// Returns the descriptions of the specified enum values, in order.
		/// </summary>
		public static string[] GetDescriptions<T>(T[] values)
		{
			return values?.Select(i => EnumUtil.GetDescription(i)).ToArray();
		}

		/// <summary>
		/// Returns a delimiter separated list of descriptions for a specified array of enum values.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="values">The array of enum items to translate into a delimited string.</param>
		/// <param name="delimiter">The delimiter to seperate the list of descriptions by.</param>
		/// <returns>The delimited string of translated enum item descriptions.</returns>
		public static string GetDescription<T>(T[] values, string delimiter = ",")
		{
			if (values == null)
				return null;

			return string.Join(delimiter, values.Select(i => EnumUtil.GetDescription(i)));
		}
	}
}
