/*
 * Reversibly encodes setting passwords as Base64 of their bytes in the given encoding. Both calls
 * must use the same encoding.
 */
using System;
using System.Text;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;

namespace PriraTor.IntegrationServices.Core
{
	internal static class PasswordEncoder
	{
		public static string Base64Encode(string password, Encoding encoding)
		{
			// Null and empty strings are returned unchanged, so a setting without a password stays
			// empty.
			if (string.IsNullOrEmpty(password))
			{
				return password;
			}

			return Convert.ToBase64String(encoding.GetBytes(password));
		}

		public static string Base64Decode(string password, Encoding encoding)
		{
			if (string.IsNullOrEmpty(password))
			{
				return password;
			}

			// Convert.FromBase64String throws FormatException when the stored text is not valid
			// Base64.
			var base64 = Convert.FromBase64String(password);
			return encoding.GetString(base64);
		}
	}
}
