/*
 * Helpers for KFI field settings in an INI-style config. One reports whether a field names an
 * alternative EDRMS, one rewrites a legacy TrimQueryString value into separate lookup-query and
 * result-format settings, and two remove a field's settings. The upgrade reads, writes and deletes
 * keys in one section, appending the field's suffix to each key name, and logs any failure rather
 * than rethrowing it.
 */
using PriraTor.Settings.Serialisers.Logging;
using PriraTor.Models;
using System;
using System.Text.RegularExpressions;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        private static bool UsesAlternativeEdrms(KfiField field)
        {
            // treat '(none)' as if it's an empty string
            return !String.IsNullOrEmpty(field.AlternativeEdrms) && !String.Equals(field.AlternativeEdrms, "(none)", StringComparison.CurrentCultureIgnoreCase);
        }

        private static void UpgradeTrimQueryStringSetting(KfiField field, string suffix, string section_name, IConfigFile config)
        {
            try
            {
                // TrimQueryString DATA_LOCATION=LASTVERSION : [DATA_LOCATION] : [Location/Uri/LASTVERSION]
                string old_version = config.GetSetting(section_name, "TrimQueryString" + suffix, "");
                _log.Trace("Upgrading TrimQueryString setting, existing value = " + old_version);
                string new_query = "";
                string new_result_format = old_version;
                // Group 1 is the object type, group 2 the value to look up, and group 3 the field
                // the format should show; matching ignores case.
                string regex_to_match = @"<<TRIM:(Record|Location)=""([^""]+)"":Field=""([^""]+)"">>";
                var matches = Regex.Matches(old_version, regex_to_match, RegexOptions.IgnoreCase) ;
                if (matches.Count > 0)
                {
                    // Only the first token sets the query, though the replace below rewrites every
                    // token.
                    var match1 = matches[0];
                    string property_type = match1.Groups[1].Value;
                    string property_name = match1.Groups[2].Value;
                    // Example: "Ref <<TRIM:Record="ABC":Field="Title">>" gives the query
                    // "Record/Number/ABC" and the format "Ref {Title}", and the type keeps its
                    // original casing in the query.
                    if (String.Equals(property_type, "RECORD", StringComparison.InvariantCultureIgnoreCase))
                    {
                        new_query = $"{property_type}/Number/{property_name}";
                    }
                    else if (String.Equals(property_type, "LOCATION", StringComparison.InvariantCultureIgnoreCase))
                    {
                        new_query = $"{property_type}/Uri/{property_name}";
                    }
                    new_result_format = Regex.Replace(new_result_format, regex_to_match, "{$3}", RegexOptions.IgnoreCase);
                }
                // The regex allows only Record or Location, so any match yields a query; with no
                // match, nothing new is saved.
                if (!String.IsNullOrEmpty(new_query))
                {
                    _log.Trace("TrimObjectLookupQuery = " + new_query);
                    config.SaveChangedSetting(section_name, "TrimObjectLookupQuery" + suffix, "", new_query);
                    _log.Trace("TrimQueryResultFormat = " + new_result_format);
                    config.SaveChangedSetting(section_name, "TrimQueryResultFormat" + suffix, "", new_result_format);
                }
                // The old key is removed even when it held no token, so a value that doesn't parse
                // is dropped.
                config.RemoveSetting(section_name, "TrimQueryString" + suffix);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failed upgrade keeps whatever had already
                // been written.
                _log.ErrorException(ex.Message, ex);
            }
        }

        private static RemoveObjectResult RemoveKfiField(int index, string kfi_name, IConfigFile config)
        {
            string section_name = KfiFieldSectionName(index, kfi_name);
            // Builds the numbered section name and passes the index as text to the string
            // overload.
            return RemoveKfiField(index.ToString(),section_name, config);
        }


        private static RemoveObjectResult RemoveDefaultKfiField(string kfi_name, IConfigFile config)
        {
            RemoveObjectResult result = new RemoveObjectResult();

            string section_name = DefaultKfiFieldSectionName(kfi_name);
            config.DeleteSection(section_name);
            // The result is returned as newly constructed, whatever the deletion did.
            return result;
        }
    }

}
