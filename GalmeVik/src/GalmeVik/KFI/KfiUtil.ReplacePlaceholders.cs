/*
 * Replaces "<<...>>" placeholders in a text with values taken from a ReplacePlaceholderSettings
 * object. These values come from document fields, OMR groups, barcodes, system data (paths, users,
 * dates, counters, hashes), output PDF tokens and arithmetic calculations. ReplacePlaceholders is
 * the entry point. It optionally rewrites long names to short codes, then collects each distinct
 * placeholder and dispatches it by prefix and name pattern to a value helper. It then escapes
 * quotes, substitutes every occurrence and finally converts line ending markers. A helper that
 * returns null leaves its placeholder in the text. The settings object is shared and may be
 * changed: Job can be filled in, and CalculationFailed is set when a calculation fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;

namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        /// <summary>
        /// Matches a "&lt;&lt;...&gt;&gt;" span with no angle brackets inside it, so in
        /// "&lt;&lt;a&lt;&lt;b&gt;&gt;" only "&lt;&lt;b&gt;&gt;" matches.
        /// </summary>
        private static readonly Regex PLACEHOLDER_REGEX = new Regex(@"<<[^<>]+>>");
        /// <summary>
        /// The number after F or Z is one-based, and IgnoreCase lets "&lt;&lt;f3&gt;&gt;" match
        /// too; F reads a field value and Z a zone file name.
        /// </summary>
        private static readonly Regex FIELD_PLACEHOLDER_REGEX = new Regex(@"^([FZ])(\d+)$", RegexOptions.IgnoreCase);
        /// <summary>
        /// G, H and V are followed by a one-based OMR group number.
        /// </summary>
        private static readonly Regex GROUP_PLACEHOLDER_REGEX = new Regex(@"^([GHV])(\d+)$", RegexOptions.IgnoreCase);
        /// <summary>
        /// "BD2V1" captures barcode 2 and its value 1.
        /// </summary>
        private static readonly Regex BARCODE_DOCUMENT_PLACEHOLDER_REGEX = new Regex(@"^BD(\d+)V(\d+)$", RegexOptions.IgnoreCase);
        /// <summary>
        /// "BBHV2" captures value 2 of the batch header barcode.
        /// </summary>
        private static readonly Regex BARCODE_BATCH_HEADER_PLACEHOLDER_REGEX = new Regex(@"^BBHV(\d+)$", RegexOptions.IgnoreCase);
        /// <summary>
        /// Word boundaries find whole references in a calculation: "F1*F12" yields F1 and F12,
        /// while "DF1" or "F1A" are not matched.
        /// </summary>
        private static readonly Regex CALCULATION_FIELD_REGEX = new Regex(@"\bF(\d+)\b", RegexOptions.IgnoreCase);
        /// <summary>
        /// Compared case-insensitively with the placeholder name; its value is inserted without
        /// quote escaping.
        /// </summary>
        private const string GROUP_EXPECTED_ANSWER_STATS = "GROUP_EXPECTED_ANSWER_STATS";

        /// <summary>
        /// Replaces the placeholders in a text with the values the settings describe: the system
        /// placeholders, short "&lt;&lt;S3&gt;&gt;" or long "&lt;&lt;(Date Processed)&gt;&gt;",
        /// either with an optional "(format)"; the KFI field "&lt;&lt;Fn&gt;&gt;" and zone image
        /// "&lt;&lt;Zn&gt;&gt;" placeholders; the OMR group placeholders "&lt;&lt;Gn&gt;&gt;",
        /// "&lt;&lt;Hn&gt;&gt;" and "&lt;&lt;Vn&gt;&gt;"; the barcode placeholders
        /// "&lt;&lt;BDnVm&gt;&gt;" and "&lt;&lt;BBHVn&gt;&gt;"; the output PDF placeholders
        /// "&lt;&lt;PDF=token&gt;&gt;"; calculations "&lt;&lt;=F1+F2&gt;&gt;"; and the line
        /// ending markers. Placeholders with no value here (the grid, upload, secure and file
        /// placeholders other replacers fill) are left as they are.
        /// </summary>
        internal static string ReplacePlaceholders(this string input_text, ReplacePlaceholderSettings replace_settings)
        {
            // A null text comes back as "", and text with no "<<" is returned untouched.
            if (string.IsNullOrEmpty(input_text) || !input_text.Contains("<<") || replace_settings == null)
                return input_text ?? "";

            // Job is filled in only when neither Job nor Route is set; this changes the caller's
            // settings object, so later calls with the same settings see the job.
            if (replace_settings.AutoSetMissingJob && replace_settings.Job == null && replace_settings.Route == null && replace_settings.Context?.Settings?.UserSettings != null)
                replace_settings.Job = SettingsUtil.CurrentOrDefaultJob(replace_settings.Context);

            string text = input_text;
            // Long names ("<<(Job Name)>>", "<<Invoice Number>>", "<<Group - Name>>") are turned
            // into their short codes first; with ReplaceLongNames off they stay as written.
            if (replace_settings.ReplaceLongNames)
                text = ConvertKFIToShortFormat(text, replace_settings.Kfi);

            // Distinct makes each placeholder text resolve once, because the Replace below changes
            // every occurrence; ToList takes the matches before the loop alters text, so inserted
            // values are not scanned for new placeholders.
            foreach (string raw in PLACEHOLDER_REGEX.Matches(text).Cast<Match>().Select(m => m.Value).Distinct().ToList())
            {
                // Stays null when no rule applies, which leaves the placeholder as written.
                string value = null;
                bool escape = true;
                // An exception from any helper is logged, and only that placeholder is left
                // unchanged; the loop goes on with the rest.
                try
                {
                    if (raw.StartsWith("<<="))
                    {
                        // Cuts "<<=" and ">>", so "<<=F1+F2>>" passes "F1+F2".
                        value = CalculationPlaceholderValue(raw.Substring(3, raw.Length - 5), replace_settings);
                    }
                    else if (raw.StartsWith("<<PDF=", StringComparison.OrdinalIgnoreCase))
                    {
                        // value is set only when the PDF replacer reports success.
                        if (Placeholders.ReplaceOutputPdfPlaceholder(replace_settings.OutputDocumentInfo?.Pdf, raw, "<<PDF=", ">>", out string pdf_value))
                            value = pdf_value;
                    }
                    else
                    {
                        // Format keeps its surrounding brackets, as the Substring calls in the
                        // helpers assume, e.g. "(dd/MM)".
                        var instance = new PlaceholderInstance(raw);
                        // With long names on, the lookup accepts an id or a long name; otherwise
                        // it accepts ids only.
                        var definition = replace_settings.ReplaceLongNames ? Placeholders.System.ByAny(instance.Name) : Placeholders.System.ById(instance.Name);
                        // With long names off, a "<<(...)>>" form is never treated as a system
                        // placeholder even when a definition matches.
                        if (definition != null && (replace_settings.ReplaceLongNames || !raw.StartsWith("<<(")))
                        {
                            value = SystemPlaceholderValue(definition.Id, instance, replace_settings);
                        }
                        else if (string.Equals(instance.Name, GROUP_EXPECTED_ANSWER_STATS, StringComparison.OrdinalIgnoreCase))
                        {
                            value = GroupExpectedAnswerStatsValue(instance, replace_settings);
                            escape = false;
                        }
                        else if (string.Equals(instance.Name, "FILESIZE", StringComparison.OrdinalIgnoreCase))
                        {
                            // FILESIZE is filled only when the target document exists on disk; its
                            // length in bytes is formatted by ReplaceBytePlaceholder.
                            if (File.Exists(replace_settings.TargetDocumentPath))
                                value = ReplaceBytePlaceholder(raw, new FileInfo(replace_settings.TargetDocumentPath).Length);
                        }
                        else if (FIELD_PLACEHOLDER_REGEX.Match(instance.Name) is Match field_match && field_match.Success && !instance.HasFormat)
                        {
                            // Placeholder numbers are one-based, so "<<F3>>" reads index 2; a
                            // field placeholder with a format skips this branch and matches no
                            // later pattern, so it stays as written.
                            value = FieldPlaceholderValue(field_match.Groups[1].Value, int.Parse(field_match.Groups[2].Value) - 1, replace_settings);
                        }
                        else if (GROUP_PLACEHOLDER_REGEX.Match(instance.Name) is Match group_match && group_match.Success)
                        {
                            // "<<G1>>" reads group index 0; a number too large for int.Parse
                            // throws and is caught below.
                            value = GroupPlaceholderValue(group_match.Groups[1].Value, int.Parse(group_match.Groups[2].Value) - 1, instance, replace_settings);
                            // Group values carry their own quoting and delimiters.
                            escape = false;
                        }
                        else if (BARCODE_DOCUMENT_PLACEHOLDER_REGEX.Match(instance.Name) is Match document_match && document_match.Success)
                        {
                            // "<<BD1V2>>" passes document 1 and value 2.
                            value = BarcodePlaceholderValue(int.Parse(document_match.Groups[1].Value), int.Parse(document_match.Groups[2].Value), replace_settings);
                        }
                        else if (BARCODE_BATCH_HEADER_PLACEHOLDER_REGEX.Match(instance.Name) is Match header_match && header_match.Success)
                        {
                            // Document number 0 selects the batch header barcode.
                            value = BarcodePlaceholderValue(0, int.Parse(header_match.Groups[1].Value), replace_settings);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }

                if (value == null)
                    continue;
                // Group and stats values skip escaping; otherwise single quotes double, so
                // "O'Neil" becomes "O''Neil".
                if (escape && replace_settings.EscapeSingleQuotes)
                    value = value.Replace("'", "''");
                if (escape && replace_settings.EscapeDoubleQuotes)
                    value = value.Replace("\"", "\"\"");
                // Replaces every occurrence of this placeholder text at once.
                text = text.Replace(raw, value);
            }
            // Runs after all values are inserted, so line ending markers inside inserted values
            // are converted too.
            return ReplaceLineEndingPlaceholders(text);
        }

        /// <summary>
        /// Returns the document field at a zero-based index, or its zone file name for Z. A missing
        /// field gives null, which leaves the placeholder, unless UseEmptyFieldValues or
        /// TreatFieldsAsNumeric ask for "" or "0".
        /// </summary>
        private static string FieldPlaceholderValue(string kind, int field_index, ReplacePlaceholderSettings replace_settings)
        {
            var document_fields = replace_settings.Context?.DocumentKfi?.Fields;
            // The KFI definition is matched by its Index and can be null; it is needed for output
            // values and fixed width.
            var kfi_field = replace_settings.Kfi?.Fields?.FirstOrDefault(f => f.Index == field_index);
            if (field_index < 0 || document_fields == null || !document_fields.Contains(field_index))
            {
                if (!replace_settings.UseEmptyFieldValues && !replace_settings.TreatFieldsAsNumeric)
                    return null;
                // With TreatFieldsAsNumeric on, a missing "<<F9>>" gives "0", while a missing
                // "<<Z9>>" always gives "".
                return replace_settings.TreatFieldsAsNumeric && !string.Equals(kind, "Z", StringComparison.OrdinalIgnoreCase) ? "0" : "";
            }

            var document_field = document_fields[field_index];
            if (string.Equals(kind, "Z", StringComparison.OrdinalIgnoreCase))
                return document_field.ZoneFileName.NonNull();

            // Output values are used only when a KFI definition exists; otherwise the raw
            // FieldValue is used.
            string value = replace_settings.UseFieldOutputValues && kfi_field != null
                ? GetFieldOutputValue(kfi_field, document_field, replace_settings)
                : document_field.FieldValue;
            value = value.NonNull();

            // With a defined Length of 5, "abcdefg" becomes "abcde" and "ab" becomes "ab" followed
            // by three spaces.
            if (replace_settings.UseFixedWidthFields && kfi_field != null && kfi_field.Length > 0)
                value = value.Length > kfi_field.Length ? value.Substring(0, kfi_field.Length) : value.PadRight(kfi_field.Length);
            // Runs after padding, so a blank or all-space value becomes "0" when numeric.
            if (replace_settings.TreatFieldsAsNumeric && string.IsNullOrEmpty(value.Trim()))
                value = "0";
            return value;
        }

        /// <summary>
        /// &lt;&lt;Gn&gt;&gt; gives the group members' output values, &lt;&lt;Hn&gt;&gt; its hit
        /// values and &lt;&lt;Vn&gt;&gt; its expected answer. A "(Q,)" or "(U;)" format quotes
        /// (Q) or leaves unquoted (U) each value and joins them with the characters after it.
        /// </summary>
        private static string GroupPlaceholderValue(string kind, int group_index, PlaceholderInstance instance, ReplacePlaceholderSettings replace_settings)
        {
            // Returns null, leaving the placeholder, when there are no OMR groups or the index is
            // outside 0 to Count-1.
            var kfi = replace_settings.Kfi;
            var document_kfi = replace_settings.Context?.DocumentKfi;
            if (kfi?.OmrGroups == null || group_index < 0 || group_index >= kfi.OmrGroups.Count)
                return null;
            var group = kfi.OmrGroups[group_index];

            // V needs no document data; G and H need the document's KFI.
            if (string.Equals(kind, "V", StringComparison.OrdinalIgnoreCase))
                return group.ExpectedGroupAnswer.NonNull();
            if (document_kfi == null)
                return replace_settings.UseEmptyFieldValues ? "" : null;

            bool quote = false;
            // The default delimiter is a comma for G and nothing for H.
            string delimiter = string.Equals(kind, "G", StringComparison.OrdinalIgnoreCase) ? "," : "";
            if (instance.HasFormat)
            {
                // Strips the brackets, so "(Q;)" leaves "Q;".
                string format = instance.Format.Substring(1, instance.Format.Length - 2);
                // The Q or U letter is optional: "(;)" joins unquoted with ";", "(Q)" quotes with
                // no delimiter, and "()" joins with nothing.
                if (format.Length > 0 && (format[0] == 'Q' || format[0] == 'q' || format[0] == 'U' || format[0] == 'u'))
                {
                    quote = char.ToUpperInvariant(format[0]) == 'Q';
                    format = format.Substring(1);
                }
                delimiter = format;
            }

            var values = string.Equals(kind, "G", StringComparison.OrdinalIgnoreCase)
                ? MemberOutputValues(kfi, group, document_kfi, replace_settings)
                : GroupHitValues(kfi, group, document_kfi, replace_settings);
            // Quoting doubles embedded quotes, so with "(Q,)" the values a"b and c give
            // "a""b","c".
            return string.Join(delimiter, values.Select(v => quote ? "\"" + v.NonNull().Replace("\"", "\"\"") + "\"" : v.NonNull()));
        }

        private static string GroupExpectedAnswerStatsValue(PlaceholderInstance instance, ReplacePlaceholderSettings replace_settings)
        {
            var document_kfi = replace_settings.Context?.DocumentKfi;
            if (replace_settings.Kfi == null || document_kfi == null)
                return null;
            // The separator is whatever is inside the format brackets, and a comma when there is
            // no format.
            string separator = instance.HasFormat ? instance.Format.Substring(1, instance.Format.Length - 2) : ",";
            return GetExpectedGroupStatistics(replace_settings.Kfi, document_kfi, replace_settings, separator);
        }

        /// <summary>
        /// document_number 0 is the batch header barcode, 1 and 2 the document's barcodes;
        /// value_number picks the barcode's first or second value.
        /// </summary>
        private static string BarcodePlaceholderValue(int document_number, int value_number, ReplacePlaceholderSettings replace_settings)
        {
            // Returns null, leaving the placeholder, when there are no barcodes.
            var barcodes = replace_settings.Context?.Barcodes;
            if (barcodes == null)
                return null;
            // Only document numbers 0, 1 and 2 are known; "<<BD3V1>>" gets null and stays as
            // written.
            var barcode = document_number == 0 ? barcodes.BatchBarcode : document_number == 1 ? barcodes.Barcode1 : document_number == 2 ? barcodes.Barcode2 : null;
            if (barcode == null)
                return null;
            // Only values 1 and 2 exist; "<<BBHV3>>" stays as written.
            switch (value_number)
            {
                case 1:
                    return barcode.BarcodeValue1.NonNull();
                case 2:
                    return barcode.BarcodeValue2.NonNull();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Works out "&lt;&lt;=expression&gt;&gt;": field references (F1) take the fields'
        /// numeric values, then the arithmetic is evaluated. A failure sets CalculationFailed;
        /// the placeholder then becomes empty if errors are suppressed, else it stays in the text.
        /// </summary>
        private static string CalculationPlaceholderValue(string expression, ReplacePlaceholderSettings replace_settings)
        {
            // Works on a clone so that the caller's flags stay as they are. Numeric mode is turned
            // off so a missing field comes back empty and is counted as missing, not as "0".
            // Escaping and fixed width are off so values are not doubled, padded or cut.
            var numeric_settings = replace_settings.Clone();
            numeric_settings.TreatFieldsAsNumeric = false;
            numeric_settings.EscapeSingleQuotes = false;
            numeric_settings.EscapeDoubleQuotes = false;
            numeric_settings.UseFixedWidthFields = false;
            bool missing_value = false;
            bool invalid_value = false;

            // Each F reference is swapped for its number written in invariant culture, which
            // DataTable.Compute can read; in a German culture "1.234,5" becomes "1234.5".
            expression = CALCULATION_FIELD_REGEX.Replace(expression, m =>
            {
                string field_value = FieldPlaceholderValue("F", int.Parse(m.Groups[1].Value) - 1, numeric_settings).NonNull().Trim();
                if (field_value.Length == 0)
                {
                    // A missing value counts as 0 unless FailCalculationsMissingValues is set.
                    missing_value = true;
                    return "0";
                }
                if (!decimal.TryParse(field_value, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out decimal number))
                {
                    // A value that is not numeric always fails the calculation.
                    invalid_value = true;
                    return "0";
                }
                return number.ToString(CultureInfo.InvariantCulture);
            });

            try
            {
                // The exception is thrown so that the catch below handles it the same way as an
                // evaluation error.
                if (invalid_value || (missing_value && replace_settings.FailCalculationsMissingValues))
                    throw new InvalidOperationException("Calculation field values are missing or not numeric: " + expression);
                using (var table = new DataTable())
                {
                    // DataTable.Compute evaluates DataColumn expression syntax, so "2+3*4" gives
                    // 14.
                    var result = table.Compute(expression, null);
                    if (result == null || result is DBNull)
                        throw new InvalidOperationException("Calculation has no result: " + expression);
                    // The result is written in the current culture, unlike the invariant numbers
                    // fed into the expression.
                    return Convert.ToString(result, CultureInfo.CurrentCulture);
                }
            }
            catch (Exception ex)
            {
                // The flag is set on the caller's settings, not the clone, so the caller can
                // detect the failure; it is never cleared here.
                replace_settings.CalculationFailed = true;
                // A suppressed error gives "", which blanks the placeholder; otherwise null leaves
                // it in the text.
                if (replace_settings.SuppressCalculationErrors)
                    return "";
                MireTo.DebugMessage("Calculation failed: " + ex.Message, MessageSeverity.WarnNormal);
                return null;
            }
        }

        private static string FormatDate(DateTime value, PlaceholderInstance instance, string default_format)
        {
            // The default format, e.g. "d" for the current culture's short date, is used when
            // there is no format or the replacer reports failure.
            if (instance.HasFormat && Placeholders.ReplaceFormattedDatePlaceholder(value, instance.RawValue, FormatPrefix(instance), ")>>", out string formatted))
                return formatted;
            return value.ToString(default_format);
        }

        private static string FormatNumber(int value, PlaceholderInstance instance)
        {
            if (instance.HasFormat && Placeholders.ReplaceFormattedLongPlaceholder(value, instance.RawValue, FormatPrefix(instance), ")>>", out string formatted))
                return formatted;
            return value.ToString();
        }

        private static string FormatUserName(string user_name, PlaceholderInstance instance)
        {
            if (instance.HasFormat && Placeholders.ReplaceFormattedUsernamePlaceholder(user_name, instance.RawValue, FormatPrefix(instance), ")>>", out string formatted))
                return formatted;
            return user_name.NonNull();
        }

        /// <summary>
        /// The raw text up to and including the bracket that opens the format, so that
        /// "&lt;&lt;S3(dd/MM)&gt;&gt;" gives "&lt;&lt;S3(".
        /// </summary>
        private static string FormatPrefix(PlaceholderInstance instance)
        {
            // For "<<S3(dd/MM)>>", the length is 13 and the format "(dd/MM)" is 7, so 13-2-7+1 = 5
            // characters, which gives "<<S3(".
            return instance.RawValue.Substring(0, instance.RawValue.Length - 2 - instance.Format.Length + 1);
        }

        private static string SystemPlaceholderValue(string id, PlaceholderInstance instance, ReplacePlaceholderSettings replace_settings)
        {
            var context = replace_settings.Context;
            var user_settings = context?.Settings?.UserSettings;
            // The id is upper-cased, so matching ignores case; unknown ids and missing context
            // give null, which leaves the placeholder.
            switch (id.ToUpperInvariant())
            {
                case "S1":
                    return replace_settings.TargetDocumentRelativePath;
                case "OUTPUTDOCUMENT":
                    return replace_settings.TargetDocumentPath;
                case "S2":
                    // Falls back to the operating system user name when the context user has no
                    // name.
                    return FormatUserName(string.IsNullOrEmpty(context?.CurrentUser?.Name) ? Environment.UserName : context.CurrentUser.Name, instance);
                case "CURRENTUSER":
                    return FormatUserName(Environment.UserName, instance);
                case "S16":
                    return context?.CurrentUser?.Email;
                case "S3":
                    return FormatDate(replace_settings.ProcessedDateTime, instance, "d");
                case "S4":
                    return FormatDate(replace_settings.ProcessedDateTime, instance, "T");
                case "NOW":
                    return FormatDate(DateTime.Now, instance, "G");
                case "DOCSTARTTIME":
                    return context?.CurrentBatch == null ? null : FormatDate(context.CurrentBatch.DocumentProcessingStartTime, instance, "G");
                case "DOCELAPSEDSECS":
                    // The int cast truncates elapsed seconds toward zero, so 4.9 seconds gives 4.
                    return context?.CurrentBatch == null ? null : FormatNumber((int)(DateTime.Now - context.CurrentBatch.DocumentProcessingStartTime).TotalSeconds, instance);
                case "S5":
                    // A negative count means no value is set, so the placeholder stays.
                    return replace_settings.PagesProcessed < 0 ? null : FormatNumber(replace_settings.PagesProcessed, instance);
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
                    return replace_settings.Job == null ? null : ImageBaseNumberText(replace_settings.Job);
                case "S20":
                    return replace_settings.Job == null ? null : replace_settings.Job.ImageBaseFilename + ImageBaseNumberText(replace_settings.Job);
                case "S22":
                    return replace_settings.OutputPageCount < 0 ? null : FormatNumber(replace_settings.OutputPageCount, instance);
                case "S23":
                    return context?.CurrentBatch == null ? null : FormatNumber(context.CurrentBatch.PageCount, instance);
                case "COUNT":
                    return replace_settings.RecordCount < 0 ? null : FormatNumber(replace_settings.RecordCount, instance);
                case "PAGENBR":
                    return replace_settings.PageNumber < 0 ? null : FormatNumber(replace_settings.PageNumber, instance);
                case "SERVERBATCHID":
                    return user_settings == null ? null : FormatNumber(user_settings.ServerBatchIdCounter, instance);
                case "SERVERDOCID":
                    return user_settings == null ? null : FormatNumber(user_settings.ServerDocIdCounter, instance);
                case "MD5":
                    return File.Exists(replace_settings.TargetDocumentPath) ? FileMd5Hash(replace_settings.TargetDocumentPath) : null;
                case "INDEXFILE":
                    // The upload index file takes priority over the first listed index file.
                    return replace_settings.UploadIndexFilePath ?? replace_settings.IndexFilePaths?.FirstOrDefault();
                default:
                    return null;
            }
        }

        private static string ImageBaseNumberText(Job job)
        {
            // With FillZeros 4 and number 7, the custom format "0000" gives "0007".
            return job.ImageBaseNumberFillZeros > 0 ? job.ImageBaseNumber.ToString(new string('0', job.ImageBaseNumberFillZeros)) : job.ImageBaseNumber.ToString();
        }

        private static string FileMd5Hash(string file_path)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(file_path))
                return string.Concat(md5.ComputeHash(stream).Select(b => b.ToString("x2")));
        }
    }
}
