using System;
using System.ComponentModel;
using System.Linq;

namespace PriraTor.PluginUtils.Common {
	public static class EnumUtil {
		/// <summary>
		/// Takes a string description of an enum and returns the corresponding enum value in the value_out parameter. Returns false if the description is not found.
		/// </summary>
		public static bool TryGetValue<T>(string description, out T value_out) {
			var enum_values = Enum.GetValues(typeof(T));

			// Matches on the Description attribute, or on the member name when there is none,
			// ignoring case; the first matching member wins.
			foreach (T value in enum_values) {
				if (String.Equals(GetDescription(value), description, StringComparison.CurrentCultureIgnoreCase)) {
					value_out = value;
					return true;
				}
			}

			value_out = default(T);
			return false;
		}

		/// <summary>
		/// Takes a string description of an enum and returns the corresponding enum value. Throws an exception if the description is not found.
		/// </summary>
		public static T GetValue<T>(string description) {
			var enum_values = Enum.GetValues(typeof(T));

			foreach (T value in enum_values) {
				if (String.Equals(GetDescription(value), description, StringComparison.CurrentCultureIgnoreCase)) {
					return value;
				}
			}

			throw new Exception("Description not found: " + description);
		}

		/// <summary>
		/// Takes a delimited string of enum descriptions and converts it to an array of the corresponding enum values
		/// </summary>
		public static T[] GetValues<T>(string description, string delimiter = ",") {
			// Null or empty input gives null rather than an empty array, and an unknown
			// description throws.
			if (String.IsNullOrEmpty(description)) return null;

			var descriptions = description.Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);

			return descriptions.Select(i => GetValue<T>(i)).ToArray();
		}

		public static string GetDescription<T>(T value) {
			// A value not defined in the enum, such as a cast int, makes memberInfo empty, and
			// indexing it throws.
			var memberInfo = typeof(T).GetMember(value.ToString());
			var attributes = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

			if (attributes != null && attributes.Length > 0) {
				return ((DescriptionAttribute)attributes[0]).Description;
			}
			return value.ToString();
		}

		/// <summary>
		/// Takes an array of enum values and returns a string of delimited enum descriptions
		/// </summary>
		public static string GetDescription<T>(T[] values, string delimiter = ",") {
			if (values == null) return null;
			return string.Join(delimiter, values.Select(i => GetDescription(i)));
		}
	}
}
