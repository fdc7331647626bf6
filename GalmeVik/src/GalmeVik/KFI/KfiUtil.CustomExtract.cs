using PriraTor.Models;
using GalmeVik.Common;

namespace GalmeVik.KFI
{
    static partial class KfiUtil
    {
        /// <summary>
        /// The field's custom extract text with its placeholders (other fields, system values)
        /// replaced; false when the field has none or it comes out empty.
        /// </summary>
        internal static bool ExtractValueFromCustomExtract(Kfi kfi, KfiField field, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, out string extracted_value)
        {
            extracted_value = "";
            if (string.IsNullOrEmpty(field.CustomExtractCharacters))
            {
                return false;
            }

            extracted_value = ReplacePlaceholders(field.CustomExtractCharacters, replace_settings) ?? "";
            return extracted_value.Length > 0;
        }
    }
}
