/*
 * Converts KFI field settings and captured values between placeholder forms and builds the text
 * that is written out for each field. The placeholder converters rewrite tokens inside a string,
 * and the line-item pair works in opposite directions against the same grid column names.
 * Comparison validation parses dates or numbers, checks each configured comparison in turn and
 * records a failure message on the document field. Browsing support is worked out from integration
 * providers and field flags and cached per document field. The output helpers resolve prefixes,
 * suffixes, removals and replacements, and that output feeds logging, subfolder paths and file
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Models;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;
using PriraTor.IO;
using GalmeVik.Integrations;
using GalmeVik.Settings;
using PriraTor.Primitives.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    static partial class KfiUtil
    {
        /// <summary>
        /// Rewrites system placeholders written by description into their id form, keeping any
        /// format suffix, then shortens barcode placeholders with regexes. Names with no matching
        /// system definition stay as they are. If anything throws, the error is logged and the
        /// value is returned with whatever replacements had already been made.
        /// </summary>
        internal static string ConvertSystemPlaceholdersToShortFormat(string value)
        {
            try
            {
                // replace system placeholders
                foreach (PlaceholderInstance r in KfiPlaceholders.ExtractPlaceholderNames(value, null, StringComparer.CurrentCulture).Select(name => new PlaceholderInstance(name)))
                {
                    // The extracted name is the long description text, so the lookup is by
                    // description; a null result means the name is not a system placeholder.
                    PlaceholderDefinition placeholderDef = Placeholders.System.ByDescription(r.Name);
                    if (placeholderDef != null)
                    {
                        // Replace swaps every occurrence of the raw token. A placeholder used
                        // several times is converted on the first pass, and later passes for the
                        // same name find nothing left to replace.
                        value = value.Replace(r.RawValue, "<<" + placeholderDef.Id + r.Format + ">>");
                    }
                }

                // Replace <<Barcode Document 2 Value 4>> with <<BD2V4>>
                if (value.Contains("<<Barcode D", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The cheap Contains check above keeps the regex from running on most values.
                    // Spaces around the numbers are optional or repeatable, and matching ignores
                    // case.
                    value = Regex.Replace(value, @"(<<Barcode Document *)(\d+)( +Value *)(\d+)(>>)", "<<BD$2V$4>>",
                        RegexOptions.IgnoreCase);
                }

                // Replace <<Barcode Batch Header Value 3>> with <<BBHV3>>
                if (value.Contains("<<Barcode B", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Captures only the value number. For example, "<<barcode batch header value
                    // 3>>" becomes "<<BBHV3>>".
                    value = Regex.Replace(value, @"(<<Barcode Batch Header Value *)(\d+)(>>)", "<<BBHV$2>>", RegexOptions.IgnoreCase);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return value;
        }

        /// <summary>
        /// Expands numbered grid tokens into long tokens that carry the column name, so the text
        /// can be read. Column numbers are one-based: if input column 0 is named Amount,
        /// "&lt;&lt;GI1&gt;&gt;" becomes "&lt;&lt;GI1:Amount&gt;&gt;".
        /// ConvertLineItemsToShortFormat reverses this, and it only works if the column names are
        /// unchanged in between.
        /// </summary>
        internal static string ConvertLineItemsToLongFormat(string value, KfiField field,
            int input_document_index = 0, int output_document_index = 0)
        {
            try
            {
                // Values with no "<<" cannot hold a token, so they skip the work entirely.
                if (!string.IsNullOrEmpty(value) && value.Contains("<<"))
                {
                    // An index outside the list skips that grid document without error, so only
                    // the tokens of the other document and the line number are expanded.
                    if (input_document_index >= 0 && input_document_index < field.GridInputDocuments.Count)
                    {
                        GridInputDocument doc = field.GridInputDocuments[input_document_index];
                        for (int c = 0; c < doc.Columns.Count; c++)
                        {
                            // The closing ">>" is part of the search text, so replacing "<<GI1>>"
                            // leaves "<<GI10>>" untouched.
                            value = value.Replace(string.Format("<<GI{0}>>", c + 1), string.Format("<<GI{0}:{1}>>", c + 1, doc.Columns[c].NameForDisplay(doc)), StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                    if (output_document_index >= 0 && output_document_index < field.GridOutputDocuments.Count)
                    {
                        GridOutputDocument doc = field.GridOutputDocuments[output_document_index];
                        for (int c = 0; c < doc.Columns.Count; c++)
                        {
                            // Output column tokens use the plain column Name, while input columns
                            // use NameForDisplay.
                            value = value.Replace(string.Format("<<GO{0}>>", c + 1), string.Format("<<GO{0}:{1}>>", c + 1, doc.Columns[c].Name), StringComparison.CurrentCultureIgnoreCase);
                            // Total tokens change their tag as well as gaining a name: "<<GT2>>"
                            // becomes "<<GTotal2:Name>>".
                            value = value.Replace(string.Format("<<GT{0}>>", c + 1), string.Format("<<GTotal{0}:{1}>>", c + 1, doc.Columns[c].Name), StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                    // The line-number token has no column, so it is expanded once, outside both
                    // loops.
                    value = value.Replace("<<GL>>", "<<GL:Line Number>>", StringComparison.CurrentCultureIgnoreCase);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // The offending value is logged in full before it is returned unchanged or partly
                // converted.
                MireTo.DebugMessage("Bad value: '" + value + "'", MessageSeverity.ErrorSevere);
            }
            return value;

        }
        /// <summary>
        /// Exact inverse of ConvertLineItemsToLongFormat. It rebuilds each long token from the
        /// current column names and swaps it back to the numbered form. A long token whose name no
        /// longer matches a column stays in long form.
        /// </summary>
        internal static string ConvertLineItemsToShortFormat(string value, KfiField field,
            int input_document_index = 0, int output_document_index = 0)
        {
            try
            {
                if (!string.IsNullOrEmpty(value) && value.Contains("<<"))
                {
                    if (input_document_index >= 0 && input_document_index < field.GridInputDocuments.Count)
                    {
                        GridInputDocument doc = field.GridInputDocuments[input_document_index];
                        for (int c = 0; c < doc.Columns.Count; c++)
                        {
                            // Input column names are built with NameForDisplay, matching what the
                            // long-format conversion wrote.
                            value = value.Replace(string.Format("<<GI{0}:{1}>>", c + 1, doc.Columns[c].NameForDisplay(doc)), string.Format("<<GI{0}>>", c + 1), StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                    if (output_document_index >= 0 && output_document_index < field.GridOutputDocuments.Count)
                    {
                        GridOutputDocument doc = field.GridOutputDocuments[output_document_index];
                        for (int c = 0; c < doc.Columns.Count; c++)
                        {
                            value = value.Replace(string.Format("<<GO{0}:{1}>>", c + 1, doc.Columns[c].Name), string.Format("<<GO{0}>>", c + 1), StringComparison.CurrentCultureIgnoreCase);
                            // "<<GTotalN:Name>>" maps back to "<<GTN>>", which mirrors the tag
                            // change made when expanding.
                            value = value.Replace(string.Format("<<GTotal{0}:{1}>>", c + 1, doc.Columns[c].Name), string.Format("<<GT{0}>>", c + 1), StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                    value = value.Replace("<<GL:Line Number>>", "<<GL>>", StringComparison.CurrentCultureIgnoreCase);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                MireTo.DebugMessage("Bad value: '" + value + "'", MessageSeverity.ErrorSevere);
            }
            return value;

        }

        /// <summary>
        /// Parses a date in one of two modes. With the variable-date format name it tries to
        /// recognise any format first and falls back to the mask only if that fails. With any other
        /// format it parses strictly against that format. is_valid reports the outcome, and the
        /// returned date should only be used when it is true.
        /// </summary>
        private static DateTime ExtractDateValue(string field_value, string date_format, string date_mask, out bool is_valid)
        {
            DateTime dt;
            if (string.Equals(date_format, ApplicationConstants.VARIABLE_DATE_NAME, StringComparison.CurrentCultureIgnoreCase))
            {
                dt = DateUtil.ConvertDateUnknownFormat(field_value, out is_valid);
                // The mask is only a fallback; an empty mask leaves the unknown-format result as
                // the final answer.
                if (!is_valid && !string.IsNullOrEmpty(date_mask))
                {
                    is_valid = DateUtil.DateFromFormat(field_value, date_mask, out dt);
                }
            }
            else
            {
                is_valid = DateUtil.DateFromFormat(field_value, date_format, out dt);
            }
            return dt;
        }

        /// <summary>
        /// Used to check the validity of an assigned default value
        /// </summary>
        internal static bool DateIsValid(KfiField field, string value)
        {
            bool is_valid;
            // Runs the same parsing as validation does but discards the parsed date; only the
            // validity flag is returned.
            ExtractDateValue(value, field.Format.NonNull(), field.DateMask.NonNull(), out is_valid);
            return is_valid;
        }

        /// <summary>
        /// Checks the value against every semicolon-separated comparison entry using the field's
        /// single operator. It returns false at the first entry that fails, after setting
        /// ErrorMessage on the document field. It returns true only when all entries pass, and any
        /// exception counts as a failure.
        /// </summary>
        internal static bool ValueMatchesComparison(Kfi kfi, KfiField field, string value,
            ReplacePlaceholderSettings replace_settings, DocumentKfiField document_kfi_field)
        {
            try
            {
                foreach (string comparison_validation_value in field.ComparisonValidationToFieldValue.NonNull().Split(';'))
                {
                    // value_prefix starts as the raw entry and is replaced below with a readable
                    // description used in failure messages.
                    string value_prefix = comparison_validation_value;
                    string compared_to_value = ConvertKFIToShortFormat(comparison_validation_value, kfi);
                    // test_string keeps the short form before placeholders are resolved, so the
                    // checks below can still see which kind of placeholder the entry held.
                    string test_string = compared_to_value;
                    compared_to_value = ReplacePlaceholders(compared_to_value, replace_settings);
                    // These checks run in order and the last match wins: a calculated expression
                    // overrides a field, which overrides a system placeholder.
                    if (Regex.IsMatch(test_string, @"<<S[^>]+>>", RegexOptions.IgnoreCase))
                    {
                        value_prefix = "the value in system placeholder " + comparison_validation_value.Replace("<<", "").Replace(">>", "");
                    }
                    if (Regex.IsMatch(test_string, @"<<F[^>]+>>", RegexOptions.IgnoreCase))
                    {
                        value_prefix = "the value in field " + comparison_validation_value.Replace("<<", "").Replace(">>", "");
                    }
                    if (Regex.IsMatch(test_string, @"<<=[^>]+>>", RegexOptions.IgnoreCase))
                    {
                        // For calculated values the message shows the resolved result, not the
                        // expression.
                        value_prefix = "the calculated value " + compared_to_value;
                    }

                    string comparison_operator = field.ComparisonValidationOperator.NonNull();
                    bool valid = false;
                    DateTime date_value = new DateTime();
                    DateTime date_compared_to_value = new DateTime();
                    double num_value = 0;
                    double num_compared_to_value = 0;
                    // Date fields parse the value with the field's own format. The comparison
                    // value is parsed in the flexible variable-date mode, because it may come from
                    // another field or a calculation in a different format.
                    if (field.IsDate)
                    {
                        date_value = ExtractDateValue(value, field.Format, field.DateMask.NonNull(), out valid);
                        if (valid)
                        {
                            date_compared_to_value = ExtractDateValue(compared_to_value, ApplicationConstants.VARIABLE_DATE_NAME, field.DateMask.NonNull(), out valid);
                            if (!valid)
                            {
                                document_kfi_field.ErrorMessage = "Validation Failed. Comparison Value is not a date";
                            }
                        }
                        else
                        {
                            document_kfi_field.ErrorMessage = "Validation Failed. Field Value is not a date";
                        }
                    }
                    else if (field.IsNumeric || comparison_operator != "=" && comparison_operator != "<>")
                    {
                        if (double.TryParse(value, out num_value))
                        {
                            if (double.TryParse(compared_to_value, out num_compared_to_value))
                            {
                                valid = true;
                            }
                            else
                            {
                                document_kfi_field.ErrorMessage = "Validation Failed. Comparison Value is not numeric";
                            }
                        }
                        else
                        {
                            document_kfi_field.ErrorMessage = "Validation Failed. Field Value is not numeric";
                        }
                    }
                    else
                    {
                        // Text equality needs no parsing, so the comparison below always runs.
                        valid = true;
                    }
                    if (valid)
                    {
                        // An operator not listed here leaves valid as set by the parsing step, so
                        // such an entry passes whenever both sides parsed.
                        switch (comparison_operator)
                        {
                            case "=":
                                if (field.IsDate)
                                {
                                    valid = date_value == date_compared_to_value;
                                }
                                else if (field.IsNumeric)
                                {
                                    valid = num_value == num_compared_to_value;
                                }
                                else
                                {
                                    // Text comparison uses the current culture and ignores case,
                                    // so "abc" equals "ABC".
                                    valid = string.Equals(value, compared_to_value,
                                        StringComparison.CurrentCultureIgnoreCase);
                                }
                                if (!valid)
                                {
                                    document_kfi_field.ErrorMessage = "Validation Failed. " + value + " is not equal to " + value_prefix;
                                }
                                break;
                            case "<>":
                                if (field.IsDate)
                                {
                                    valid = date_value != date_compared_to_value;
                                }
                                else if (field.IsNumeric)
                                {
                                    valid = num_value != num_compared_to_value;
                                }
                                else
                                {
                                    valid = !string.Equals(value, compared_to_value,
                                        StringComparison.CurrentCultureIgnoreCase);
                                }
                                if (!valid)
                                {
                                    document_kfi_field.ErrorMessage = "Validation Failed. " + value + " is equal to " + value_prefix;
                                }
                                break;
                            case ">":
                                if (field.IsDate)
                                {
                                    // The ordering cases have no text branch; a non-date field
                                    // always reaches here with numbers parsed above.
                                    valid = date_value > date_compared_to_value;
                                }
                                else
                                {
                                    valid = num_value > num_compared_to_value;
                                }
                                if (!valid)
                                {
                                    document_kfi_field.ErrorMessage = "Validation Failed. " + value + " is not " + comparison_operator + " " + value_prefix;
                                }
                                break;
                            case ">=":
                                if (field.IsDate)
                                {
                                    valid = date_value >= date_compared_to_value;
                                }
                                else
                                {
                                    valid = num_value >= num_compared_to_value;
                                }
                                if (!valid)
                                {
                                    document_kfi_field.ErrorMessage = "Validation Failed. " + value + " is not " + comparison_operator + " " + value_prefix;
                                }
                                break;
                            case "<":
                                if (field.IsDate)
                                {
                                    valid = date_value < date_compared_to_value;
                                }
                                else
                                {
                                    valid = num_value < num_compared_to_value;
                                }
                                if (!valid)
                                {
                                    document_kfi_field.ErrorMessage = "Validation Failed. " + value + " is not " + comparison_operator + " " + value_prefix;
                                }
                                break;
                            case "<=":
                                if (field.IsDate)
                                {
                                    valid = date_value <= date_compared_to_value;
                                }
                                else
                                {
                                    valid = num_value <= num_compared_to_value;
                                }
                                if (!valid)
                                {
                                    document_kfi_field.ErrorMessage = "Validation Failed. " + value + " is not " + comparison_operator + " " + value_prefix;
                                }
                                break;
                        }
                        // A configured custom message replaces the built-in one; the built-in text
                        // is logged first so it is not lost.
                        if (!valid && !string.IsNullOrEmpty(field.ValidateCompareFailMessage))
                        {
                            MireTo.DebugMessage(document_kfi_field.ErrorMessage.NonNull(), MessageSeverity.ErrorSevere);
                            document_kfi_field.ErrorMessage = ReplacePlaceholders(field.ValidateCompareFailMessage, replace_settings);
                        }
                    }
                    // This also catches parse failures, where valid was never set to true and the
                    // switch was skipped.
                    if (!valid)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
        /// <summary>
        /// Works out browsing support once per document field and stores it in the nullable
        /// SupportsBrowsing, so later calls return the cached answer without querying integrations
        /// again. A false result caused by an exception is cached as well.
        /// </summary>
        internal static bool FieldSupportsBrowsingCached(Kfi kfi, KfiField field, AppContext context, ReplacePlaceholderSettings replace_settings, bool is_routing)
        {
            DocumentKfiField document_field = context.DocumentKfi.Fields[field.Index];
            if (document_field.SupportsBrowsing == null)
            {
                MireTo.DebugMessage("Evaluating if field supports browsing", MessageSeverity.InfoDetail);
                document_field.SupportsBrowsing = FieldSupportsBrowsing(kfi, field, context, replace_settings, is_routing);
            }
            return document_field.SupportsBrowsing.Value;
        }

        /// <summary>
        /// Decides browsing support by checking in order: integration browse providers, directory
        /// browse dialogs, explorer folders or OCR word lists, ODBC lookups, and finally zone
        /// images edited in the secondary viewer. The first check that applies decides the result.
        /// </summary>
        static bool FieldSupportsBrowsing(Kfi kfi, KfiField field, AppContext context, ReplacePlaceholderSettings replace_settings, bool is_routing)
        {
            try
            {
                // check if custom list or integration are enabled
                if (FieldSupportsIntegrationBrowse(kfi, field))
                {
                    // When integration browsing applies, its answer is final and none of the later
                    // field flags are consulted.
                    FieldBrowseTypes browse_types = GetFieldIntegrationBrowseTypes(kfi, field, context, replace_settings, is_routing);
                    // true means that the list is custom / integration - so does not support browsing
                    return !browse_types.HasFlag(FieldBrowseTypes.SimpleList);
                }

                if (field.UseBrowseDialogDirectoryName)
                {
                    return true;
                }
                if (field.BrowseExplorerFolder || (field.RecognitionType == RecognitionTypes.List && field.BrowseOcrWordList))
                {
                    return true;
                }

                if (field.EnableOdbcLookup)
                {
                    // ODBC lookups count only when the list is always rebuilt, or when it falls
                    // back and a fallback search has been set.
                    if (field.RebuildOdbcLookupList == OdbcLookupTypes.Always ||
                        (field.RebuildOdbcLookupList == OdbcLookupTypes.Fallback && !string.IsNullOrWhiteSpace(field.OdbcFallbackSearch)))
                    {
                        return true;
                    }
                }
                return field.UseZoneAsImage && field.EditZoneImageInSecondaryViewer;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Mirror of the integration branch of FieldSupportsBrowsing: true when the provider
        /// reports a simple list. It does not check FieldSupportsIntegrationBrowse itself.
        /// </summary>
        internal static bool FieldIntegrationUsesList(Kfi kfi, KfiField field, AppContext context, ReplacePlaceholderSettings replace_settings, bool is_routing)
        {
            FieldBrowseTypes browse_types = GetFieldIntegrationBrowseTypes(kfi, field, context, replace_settings, is_routing);
            // true means that the list is custom / integration - so does not support browsing
            return browse_types.HasFlag(FieldBrowseTypes.SimpleList);
        }

        /// <summary>
        /// Asks the integration's browse provider which kinds of browsing it offers for this field.
        /// If the integration is missing or lacks KFI browsing support, or no provider matches the
        /// field's action id, it falls back to BrowseDialog.
        /// </summary>
        private static FieldBrowseTypes GetFieldIntegrationBrowseTypes(Kfi kfi, KfiField field, AppContext context, ReplacePlaceholderSettings replace_settings, bool is_routing)
        {
            string integration_name;
            bool use_custom;
            // A field-level alternative integration overrides the one set on the KFI, and
            // use_custom tells the settings loader to use the field's own connection settings.
            if (string.IsNullOrEmpty(field.AlternativeEdrms))
            {
                integration_name = kfi.EdrmsIntegrationType;
                use_custom = false;
            }
            else
            {
                integration_name = field.AlternativeEdrms;
                use_custom = true;
            }
            if (context.Integrations.IntegrationExistsFiltered(integration_name, IntegrationFilters.SupportsKfiBrowsing))
            {
                GalmeVik.Integrations.IntegrationContext integration_context = new GalmeVik.Integrations.IntegrationContext(context, SimpleNativeWindow.UnsureOwner(), replace_settings, is_routing);
                IIntegrationWrapper integration = context.Integrations.GetIntegration(context, integration_name, integration_context, IntegrationFilters.SupportsKfiBrowsing);
                IIntegrationSettings kfi_settings = IntegrationManager.LoadKfiOrFieldConnectionSettings(integration_context, integration, kfi, field, context.Settings.UserSettings, use_custom);
                string browse_action = field.ConnectorBrowseActionId;
                // browse_action is passed by reference to the provider lookup.
                IIntegrationKfiBrowseProvider provider = IntegrationManager.GetActionProviderByName<IIntegrationKfiBrowseProvider>(integration.KfiBrowseProviders, ref browse_action);
                if (provider != null)
                {
                    // Action settings are keyed to this field's browse configuration and index, so
                    // each field can carry its own provider settings.
                    IIntegrationSettings action_settings = provider.LoadSettings(integration_context, ActionSettingsStore.ForKfiBrowse(field), new BrowseExtensionData(field.Index));
                    return provider.GetKfiBrowseType(integration_context, kfi_settings, action_settings);
                }
            }

            return FieldBrowseTypes.BrowseDialog;
        }

        /// <summary>
        /// Wraps the value in the field's prefix and suffix, resolving placeholders in both each
        /// time it is called.
        /// </summary>
        static string ApplyFieldPrefixSuffix(KfiField field, string value, ReplacePlaceholderSettings replace_settings)
        {
            return
                ReplacePlaceholders(field.PrefixCharacters.NonNull(), replace_settings).NonNull() +
                value +
                ReplacePlaceholders(field.SuffixCharacters.NonNull(), replace_settings).NonNull();
        }

        /// <summary>
        /// Applies output clean-up in a fixed order: character removal, then string replacement,
        /// then regex replacement, then the fixed-width format split. Each later step sees the
        /// result of the earlier ones. Errors are logged and the value is returned as far as it
        /// got.
        /// </summary>
        static string RemoveOutputCharactersFromField(string value, KfiField field, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                if (!string.IsNullOrEmpty(field.CharactersToRemove) && !string.IsNullOrEmpty(value))
                {
                    // Each character listed in CharactersToRemove is dropped wherever it appears;
                    // with "-/" the value "12-34/5" becomes "12345".
                    value = new string(value.Where(c => !field.CharactersToRemove.Contains(c)).ToArray());
                }
                if (!string.IsNullOrEmpty(field.ReplaceOutputStringFrom) ||
                    !string.IsNullOrEmpty(field.ReplaceOutputStringTo))
                {
                    // E_M_P_T_Y is a marker that means "replace an empty value"; with it, a
                    // non-empty value is left alone.
                    if (string.Equals(field.ReplaceOutputStringFrom, "E_M_P_T_Y", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (string.IsNullOrEmpty(value))
                        {
                            value = ReplacePlaceholders(field.ReplaceOutputStringTo.NonNull(), replace_settings).NonNull();
                        }
                    }
                    else if (!string.IsNullOrEmpty(field.ReplaceOutputStringFrom) && value.Contains(field.ReplaceOutputStringFrom.NonNull(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The match ignores case, and placeholders are resolved over the whole
                        // replaced value, not just the replacement text.
                        value = ReplacePlaceholders(value.Replace(field.ReplaceOutputStringFrom.NonNull(), field.ReplaceOutputStringTo.NonNull(), StringComparison.CurrentCultureIgnoreCase), replace_settings).NonNull();
                    }
                    else if (string.IsNullOrEmpty(value) && string.IsNullOrEmpty(field.ReplaceOutputStringFrom))
                    {
                        value = ReplacePlaceholders(field.ReplaceOutputStringTo, replace_settings).NonNull();
                    }
                }
                if (field.UseOutputReplaceRegex && field.OutputReplaceRegex?.Any() == true)
                {
                    value = RegexUtil.Replace(value.NonNull(), field.OutputReplaceRegex, RegexOptions.IgnoreCase);
                }

                // Only a value of exactly ten characters is split; for example "1234567890"
                // becomes "12 34567890". Other lengths pass through.
                if (string.Equals(field.OutputFieldFormat, "99 99999999") && value.Length == 10)
                {
                    value = value.Substring(0, 2) + " " + value.Substring(2);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return value;
        }

        /// <summary>
        /// Builds the value for a file name. It follows the same steps as FormatFieldOutputValue
        /// but strips slashes and backslashes from date fields after the prefix and suffix are
        /// added, so they cannot create path separators. It does not switch off
        /// UseFieldOutputValues.
        /// </summary>
        static string GetFieldOutputValueForFileName(KfiField field, DocumentKfiField document_kfi_field, ReplacePlaceholderSettings replace_settings)
        {
            string result;
            if (field.IsDate)
            {
                result = GetDateFieldOutputValue(document_kfi_field.FieldValue.NonNull(), field);
            }
            else
            {
                result = document_kfi_field.FieldValue.NonNull();
            }
            result = ApplyFieldPrefixSuffix(field, result, replace_settings);
            if (field.IsDate)
            {
                // Runs after the prefix and suffix are added, so slashes in them are removed too
                // for date fields.
                result = Regex.Replace(result, @"[\\/]", "");
            }
            result = RemoveOutputCharactersFromField(result, field, replace_settings);
            return result;
        }

        /// <summary>
        /// Formats the raw captured value of a single field through FormatFieldOutputValue.
        /// </summary>
        internal static string GetFieldOutputValue(KfiField field, DocumentKfiField document_kfi_field, ReplacePlaceholderSettings replace_settings)
        {
            // output kfi field values should not be referenced from another kfi field
            return FormatFieldOutputValue(field, document_kfi_field.FieldValue.NonNull(), replace_settings);
        }

        /// <summary>
        /// Produces the final output text for a value: date reformatting, then prefix and suffix,
        /// then clean-up.
        /// </summary>
        internal static string FormatFieldOutputValue(KfiField field, string value, ReplacePlaceholderSettings replace_settings)
        {
            // output kfi field values should not be referenced from another kfi field
            if (replace_settings.UseFieldOutputValues)
            {
                // The flag is switched off on the result of Clone, not on the instance passed in,
                // so the caller's settings keep their value for later fields.
                replace_settings = replace_settings.Clone();
                replace_settings.UseFieldOutputValues = false;
            }
            if (field.IsDate)
            {
                value = GetDateFieldOutputValue(value, field);
            }
            value = ApplyFieldPrefixSuffix(field, value, replace_settings);
            value = RemoveOutputCharactersFromField(value, field, replace_settings);
            return value;
        }

        /// <summary>
        /// Grid fields are first flattened to text and then formatted like any other field value.
        /// </summary>
        internal static string FormatGridFieldOutputValue(KfiField field, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            string value = GridFieldValue(field, document_kfi);
            return FormatFieldOutputValue(field, value.NonNull(), replace_settings);
        }

        /// <summary>
        /// Flattens the grid tables to text. The row separator is the configured delimiter, unless
        /// removed, followed by a newline if rows go on new lines; for example ";" plus
        /// Environment.NewLine. The result is null when there is no grid result or table.
        /// </summary>
        internal static string GridFieldValue(KfiField field, DocumentKfi document_kfi)
        {
            string row_val = "";
            if (!field.GridOutputRemoveRowDelimiters)
                row_val = field.GridOutputRowDelimiter.NonNull();
            if (field.GridOutputRowsOnNewLine)
                row_val += Environment.NewLine;

            return document_kfi.Fields[field.Index].GridResult?.GridTables?.OutputText(row_val, field.GridOutputColumnDelimiter.NonNull(), field.GridOutputHeaderNames, field.GridQuoteOutput);
        }

        /// <summary>
        /// Logs the output value of each field, using one-based field numbers. Grid fields written
        /// to a separate file are skipped because their output does not go into the field value.
        /// </summary>
        internal static void LogFieldValues(Kfi kfi, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                foreach (KfiField field in kfi.Fields)
                {
                    if (!field.IsGrid || !field.GridOutputToSeparateFile)
                    {
                        string field_output_value;
                        if (field.IsGrid)
                        {
                            field_output_value = FormatGridFieldOutputValue(field, document_kfi, replace_settings);
                        }
                        else
                        {
                            field_output_value = GetFieldOutputValue(field, document_kfi.Fields[field.Index], replace_settings);
                        }
                        MireTo.DebugMessage(string.Format("KFI - Output value for field '{0}' #{1} = {2}", field.Name.NonNull(), field.Index + 1, field_output_value.NonNull()), MessageSeverity.InfoNormal);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Builds a backslash-joined relative folder path from each field flagged as a subdirectory
        /// name, in field order. Empty components are left out. Any exception returns an empty
        /// string.
        /// </summary>
        internal static string BuildAdditionalFolderPath(Kfi kfi, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                List<string> path_components = new List<string>();
                foreach (KfiField field in kfi.Fields)
                {
                    if (field.UseFieldAsSubdirectoryName)
                    {
                        string path_component = document_kfi.Fields[field.Index].FieldValue.NonNull();
                        if (!string.IsNullOrEmpty(path_component))
                        {
                            if (field.IsDate)
                            {
                                DateTime dt;
                                // Date components are reformatted only when an output mask exists
                                // and the raw value parses with the field's input format;
                                // otherwise the raw text is kept.
                                if (
                                    !string.IsNullOrEmpty(GetFieldOutputDateMask(field)) && DateUtil.DateFromFormat(path_component, field.Format.NonNull(), out dt))
                                {
                                    // Validated date fields should be output in their assigned output date mask
                                    string formatted_date = dt.ToString(DateUtil.DateFormatToNative(DateUtil.InsertDateSeparatorsIntoFormat(GetFieldOutputDateMask(field), @"\/")));
                                    if (field.TruncateDirectoryNameAfter > 0)
                                    {
                                        // Truncation applies only to reformatted dates; a length
                                        // of 0 or less means no limit.
                                        formatted_date = formatted_date.Substring(0, Math.Min(formatted_date.Length, field.TruncateDirectoryNameAfter));
                                    }
                                    path_component = formatted_date;
                                }
                                path_component = ApplyFieldPrefixSuffix(field, path_component, replace_settings);
                                // Forward slashes become backslashes, so a slash in a date or
                                // prefix splits the component into nested folder levels.
                                path_component = path_component.Replace('/', '\\');
                                path_component = RemoveOutputCharactersFromField(path_component, field, replace_settings);
                            }
                            else
                            {
                                path_component = GetFieldOutputValue(field, document_kfi.Fields[field.Index], replace_settings);
                                // A numeric field with ranges is replaced by the name of the range
                                // containing it. With "1-100;101-200", the value 150 becomes
                                // "101-200". A value in no range, or one that is not an integer,
                                // yields an empty component and is left out.
                                if (field.IsNumeric && !string.IsNullOrEmpty(field.SubDirectoryRange))
                                {
                                    int num;
                                    bool found = false;
                                    if (int.TryParse(path_component, out num))
                                    {
                                        // Entries that do not split into exactly two parts on '-'
                                        // are ignored.
                                        foreach (string[] range in field.SubDirectoryRange?.Split(';').Select(r => r.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries)).Where(r => r.Length == 2))
                                        {
                                            int min, max;
                                            if (int.TryParse(range[0], out min) && int.TryParse(range[1], out max) && num >= min && num <= max)
                                            {
                                                path_component = string.Join("-", range);
                                                found = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (!found)
                                    {
                                        path_component = "";
                                    }
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(path_component))
                        {
                            path_components.Add(path_component);
                        }
                    }
                }
                // Trim affects only the ends of the joined path, not spaces inside components.
                return string.Join(@"\", path_components).Trim();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return "";
            }
        }

        /// <summary>
        /// Builds a file name from the listed fields, in the order given, followed by
        /// additional_text. Blank field values are skipped with a log message. The parts are joined
        /// with the KFI delimiter, invalid filename characters are removed and the result is
        /// trimmed. For example, "Invoice", "123" and "scan" with "_" give "Invoice_123_scan".
        /// </summary>
        internal static string BuildKfiFileName(int[] field_indexes, Kfi kfi, DocumentKfi document_kfi, string additional_text,
            ReplacePlaceholderSettings replace_settings, string file_description)
        {
            try
            {
                List<string> values = new List<string>();
                string filename_parts = "";
                // ArrayUtil.Length is used instead of .Length, so a null index array is handled
                // here and only additional_text can contribute.
                if (ArrayUtil.Length(field_indexes) > 0)
                {
                    foreach (int field_index in field_indexes)
                    {
                        string field_value = GetFieldOutputValueForFileName(kfi.Fields[field_index],
                            document_kfi.Fields[field_index], replace_settings);
                        if (!string.IsNullOrEmpty(field_value))
                        {
                            values.Add(field_value);
                        }
                        else
                        {
                            MireTo.DebugMessage("Not using blank field #" + (field_index + 1) + " '" + kfi.Fields[field_index].Name.NonNull() + "' as part of the " + file_description + " filename", MessageSeverity.InfoNormal);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(additional_text))
                {
                    values.Add(additional_text);
                }
                if (values.Count > 0)
                {
                    filename_parts = string.Join(kfi.OutputFileNameFieldDelimiter, values);
                    // Invalid characters are removed after joining, so a delimiter that is itself
                    // invalid disappears too.
                    filename_parts = PathUtil.RemoveInvalidFilenameChars(filename_parts);
                }
                return filename_parts.Trim();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return "";
            }
        }

        /// <summary>
        /// Returns the values written out for an OMR group. It uses the N/A values sized by the hit
        /// maximum when any member has an N/A value, or when the group can be ignored and is set to
        /// output N/A values. Otherwise it uses the member hit values.
        /// </summary>
        internal static List<string> GroupHitValues(Kfi kfi, KfiOmrGroup group, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings)
        {
            // output kfi field values should not be referenced from another kfi field
            if (replace_settings.UseFieldOutputValues)
            {
                // Cloned before the flag is switched off, as in FormatFieldOutputValue, so the
                // caller's settings are left unchanged.
                replace_settings = replace_settings.Clone();
                replace_settings.UseFieldOutputValues = false;
            }
            OutputFieldValueProvider output_field_value_provider = new OutputFieldValueProvider(kfi, document_kfi, replace_settings);
            // The member N/A check comes first; CanIgnoreGroup is only evaluated when no member
            // N/A values exist.
            if (MemberNAValues(kfi, group, document_kfi, replace_settings).Count > 0 ||
                (CanIgnoreGroup(kfi, @group, output_field_value_provider, replace_settings) && @group.ReplaceGroupOutputWithNAValues))
            {
                return MemberNAValuesByHitMax(kfi, group, document_kfi, replace_settings);
            }
            return MemberHitValues(kfi, group, document_kfi, replace_settings);
        }
    }
}
