/*
 * Parses strings into currency, integer, decimal, GUID, date and boolean values using the current
 * culture. On failure they throw a plain Exception that includes the input, except
 * ForceConvertToInteger and ConvertToBoolean, which return a value instead.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PriraTor.Plugins.Common
{
	internal class StringConverter
	{
		internal static decimal ConvertToCurrency(string input_string)
		{
			decimal return_value;

			// NumberStyles.Currency also accepts the culture's currency symbol and thousands
			// separators, so under en-US "$1,234.50" gives 1234.50.
			if (!decimal.TryParse(input_string, NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out return_value))
			{
				throw new Exception("Unable to convert string to currency: " + input_string);
			}

			return return_value;
		}

		internal static int ConvertToInteger(string input_string)
		{
			int return_value;

			if (!int.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out return_value))
			{
				throw new Exception("Unable to convert string to integer: " + input_string);
			}

			return return_value;
		}

		internal static int ForceConvertToInteger(string input_string, int force_invalid_values_to)
		{
			int return_value;

			try
			{
				return_value = ConvertToInteger(input_string);
			}
			catch
			{
				// Any failure, including null input, returns the caller's fallback value.
				return_value = force_invalid_values_to;
			}

			return return_value;
		}

		internal static decimal ConvertToDecimal(string input_string)
		{
			decimal return_value;

			if (!decimal.TryParse(input_string, NumberStyles.Number, CultureInfo.CurrentCulture.NumberFormat, out return_value))
			{
				throw new Exception("Unable to convert string to decimal: " + input_string);
			}

			return return_value;
		}

		internal static Guid ConvertToGuid(string input_string)
		{
			Guid return_value;

			if (!Guid.TryParse(input_string, out return_value))
			{
				throw new Exception("Unable to convert string to guid: " + input_string);
			}

			return return_value;
		}

		internal static DateTime ConvertToDate(string input_string)
		{
			DateTime return_value;

			if (!DateTime.TryParse(input_string, out return_value))
			{
				throw new Exception("Unable to convert string to date: " + input_string);
			}

			return return_value;
		}

		internal static bool ConvertToBoolean(string input_string)
		{
			// True when a Y, T or 1 appears anywhere in the text, ignoring case: "yes", "True" and
			// "1" give true, while "N", "0" and null give false.
			return Regex.IsMatch(input_string ?? "", "[YT1]", RegexOptions.IgnoreCase);
		}
	}
}
