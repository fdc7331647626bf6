using System;
using System.Linq;
using PriraTor.Collections;
using PriraTor.Environment.Windows;
using PriraTor.Models;
using PriraTor.Primitives;
using NodaTime;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    /// <summary>
    /// Provides the ability to save and load Scanners, Profiles, KFI files, Force JPEG resolution lists
    /// and Current Defaults to and from ini files. 
    /// </summary>
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Extract legacy individual Objective settings
        /// </summary>
        private static string ExtractKfiLegacyObjectiveSettingFromFields(string key, string section_name, IConfigFile config)
        {
            string val = null;
            int index = 0;

            var field_index_key = key + index;

            // Numbered keys are read from 0 upwards until the first missing index, so a gap ends
            // the scan and later numbered keys are left in place.
            while (config.SettingExists(section_name, field_index_key))
            {
                // Get the setting if not blank
                string sub_set = config.GetSetting(section_name, field_index_key, "");
                // A later non-blank value overwrites an earlier one, so the highest-numbered
                // non-blank key wins; if every key is blank or key0 is absent the result is null.
                if (!string.IsNullOrWhiteSpace(sub_set))
                {
                    val = sub_set;
                }

                // Delete the field
                config.RemoveSetting(section_name, field_index_key);

                // Next field
                index++;
                field_index_key = key + index;
            }

            return val;
        }

        /// <summary>
        /// Older files did not have an EdrmsIntegrationType.
        /// 
        /// Starting from 1.2.0 the EdrmsIntegrationType needs to be recorded.
        /// 
        /// This method will check for existence of EdrmsIntegrationType on the load
        /// and add it if needed.
        /// </summary>
        private static void UpdateMissingLegacyEdrms(string kfi_name, IConfigFile config)
        {
            var section_name = KfiSectionName(kfi_name);
            var key = "EdrmsIntegrationType";

            if (config.SettingExists(section_name, key)) return;

            // version 1.1.x or earlier, determine type from framework
            var oldFormat = !config.SettingExists(section_name, "IndexName0");

            string type = null;
            var field_count = config.GetSetting(section_name, "FieldCount", 0);

            // The loop stops at the first field showing any integration marker, so the checks per
            // field run in a fixed priority: DocuShare, then TRIM Context, Objective and WorkSite,
            // and a profile with markers for several types gets the first one met in field order.
            for (var i = 0; i < field_count; i++)
            {
                var field_section = oldFormat ? section_name : KfiFieldSectionName(i, kfi_name);
                var suffix = i.ToString();

                // DocuShare identifiers
                if (config.GetSetting(field_section, "IndexBrowseDocushareFolder" + suffix, false))
                {
                    type = "DocuShare";
                    break;
                }
                if (config.GetSetting(field_section, "IndexCreateDocushareFolder" + suffix, false))
                {
                    type = "DocuShare";
                    break;
                }
                if (config.GetSetting(field_section, "IndexReplaceDocushareFile" + suffix, false))
                {
                    type = "DocuShare";
                    break;
                }
                if (config.GetSetting(field_section, "IndexPrependDocushareFile" + suffix, false))
                {
                    type = "DocuShare";
                    break;
                }
                if (config.GetSetting(field_section, "IndexAppendDocushareFile" + suffix, false))
                {
                    type = "DocuShare";
                    break;
                }

                // TRIM Identifiers
                if (config.GetSetting(field_section, "IndexTRIMBrowseButtonType" + suffix, 0) > 0)
                {
                    type = "TRIM Context";
                    break;
                }

                // Objective Identifiers
                if (config.GetSetting(field_section, "IndexObjectiveBrowseButtonType" + suffix, 0) > 0)
                {
                    type = "Objective";
                    break;
                }

                // WorkSite Identifiers
                if (config.GetSetting(field_section, "IndexWorkSite8XBrowseButtonType" + suffix, 0) > 0)
                {
                    type = WORKSITE_PLUGIN_NAME;
                    break;
                }
            }

            // When no marker is found nothing is written, so the type stays absent and the same
            // inference runs again on the next load.
            if (string.IsNullOrEmpty(type)) return;

            // save found type back to config
            config.SaveSetting(section_name, key, type);
        }

        /// <summary>
        /// Removes the KfiSection, and all the subfields associated with it.
        /// Assumes any potential newly created sections need to be deleted.
        /// (The field sections need to be removed first as this traverses them.)
        /// </summary>
        private static RemoveObjectResult RemoveKfi(string kfi_name, IConfigFile config)
        {
            // Initialise the result for returning.
            var full_result = new RemoveObjectResult();

            var section_name = KfiSectionName(kfi_name);
            // FieldCount must be read before the KFI section is deleted, since it drives which
            // field sections are removed; a missing count gives 0 and removes none.
            var field_count = config.GetSetting(section_name, "FieldCount", 0);

            full_result.CombineWith(RemoveFieldSections(field_count, kfi_name, config));
            full_result.CombineWith(RemoveDefaultKfiField(kfi_name, config));
            full_result.CombineWith(RemoveAllKfiOmrGroups(section_name, config));
            full_result.CombineWith(RemoveAllKfiTemplatePages(section_name, config));

            // Deleting the main section comes last because the removals above read from it.
            config.DeleteSection(section_name);

            return full_result;
        }

        /// <summary>
        /// Find KFI field section name which has incrementing sections for sets of 200 fields. This was specified
        /// by ISIS originally so not much to do about it.
        /// </summary>
        /// <param name="index">Index of the current field.</param>
        /// <param name="kfi_name">KFI name.</param>
        /// <returns>Returns KFI field section name.</returns>
        private static string KfiFieldSectionName(int index, string kfi_name)
        {
            // Fields 0 to FIELDS_PER_INI_SECTION minus 1 share the section with no number; after
            // that the quotient is appended. With 200 per section, index 450 gives
            // "KFI_name_Zones2" and index 199 gives "KFI_name_Zones".
            return new StringBuilderPlus("KFI_").
                Append(kfi_name).
                Append("_Zones").
                AppendIf(x => index >= FIELDS_PER_INI_SECTION, x => (index / FIELDS_PER_INI_SECTION).ToString()).
                ToString();
        }

        private static string DefaultKfiFieldSectionName(string kfi_name)
        {
            return "KFI_" + kfi_name + "_Defaults";
        }
    }
}
