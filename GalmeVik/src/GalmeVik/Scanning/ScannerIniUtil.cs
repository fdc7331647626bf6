/*
 * Parses INI-style lines into CapabilityValues whose ids join the section and key as
 * "[Section]Key". Lines are read in order. A header line changes the current section, and each key
 * line becomes a setting under that section. Keys that come before any header use the caller's
 * default section name.
 */
using System.Text.RegularExpressions;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;
using PriraTor.IO;
using PriraTor.Models;
using Job = PriraTor.Models.Job;

namespace GalmeVik.Scanning
{
    static class ScannerIniUtil
    {
        private const string INI_SECTION_REGEX = @"^\[(.+)\]";
        private const string INI_SETTING_REGEX = @"^([^=]+)=";
        /// <summary>
        /// Captures everything after the first '='. For "key=" the value comes back as an empty
        /// string.
        /// </summary>
        private const string INI_VALUE_REGEX = @"^[^=]+=(.*)$";
        
        /// <summary>
        /// Expects a line that matches INI_SETTING_REGEX. The name is the text before the first '='
        /// and is not trimmed. The value is the text after it, with all leading and trailing double
        /// quotes removed. Example: section "Scan" and line Dpi="300" give Id "[Scan]Dpi" and Value
        /// "300". For "Dpi = 300" the Id is "[Scan]Dpi " and the value is " 300".
        /// </summary>
        internal static CapabilityValue GetINISettingFromString(string section_name, string line)
        {
            var setting = new CapabilityValue();
            var name = Regex.Match(line, INI_SETTING_REGEX, RegexOptions.IgnoreCase).Groups[1].Value;
            var value = Regex.Replace(line, INI_VALUE_REGEX, "$1", RegexOptions.IgnoreCase);
            value = value.Trim(new[] { '"' });
            setting.Id = string.Format("[{0}]{1}", section_name, name);
            setting.Value = value;
            return setting;
        }

        internal static CapabilityValues GetINISettingsFromStringArray(string[] lines, string default_section_name)
        {
            var settings = new CapabilityValues();
            var current_section_name = default_section_name; // common does not require a group/section - will add a common group to the setting id
            try
            {
                if (lines != null)
                {
                    for (var i = 0; i < lines.Length; i++)
                    {
                        var line = lines[i];

                        MireTo.DebugMessage("Current Line = " + line, MessageSeverity.InfoDetail);

                        if (!string.IsNullOrEmpty(line))
                        {
                            // The header test runs before the setting test. Regex.Replace swaps
                            // only the matched part, so any text after the ']' stays in the
                            // section name: "[Scan] ;x" becomes section "Scan ;x".
                            if (RegexUtil.IsMatch(line, INI_SECTION_REGEX, RegexOptions.IgnoreCase))
                            {
                                // found a section
                                current_section_name = Regex.Replace(line, INI_SECTION_REGEX, "$1", RegexOptions.IgnoreCase);
                                MireTo.DebugMessage("Found section: " + current_section_name, MessageSeverity.InfoDetail);
                            }
                            else if (RegexUtil.IsMatch(line, INI_SETTING_REGEX, RegexOptions.IgnoreCase))
                            {
                                // Any line with at least one character before an '=' counts as a
                                // setting, including lines that begin with ';'. Lines matching
                                // neither pattern are skipped.
                                var current_setting = GetINISettingFromString(current_section_name, line);
                                // found a setting
                                MireTo.DebugMessage("Found setting: " + current_setting.Id, MessageSeverity.InfoDetail);
                                settings.Add(current_setting);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The error is logged and the settings parsed before it are still returned.
                MireTo.DebugError(ex);
            }
            return settings;
        }
    }
}
