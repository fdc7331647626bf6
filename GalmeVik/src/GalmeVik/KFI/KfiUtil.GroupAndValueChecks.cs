/*
 * Validates and prepares keyed field data for one document. It checks a field's value against an
 * ODBC lookup result, checks numeric text against a digit-count format, and checks groups of
 * fields for allowed hit counts and value sequences. It also imports field values from an index
 * file with an optional zone-exceptions list, decides whether fields must be revisited or skipped,
 * appends field values to PDF properties, and builds batch identifiers and route placeholder
 * settings. Most methods share the per-document DocumentKfi reached through ILiveFieldInfo: they
 * write ErrorMessage, ValidationError, IsProcessed and group HasError flags that later steps read.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;
using System.Threading.Tasks;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using AppContext = GalmeVik.Common.AppContext;


namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        /// <summary>
        /// Builds the lookup settings for the field and runs the lookup only when the resolved SQL
        /// differs from the query cached on the document field. It then compares the cached first
        /// result with the user's trimmed value, ignoring case. It returns true on a match, or when
        /// substitution text is enabled, in which case the field value is replaced and
        /// ValidationError is cleared. Otherwise ValidationError is set. Every path marks the field
        /// as processed.
        /// </summary>
        private static bool ValidateFieldValueWithOdbc(KfiField field, ILiveFieldInfo field_info, AppContext context, ReplacePlaceholderSettings replace_settings)
        {
            OdbcLookupSettings odbc_settings = KfiOdbc.CreateFieldOdbcValidationSettings(field, true, replace_settings);
            // field.Index is used directly as the position in the document's field list, so the
            // KFI field list and the document field list must stay parallel.
            DocumentKfiField dkfi_field = field_info.DocumentKfi.Fields[field.Index];

            // Check if the OdbcValidationQuery has changed
            if (odbc_settings.SqlStatement != dkfi_field.OdbcValidationQuery)
            {
                // The lookup receives the field's current value, with null treated as empty, and
                // the result is disposed when the block ends.
                using (var odbc_result = ExecuteFieldOdbcLookupReturningPlaceholders(odbc_settings, field, field_info.FieldValue(field.Index).NonNull(), "", context, replace_settings))
                {
                    // The SQL is cached before the rows are inspected. After a successful lookup,
                    // a later call with unchanged SQL skips the query and reuses the stored
                    // result. The failure paths below reset the cache so that the next call
                    // queries again.
                    dkfi_field.OdbcValidationQuery = odbc_settings.SqlStatement;

                    // Only the first flattened result is kept, trimmed; any further rows are
                    // ignored.
                    if (odbc_result.RowsAffected > 0)
                        dkfi_field.OdbcValidationQueryResult = odbc_result.FlattenedResults.First().Trim();
                    else // zero results returned
                    {
                        if (field.EnableOdbcValidationErrorSubstitutionText)
                        {
                            dkfi_field.ErrorMessage = "ODBC Validation Lookup Failed. 0 Rows Found, Using Substitution Value Instead";
                            // The substitution text has its placeholders replaced and is then
                            // written as an automatic value, so the field passes even though
                            // nothing was found.
                            field_info.AutomaticFieldValue(field.Index, ReplacePlaceholders(field.OdbcValidationErrorSubstitutionText.NonNull(), replace_settings));
                            dkfi_field.ValidationError = false;
                        }
                        else
                        {
                            dkfi_field.ErrorMessage = "ODBC Validation Lookup Failed. 0 Rows Found";
                            dkfi_field.ValidationError = true;
                        }

                        MireTo.DebugMessage(dkfi_field.ErrorMessage, MessageSeverity.InfoDetail);

                        // A configured fail message overrides the built-in text only after that
                        // text has been logged, and it does so even when substitution is enabled.
                        if (!string.IsNullOrWhiteSpace(field.ValidateOdbcFailMessage))
                            dkfi_field.ErrorMessage = ReplacePlaceholders(field.ValidateOdbcFailMessage, replace_settings).Trim();

                        // Clearing both the cached query and the result forces a fresh lookup on
                        // the next call, even if the SQL has not changed.
                        dkfi_field.OdbcValidationQuery = "";
                        dkfi_field.OdbcValidationQueryResult = null;
                        dkfi_field.IsProcessed = true;
                        // On zero rows this returns true only in the substitution case.
                        return !dkfi_field.ValidationError;
                    }
                }
            }

            // Compare user value (case insensitive)
            string user_field_value = field_info.FieldValue(field.Index).NonNull().Trim();

            // When the lookup was skipped, the comparison uses the result cached by the earlier
            // call. For example, a cached "ACME Ltd" and a user value of "acme ltd " match after
            // trimming and case folding.
            if (string.Equals(dkfi_field.OdbcValidationQueryResult, user_field_value, StringComparison.CurrentCultureIgnoreCase))
            {
                MireTo.DebugMessage("ODBC validation lookup was successful", MessageSeverity.InfoDetail);
                dkfi_field.ErrorMessage = "";
                dkfi_field.IsProcessed = true;
                return true;
            }

            // set error message based if substituted error text has been supplied
            if (field.EnableOdbcValidationErrorSubstitutionText)
            {
                // In this mismatch path, substitution takes precedence: ValidateOdbcFailMessage is
                // consulted only when substitution is disabled.
                dkfi_field.ErrorMessage = "ODBC Validation Lookup Failed. Searched for = '" + user_field_value + "', Returned value = '" + dkfi_field.OdbcValidationQueryResult + ", Using Substitution Value Instead";
                field_info.AutomaticFieldValue(field.Index, ReplacePlaceholders(field.OdbcValidationErrorSubstitutionText.NonNull(), replace_settings));
                dkfi_field.ValidationError = false;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(field.ValidateOdbcFailMessage))
                {
                    dkfi_field.ErrorMessage = ReplacePlaceholders(field.ValidateOdbcFailMessage, replace_settings).Trim();
                }
                else
                {
                    dkfi_field.ErrorMessage = "ODBC Validation Lookup Failed. Searched for = '" + user_field_value + "', Returned value = '" + dkfi_field.OdbcValidationQueryResult + "'";
                }
                dkfi_field.ValidationError = true;
            }

            MireTo.DebugMessage(dkfi_field.ErrorMessage, MessageSeverity.InfoDetail);
            // As in the zero-row path, the cache is cleared so that a corrected value triggers a
            // new query.
            dkfi_field.OdbcValidationQuery = "";
            dkfi_field.OdbcValidationQueryResult = null;
            dkfi_field.IsProcessed = true;
            return !dkfi_field.ValidationError;
        }

        /// <summary>
        /// Splits both the text and the format on the separator. The text must have no more parts
        /// than the format, and each part must be no longer than the matching format part. Each
        /// non-empty part must also pass isPositiveInt64. The format's characters are only counted,
        /// never read. Examples: "12.5" against "999.99" passes (2≤3 and 1≤2), "1234" against
        /// "999.99" fails (4&gt;3), and "1.2.3" fails because it has three parts against two. Empty
        /// parts pass, so ".5" fits "9.9".
        /// </summary>
        internal static bool NumericMatchesFormat(string numeric_text, string numeric_format, string numeric_separator = ".", bool allow_signed = true)
        {
            // The format "99:99" accepts any text without further checks.
            if (numeric_format == "99:99")
                return true;

            if (allow_signed)
            {
                // Only one leading sign is stripped from each string, so "-12" is measured as "12"
                // against the format.
                numeric_text = Regex.Replace(numeric_text, "^[+-]", "");
                numeric_format = Regex.Replace(numeric_format, "^[+-]", "");
            }

            string[] numeric_data = numeric_text.Split(new string[] { numeric_separator }, StringSplitOptions.None);
            string[] format_data = numeric_format.Split(new string[] { numeric_separator }, StringSplitOptions.None);
            
            if (ArrayUtil.Length(numeric_data) <= ArrayUtil.Length(format_data))
            {
                for (int i = 0; i < ArrayUtil.Length(numeric_data); i++)
                {
                    // && binds tighter than ||, so a part fails when it is too long, or when it is
                    // non-empty and not a positive integer.
                    if (numeric_data[i].Length > format_data[i].Length || !string.IsNullOrEmpty(numeric_data[i]) && !CommonFunctions.isPositiveInt64(numeric_data[i]))
                        return false;
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Checks groups in order and stops at the first one that fails. It reports that group's
        /// zero-based position and the field index chosen by GroupIsValid. Both out values stay -1
        /// when every group passes. Because it stops early, groups after the failing one are not
        /// evaluated, and their HasError flags are left as they were.
        /// </summary>
        internal static bool GroupsAreValid(Kfi kfi, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, bool is_routing, out int group_with_error, out int field_with_error)
        {
            group_with_error = field_with_error = -1;
            
            int index = -1;
            foreach (KfiOmrGroup kg in kfi.OmrGroups)
            {
                index++;
                if (!GroupIsValid(kfi, kg, index, field_info, replace_settings, is_routing, out field_with_error))
                {
                    group_with_error = index;
                    return false;                    
                }
            }

            return true;
        }

        /// <summary>
        /// Counts hits and not-applicable marks across the group's members. It returns true at once
        /// when the group has no members, can be ignored, or has every member marked not
        /// applicable. A partial not-applicable state fails. Otherwise the hit count must be in the
        /// valid-hits list, and for value validation the values must form a gapless 1..n run.
        /// Errors are waived when every member is currently ignored. In routing mode a failure
        /// returns false without a message. In operator mode the message is placed on the first or
        /// last member, and the group's HasError flag may be set.
        /// </summary>
        internal static bool GroupIsValid(Kfi kfi, KfiOmrGroup group, int group_index, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, bool is_routing, out int field_with_error)
        {
            field_with_error = -1;
            // One value provider is shared by the group-ignore and field-ignore checks below.
            var value_provider = new FieldValueProvider(field_info);

            // Clear any existing error flags
            bool remove_error_flag = false;
            // In operator mode the group's HasError flag is cleared before validation. Its old
            // value is remembered because it later decides whether a hit-count error is attached
            // to the last member or the first.
            if (!is_routing)
            {
                remove_error_flag = field_info.DocumentKfi.Groups[group_index].HasError;
                if (remove_error_flag)
                    field_info.DocumentKfi.Groups[group_index].HasError = false;
            }

            // Do nothing and return true if the KFI group has no members
            if (group.Members?.Any() == true)
            {
                // Check to see if the group can be ignored first
                if (CanIgnoreGroup(kfi, group, value_provider, replace_settings))
                    return true;

                // Members are stored one-based and are converted here to zero-based field indexes.
                List<int> group_members = group.Members?.Select(m => m - 1).ToList();
                int hit_count = 0;
                int na_count = 0;
                List<int> field_value_totals = new List<int>();

                foreach (int field_index in group_members)
                {
                    bool is_hit = false;
                    var kf = kfi.Fields[field_index];

                    switch (kf.RecognitionType)
                    {
                        case RecognitionTypes.KFIOMR:
                            // An OMR member is a hit when its value equals HitValue, with null
                            // treated as empty on both sides.
                            if (field_info.FieldValue(field_index).NonNull() == kf.HitValue.NonNull())
                            {
                                is_hit = true;
                                hit_count++;
                            }

                            // Not-applicable is counted only when an NA value is configured, so an
                            // empty field never matches an empty NAValue.
                            if (field_info.FieldValue(field_index).NonNull() == kf.NAValue.NonNull()
                                && !string.IsNullOrEmpty(kf.NAValue))
                            {
                                na_count++;
                            }
                            break;
                        default:
                            // Any other recognition type counts as a hit whenever its value is
                            // non-empty.
                            if (!string.IsNullOrEmpty(field_info.FieldValue(field_index)))
                            {
                                is_hit = true;
                                hit_count++;
                            }
                            break;
                    }

                    if (is_hit && group.ValueValidation == GroupValueValidations.Numeric)
                    {
                        // Builds a tally in which entry k-1 counts the hit members whose value is
                        // k, growing the list with zeros as needed. Values 1,2,2 give [1,2], and
                        // values 1,3 give [1,0,1]. Values that are zero, negative or not numeric
                        // convert to 0 or less and are not tallied.
                        int numeric_value = CommonFunctions.ForceConvertToInt32(field_info.FieldValue(field_index), 0);
                        if (numeric_value > 0)
                        {
                            if (numeric_value > field_value_totals.Count)
                                field_value_totals.AddRange(Enumerable.Repeat(0, numeric_value - field_value_totals.Count));
                            field_value_totals[numeric_value - 1]++;
                        }
                    }
                }

                // If every member is marked not applicable, the group is accepted regardless of
                // its hits.
                if (na_count == group.Members.Count)
                {
                    MireTo.DebugMessage("Not Applicable has been detected for this group" + group.GetNameOrDefault(group_index, kfi), MessageSeverity.InfoDetail);
                    return true;
                }

                // If some members are not applicable but not all, the group fails. In routing mode
                // the error goes to the first member; in operator mode it goes to the last.
                if (na_count > 0)
                {
                    if (is_routing)
                        field_with_error = group_members.First();
                    else
                        field_with_error = group_members.Last();

                    field_info.DocumentKfi.Fields[field_with_error].ErrorMessage = "Only one of the group members has been marked as not applicable in this group " + group.GetNameOrDefault(group_index, kfi);
                    return false;
                }

                bool group_invalid = false;
                // When the hit count is allowed and value validation is on, the tally must have
                // exactly hit_count entries with no zeros. Three hits with values 1,2,3 give
                // [1,1,1] and pass. Values 1,1,2 give [2,1], whose length is not 3, so they fail.
                // For validations other than Numeric the tally stays empty, so only a hit count of
                // 0 can pass.
                if (group.ValidHitsArray(kfi).Contains(hit_count) && group.ValueValidation != GroupValueValidations.None)
                {
                    if (hit_count == field_value_totals.Count)
                        group_invalid = field_value_totals.Contains(0);
                    else
                        group_invalid = true;
                }

                // Determine if there is a hit count error
                if (!group.ValidHitsArray(kfi).Contains(hit_count) || group_invalid)
                {
                    // The error is waived only when each member supports a miss value, has an
                    // ignore action, and is ignored under its actual state.
                    int fields_ignored = 0;

                    foreach (int field_index in group_members)
                    {
                        var kf = kfi.Fields[field_index];
                        if (FieldSupportsMissValue(kf) && FieldHasIgnoreAction(kfi, kf)
                            && IgnoreField(kfi, kf, value_provider, replace_settings, FieldProcessAs.ActualState))
                        {
                            fields_ignored++;
                        }
                    }

                    if (fields_ignored >= group_members.Count)
                    {
                        // Ignore the group error                        
                    }
                    else if (is_routing)
                        return false;
                    else
                    {
                        // KFI is in operator input mode

                        bool group_is_confirmed = group.ConfirmHitsArray().Contains(hit_count);

                        // In operator mode, a hit count listed in ConfirmHitsArray passes once the
                        // document group's HitsConfirmed flag is set, provided the values are not
                        // invalid. This holds even if that count is missing from the valid-hits
                        // list.
                        if (!group_is_confirmed || !field_info.DocumentKfi.Groups[group_index].HitsConfirmed || group_invalid)
                        {
                            // A confirmable count that is still unconfirmed puts its message on
                            // the last member and does not set the group's HasError flag.
                            if (group_is_confirmed && !group_invalid)
                            {
                                // Set the error message to be attached to the last field
                                field_with_error = group_members.Last();
                                field_info.DocumentKfi.Fields[field_with_error].ErrorMessage = "A hit count of " + hit_count + " must be confirmed for this group " + group.GetNameOrDefault(group_index, kfi);
                            }
                            else
                            {
                                // Set the error message to be attached to the first field which will be marked as the group header
                                field_info.DocumentKfi.Groups[group_index].HasError = true;
                                // If the flag was set before this check, the error moves to the
                                // last member; otherwise it goes to the first member, which marks
                                // the group header.
                                if (remove_error_flag)
                                    field_with_error = group_members.Last();
                                else
                                    field_with_error = group_members.First();

                                if (group_invalid)
                                {
                                    if (group.ValueValidation == GroupValueValidations.Numeric)
                                        field_info.DocumentKfi.Fields[field_with_error].ErrorMessage = "A valid numeric range starting at 1 is required for group " + group.GetNameOrDefault(group_index, kfi);
                                }
                                else
                                    field_info.DocumentKfi.Fields[field_with_error].ErrorMessage = "A hit count of " + hit_count + " is invalid for group " + group.GetNameOrDefault(group_index, kfi) + " - valid hit counts are " + group.GetValidHitsOrDefault(kfi).NonNull();
                            }

                            // Returning here leaves field_with_error pointing at the member that
                            // carries the message.
                            return false;
                        }
                    }
                }
            }

            // This point is reached when the group has no members, has an acceptable hit count, or
            // has its error waived by ignored fields.
            return true;
        }
        internal static bool FieldSupportsMissValue(KfiField field)
        {
            // Only these five recognition types can report a missing value; every other type
            // returns false.
            return (field.RecognitionType == RecognitionTypes.BAR
                    || field.RecognitionType == RecognitionTypes.ICR
                    || field.RecognitionType == RecognitionTypes.OCR
                    || field.RecognitionType == RecognitionTypes.KFIOMR
                    || field.RecognitionType == RecognitionTypes.MICR);
        }

        /// <summary>
        /// For sources other than manual entry, this loads the index file from the batch's workflow
        /// path and waits briefly for it to appear. It copies values into each field that has a
        /// configured file position, and it can flag zone-exception fields. It returns true only
        /// when the file is found and read. Manual entry, a missing file and any exception all
        /// return false, and exceptions are logged rather than thrown.
        /// </summary>
        internal static bool ImportExistingFieldValues(DocumentBatch batch, SourceType input_source, Kfi kfi, string delimiter, ILiveFieldInfo field_info, bool is_routing, bool import_zone_exceptions = false, int max_retries = 2)
        {
            try
            {
                // The flag is reset on every call so that it reflects only this import's
                // zone-exceptions list.
                field_info.DocumentKfi.SearchingForProblemFields = false;

                if (input_source != SourceType.MANUAL_ENTRY)
                {
                    var import_reader = new IndexFileReader();
                    import_reader.CsvDelimiter = delimiter;
                    IndexFileType type = KfiUtil.SourceToIndexFileType(input_source, kfi);

                    // Load runs before the existence check, and the path it resolves is the one
                    // polled below.
                    import_reader.Load(batch.IndexWorkflowPath, type);
                    if (input_source == SourceType.IMAGE_AND_TXTINDEX)
                        import_reader.ZoneCount = kfi.Fields.Count;

                    // Check if import reader file exists and wait for a few attempts if it could be in the process of being written
                    for (int i = 0; i < max_retries && !File.Exists(import_reader.Path); i++)
                        Task.Delay(300).Wait();

                    // With the default max_retries of 2, the wait is at most about 600 ms, as two
                    // blocking 300 ms delays on the calling thread.
                    if (File.Exists(import_reader.Path))
                    {
                        List<int> problem_fields_ze_0 = new List<int>();

                        // If there is a problem fields file, then import it to field exceptions
                        if (import_zone_exceptions && File.Exists(batch.ZoneExceptionsWorkflowPath.NonNull()))
                        {
                            // Only the first line is read, split on commas, and each entry is a
                            // one-based field number. For example, "2,5" flags the fields at
                            // indexes 1 and 4. An empty file makes First() throw, which the outer
                            // catch turns into false.
                            string[] problem_fields = File.ReadLines(batch.ZoneExceptionsWorkflowPath, Encoding.Default).First().Split(new char[] { ',' });
                            // If any entry is not an integer, the whole list is rejected with a
                            // warning, and the import continues without zone exceptions.
                            if (problem_fields.All(f => CommonFunctions.isInt32(f)))
                            {
                                problem_fields_ze_0 = problem_fields.Select(f => int.Parse(f) - 1).ToList();
                                field_info.DocumentKfi.SearchingForProblemFields = true;
                            }
                            else
                            {
                                MireTo.LogWarningAndShowUser("Zone exceptions file format is not valid for file '" + batch.ZoneExceptionsWorkflowPath.NonNull() + "'", ApplicationInstance.ApplicationInstanceName + " - Invalid ZE File");
                            }
                        }

                        List<bool> field_exception_states = new List<bool>();
                        if (problem_fields_ze_0.Count > 0)
                        {
                            // One flag is kept per KFI field. A number outside 1..field count
                            // throws when indexed and ends the import with false.
                            field_exception_states.AddRange(Enumerable.Repeat(false, kfi.Fields.Count));
                            problem_fields_ze_0.ForEach(f => { field_exception_states[f] = true; });
                        }

                        // initialise fields from import only if they have been configured to do so by having the column/csvindex set
                        foreach (KfiField kf in kfi.Fields)
                        {
                            // Fields with no configured position in this source keep their current
                            // value.
                            if (!string.IsNullOrEmpty(kf.PositionInFile(kfi, input_source)))
                            {
                                field_info.AutomaticFieldValue(kf.Index, import_reader.Item(kf.PositionInFile(kfi, input_source)));
                            }
                            // Flagged fields are marked both as zone exceptions and as validation
                            // errors, whether or not a value was imported for them.
                            if (field_exception_states.Count > 0 && field_exception_states[kf.Index])
                            {
                                field_info.DocumentKfi.Fields[kf.Index].ImportZoneException = true;
                                field_info.DocumentKfi.Fields[kf.Index].ValidationError = true;
                            }
                        }

                        return true;
                    }
                    else
                    {
                        // With auto-reroute in operator mode, a missing file is recorded on the
                        // document without warning the user.
                        if (kfi.AutoRerouteExceptions && !is_routing)
                        {
                            field_info.DocumentKfi.IndexFileImportException = true;
                        }
                        else if (input_source == SourceType.IMAGE_AND_TXTINDEX)
                            MireTo.LogWarningAndShowUser("Missing 'Verify Txt' import file:\n" + import_reader.Path + "\n\nThe current settings are configured to import an image and a KFI index text file,\nbut it has only found an image to import.", ApplicationInstance.ApplicationInstanceName);
                        else
                            MireTo.LogWarningAndShowUser("Missing index import file - " + import_reader.Path, ApplicationInstance.ApplicationInstanceName);
                    }

                    // A missing file returns false after flagging or warning.
                    return false;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            // Manual entry and caught exceptions both end here.
            return false;

        }

        /// <summary>
        /// Returns the threshold configured for the field's recognition type. Types without a
        /// threshold, such as BAR or KFIOMR, get 0.
        /// </summary>
        internal static int RecognitionConfidenceThreshold(KfiField field_settings)
        {
            if (field_settings.RecognitionType == RecognitionTypes.OCR)
                return field_settings.OcrConfidenceThreshold;
            else if (field_settings.RecognitionType == RecognitionTypes.ICR)
                return field_settings.IcrConfidenceThreshold;
            else if (field_settings.RecognitionType == RecognitionTypes.MICR)
                return field_settings.MicrConfidenceThreshold;
            else if (field_settings.RecognitionType == RecognitionTypes.DISCOVERY)
                return field_settings.DiscoveryConfidenceThreshold;
            return 0;
        }

        /// <summary>
        /// For a processed field with an ignore action, checks whether any target of that action
        /// supports a miss value. If one does and the field no longer qualifies to be ignored under
        /// its current values, IsProcessed is reset so that the field is visited again. Nothing is
        /// done during discovery recognition. The method returns false only when an exception is
        /// caught.
        /// </summary>
        internal static bool RecheckIgnoreStatus(Kfi kfi, KfiField current_field, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, int input_document_page_count, bool discovery_recognition)
        {
            try
            {
                if (FieldHasIgnoreAction(kfi, current_field) && field_info.DocumentKfi.Fields[current_field.Index].IsProcessed && !discovery_recognition)
                {
                    // check if the current field used to ignore this and direct to a field that supports missing value capability
                    var pa_evaluator = new ProcessActionEvaluator(kfi, current_field);
                    var target_field_indices = pa_evaluator.FieldReferences(FieldProcessActionTypes.IgnoreField);
                    var value_provider = new FieldValueProvider(field_info);

                    bool requires_recheck = false;
                    foreach (int ti in target_field_indices)
                    {
                        if (KfiUtil.FieldSupportsMissValue(kfi.Fields[ti]))
                        {
                            requires_recheck = true;
                            break;
                        }
                    }

                    if (requires_recheck && !CanIgnoreField(kfi, current_field, value_provider, replace_settings, input_document_page_count, false, FieldProcessAs.ActualState))
                    {
                        field_info.DocumentKfi.Fields[current_field.Index].IsProcessed = false;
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

        internal static bool ApplyFieldValueToPdfProperty(KfiField kfi_field, DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings, PdfProperties pdf_properties)
        {
            try
            {
                // UseAsPartOfPdfProperty is a flags value, so one field can feed several
                // properties at once.
                if (kfi_field.UseAsPartOfPdfProperty != KfiPdfPropertyTargets.None)
                {
                    DocumentKfiField dkf = document_kfi.Fields[kfi_field.Index];
                    // Each selected property gets a space and the field's output value appended,
                    // so repeated calls accumulate. For example, Keywords "inv" plus the value
                    // "42" becomes "inv 42", while an empty or null Keywords becomes " 42".
                    string field_value = GetFieldOutputValue(kfi_field, dkf, replace_settings);

                    if ((kfi_field.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.Keywords) == KfiPdfPropertyTargets.Keywords)
                        pdf_properties.Keywords = pdf_properties.Keywords + " " + field_value;
                    if ((kfi_field.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.Bookmarks) == KfiPdfPropertyTargets.Bookmarks)
                        pdf_properties.Bookmarks = pdf_properties.Bookmarks + " " + field_value;
                    if ((kfi_field.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.Author) == KfiPdfPropertyTargets.Author)
                        pdf_properties.Author = pdf_properties.Author + " " + field_value;
                    if ((kfi_field.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.Title) == KfiPdfPropertyTargets.Title)
                        pdf_properties.Title = pdf_properties.Title + " " + field_value;
                    if ((kfi_field.UseAsPartOfPdfProperty & KfiPdfPropertyTargets.Subject) == KfiPdfPropertyTargets.Subject)
                        pdf_properties.Subject = pdf_properties.Subject + " " + field_value;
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
        /// Auto-advance applies only when zone exceptions were not imported, when skipping to
        /// problem fields, or when the document was submitted before its last field. In that case
        /// it advances past an unprocessed field marked to auto-move, or past a processed field
        /// that is hidden while not all fields are shown.
        /// </summary>
        internal static bool CanAutoMoveToNextField(Kfi kfi, KfiField field, bool field_is_processed, bool import_zone_exceptions, bool skip_to_problem_fields, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings)
        {
            if (!import_zone_exceptions || skip_to_problem_fields || field_info.DocumentKfi.SubmittedBeforeLastField)
            {
                if (!field_is_processed && FieldAutoMovesToNextField(field, field_info.DocumentKfi))
                    return true;

                if (field_is_processed && !field_info.DocumentKfi.ShowAllFields && FieldIsHidden(kfi, field, new FieldValueProvider(field_info), replace_settings, FieldProcessAs.ActualState))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The prefix comes from the Job when one is set, otherwise from the Route, otherwise from
        /// the user settings. When a Job is set but does not use incrementing names, the Route is
        /// not consulted and the user prefix is used.
        /// </summary>
        internal static string GetCurrentBatchPrefix(ReplacePlaceholderSettings replace_settings, UserSettings user_settings)
        {
            try
            {
                if (replace_settings.Job != null)
                {
                    if (replace_settings.Job.BatchIdentifierSource == BatchIdentifierSources.BatchNameIncrementing)
                    {
                        return ReplacePlaceholders(replace_settings.Job.BatchPrefix, replace_settings);
                    }
                }
                else if (replace_settings.Route != null)
                {
                    if (replace_settings.Route.BatchIdentifierSource == BatchIdentifierSources.BatchNameIncrementing)
                    {
                        return ReplacePlaceholders(replace_settings.Route.BatchPrefix, replace_settings);
                    }
                }

                return ReplacePlaceholders(user_settings.BatchPrefix, replace_settings);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return "";
            }
        }

        /// <summary>
        /// Uses the same Job, then Route, then user-settings precedence as the prefix, applied to
        /// the incrementing suffix.
        /// </summary>
        internal static string GetCurrentBatchIncrementingSuffix(ReplacePlaceholderSettings replace_settings, UserSettings user_settings)
        {
            try
            {
                if (replace_settings.Job != null)
                {
                    if (replace_settings.Job.BatchIdentifierSource == BatchIdentifierSources.BatchNameIncrementing)
                    {
                        return ReplacePlaceholders(replace_settings.Job.IncrementingBatchSuffix, replace_settings);
                    }
                }
                else if (replace_settings.Route != null)
                {
                    if (replace_settings.Route.BatchIdentifierSource == BatchIdentifierSources.BatchNameIncrementing)
                    {
                        return ReplacePlaceholders(replace_settings.Route.IncrementingBatchSuffix, replace_settings);
                    }
                }

                return ReplacePlaceholders(user_settings.IncrementingBatchSuffix, replace_settings);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return "";
            }
        }

        internal static string GetCurrentBatchId(ReplacePlaceholderSettings replace_settings, UserSettings user_settings)
        {
            // Each part falls back to "" on its own exception, so for example a prefix of "SCAN-"
            // with a failing suffix yields just "SCAN-".
            return KfiUtil.GetCurrentBatchPrefix(replace_settings, user_settings) + KfiUtil.GetCurrentBatchIncrementingSuffix(replace_settings, user_settings);
        }

        internal static bool JobHasKfiExceptions(Job job, DocumentKfi document_kfi)
        {
            // With a valid KFI, a null document KFI counts as having exceptions. A job without a
            // valid KFI never reports any.
            if (JobHasValidKfi(job))
                return document_kfi?.Fields.HasExceptions ?? true;

            return false;
        }

        internal static ReplacePlaceholderSettings GetRouteReplaceSettings(Route route, bool allow_kfi, Kfi kfi, AppContext context)
        {
            // A fresh settings object is built on each call, and DateTime.Now is captured once as
            // the processing time.
            ReplacePlaceholderSettings replace_settings = new ReplacePlaceholderSettings(context);

            if (allow_kfi) // don't allow routes to access KFI fields for placeholder substitution
            {
                // KFI fields are exposed only for these two routing types, even when allow_kfi is
                // true.
                if (route.RoutingType == RoutingModes.RouteKfiAndInterfaceFile || route.RoutingType == RoutingModes.RouteOdbcLookup)
                    replace_settings.Kfi = kfi;
            }

            replace_settings.Route = route;
            replace_settings.ProcessedDateTime = DateTime.Now;
            return replace_settings;
        }
    }
}
