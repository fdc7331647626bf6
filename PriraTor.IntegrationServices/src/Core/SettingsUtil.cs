/*
 * Rewrites the values of password-type settings in place. Encoding, decoding, encryption and
 * decryption all run through one shared loop. The caller must pair the operations, for example
 * DecryptPasswordValues after EncryptPasswordValues with the same encoding.
 */
using System.Text;
using System.Collections.Generic;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;

namespace PriraTor.IntegrationServices.Core
{
	internal static class SettingsUtil
	{
		public static void EncodePasswordValues(IEnumerable<Setting> settings, Encoding encoding)
		{
			TransformPasswordValues(settings, PasswordEncoder.Base64Encode, encoding);
		}

		public static void DecodePasswordValues(IEnumerable<Setting> settings, Encoding encoding)
		{
			TransformPasswordValues(settings, PasswordEncoder.Base64Decode, encoding);
		}

		public static void EncryptPasswordValues(IEnumerable<Setting> settings, Encoding encoding)
		{
			TransformPasswordValues(settings, PasswordEncryptor.AesEncrypt, encoding);
		}

		public static void DecryptPasswordValues(IEnumerable<Setting> settings, Encoding encoding)
		{
			TransformPasswordValues(settings, PasswordEncryptor.AesDecrypt, encoding);
		}

		/// <summary>
		/// A null collection is a no-op. Only settings whose editor is Password have their Value
		/// replaced. All other settings are left as they are.
		/// </summary>
		private static void TransformPasswordValues(IEnumerable<Setting> settings, Transform transform, Encoding encoding)
		{
			if (settings == null)
			{
				return;
			}

			foreach (var setting in settings)
			{
				if (setting.SettingEditor == SettingEditors.Password)
				{
					setting.Value = transform(setting.Value, encoding);
				}
			}
		}

		/// <summary>
		/// This signature matches all four static methods of PasswordEncoder and PasswordEncryptor,
		/// so they can be passed directly.
		/// </summary>
		private delegate string Transform(string text, Encoding encoding);
	}
}
