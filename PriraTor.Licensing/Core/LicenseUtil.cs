using System;
using Newtonsoft.Json;
using PriraTor.Licensing.Models;

namespace PriraTor.Licensing.Core
{
    public static class LicenseUtil
    {
        /// <summary>
        /// Reads a licence: the decryptor turns the text into the licence's fields, which are read
        /// into a <see cref="PriraTorLicense"/>. Returns null when the text can't be decrypted or
        /// doesn't hold a licence, so it fails validation.
        /// </summary>
        public static PriraTorLicense GetPriraTorLicense(ILValue decryptor, string license_text)
        {
            if (decryptor == null || string.IsNullOrWhiteSpace(license_text))
                return null;

            string fields;
            try
            {
                fields = decryptor.DValue(license_text);
            }
            catch (Exception)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(fields))
                return null;

            try
            {
                var settings = new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Ignore };
                return JsonConvert.DeserializeObject<PriraTorLicense>(fields, settings);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
