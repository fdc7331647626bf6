using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GalmeVik.Common;

namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        private static readonly Regex PLACEHOLDER_REGEX = new Regex(@"<<[^<>]+>>");
        private static readonly Regex FIELD_PLACEHOLDER_REGEX = new Regex(@"^([FZ])(\d+)$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Replaces the system placeholders (short "&lt;&lt;S3&gt;&gt;", long "&lt;&lt;(Date
        /// Processed)&gt;&gt;", either with an optional "(format)") and the field placeholders
        /// "&lt;&lt;Fn&gt;&gt;" (field value) and "&lt;&lt;Zn&gt;&gt;" (zone image file) with the
        /// values the settings describe. Placeholders with no value here are left as they are.
        /// </summary>
        internal static string ReplacePlaceholders(string input_text, ReplacePlaceholderSettings replace_settings)
        {
            if (string.IsNullOrEmpty(input_text) || !input_text.Contains("<<") || replace_settings == null)
                return input_text ?? "";

            string text = input_text;
            foreach (string raw in PLACEHOLDER_REGEX.Matches(input_text).Cast<Match>().Select(m => m.Value).Distinct().ToList())
            {
                string value = null;
                try
                {
                    var instance = new PlaceholderInstance(raw);
                    var definition = Placeholders.System.ByAny(instance.Name);
                    if (definition != null)
                    {
                        value = SystemPlaceholderValue(definition.Id, instance.Format, replace_settings);
                    }
                    else
                    {
                        var field_match = FIELD_PLACEHOLDER_REGEX.Match(instance.Name);
                        if (field_match.Success)
                            value = FieldPlaceholderValue(field_match.Groups[1].Value, int.Parse(field_match.Groups[2].Value) - 1, replace_settings);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }

                if (value == null)
                    continue;
                if (replace_settings.EscapeSingleQuotes)
                    value = value.Replace("'", "''");
                if (replace_settings.EscapeDoubleQuotes)
                    value = value.Replace("\"", "\"\"");
                text = text.Replace(raw, value);
            }
            return text;
        }

        private static string FieldPlaceholderValue(string kind, int field_index, ReplacePlaceholderSettings replace_settings)
        {
            var fields = replace_settings.Context?.DocumentKfi?.Fields;
            if (field_index < 0 || fields == null || !fields.Contains(field_index))
                return replace_settings.UseEmptyFieldValues ? "" : null;
            var field = fields.GetOrCreate(field_index);
            return string.Equals(kind, "Z", StringComparison.OrdinalIgnoreCase) ? field.ZoneFileName ?? "" : field.FieldValue ?? "";
        }

        private static string FormatDate(DateTime value, string format, string default_format)
        {
            string inner = string.IsNullOrEmpty(format) ? default_format : format.Trim('(', ')');
            return value.ToString(inner);
        }

        private static string SystemPlaceholderValue(string id, string format, ReplacePlaceholderSettings replace_settings)
        {
            var user_settings = replace_settings.Context?.Settings?.UserSettings;
            switch (id.ToUpperInvariant())
            {
                case "S1":
                case "OUTPUTDOCUMENT":
                    return replace_settings.TargetDocumentPath;
                case "S2":
                case "CURRENTUSER":
                    return Environment.UserName;
                case "S3":
                    return FormatDate(replace_settings.ProcessedDateTime, format, "d");
                case "S4":
                    return FormatDate(replace_settings.ProcessedDateTime, format, "T");
                case "NOW":
                    return FormatDate(DateTime.Now, format, "G");
                case "S5":
                    return replace_settings.PagesProcessed < 0 ? null : replace_settings.PagesProcessed.ToString();
                case "S6":
                    return replace_settings.SourceFilename;
                case "S7":
                    return replace_settings.SourcePath;
                case "PC":
                    return Environment.MachineName;
                case "JOB":
                    return replace_settings.Job?.Name ?? replace_settings.Route?.Name;
                case "S10":
                    return user_settings == null ? null : GetCurrentBatchPrefix(replace_settings, user_settings);
                case "S11":
                    return user_settings == null ? null : GetCurrentBatchIncrementingSuffix(replace_settings, user_settings);
                case "S12":
                    return user_settings == null ? null : GetCurrentBatchId(replace_settings, user_settings);
                case "S18":
                    return replace_settings.Job?.ImageBaseFilename;
                case "S19":
                    return replace_settings.Job?.ImageBaseNumber.ToString();
                case "S20":
                    return replace_settings.Job == null ? null : replace_settings.Job.ImageBaseFilename + replace_settings.Job.ImageBaseNumber;
                case "S22":
                    return replace_settings.OutputPageCount < 0 ? null : replace_settings.OutputPageCount.ToString();
                case "COUNT":
                    return replace_settings.RecordCount < 0 ? null : replace_settings.RecordCount.ToString();
                case "PAGENBR":
                    return replace_settings.PageNumber < 0 ? null : replace_settings.PageNumber.ToString();
                case "INDEXFILE":
                    return replace_settings.UploadIndexFilePath ?? replace_settings.IndexFilePaths?.FirstOrDefault();
                default:
                    return null;
            }
        }
    }
}
