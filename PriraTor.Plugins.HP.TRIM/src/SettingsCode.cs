/*
 * Builds the option objects used for record creation from job settings plus caller values,
 * converts upload field descriptions between the UploadTargetField and UploadFieldInfo shapes, and
 * expands placeholders in text. GetCreateRecordOptions nests the result of
 * GetApplyRecordNotesOptions, and ConvertUploadFields applies ConvertUploadTargetField to each
 * field. ReplacePlaceholders passes system and field tokens to the legacy plugin code and fills
 * three named tokens from its own arguments.
 */
using System;
using PriraTor.Interfaces;
using PriraTor.Plugins.HP.TRIM.Interfaces;

namespace PriraTor.Plugins.HP.TRIM
{
    class SettingsCode
    {
        /// <summary>
        /// The parent record values and the OCR outcome come from the caller; every other option is
        /// copied unchanged from job_settings.
        /// </summary>
        internal static CreateRecordOptions GetCreateRecordOptions(ITrimJobSettings job_settings, int parent_record_uri, RelationshipType parent_relationship, bool galvelor_ocr_was_performed, string galvelor_ocr_text)
        {
            return new CreateRecordOptions
            {
                ParentRecordUri = parent_record_uri,
                ParentRelationship = parent_relationship,
                DefaultContainer = job_settings.DefaultContainer,
                DefaultTitle = job_settings.DefaultTitle,
                InField = job_settings.InField,
                UseValue = job_settings.UseValue,
                InheritSDFValues = job_settings.InheritSDFValues,
                InheritUDFValues = job_settings.InheritUDFValues,
                MakeRecord = job_settings.MakeRecord,
                RecordType = job_settings.RecordType,
                RecordNotesOptions = GetApplyRecordNotesOptions(job_settings, galvelor_ocr_was_performed, galvelor_ocr_text),
                DefaultTitleToFileName = job_settings.DefaultTitleToFileName,
            };
        }

        /// <summary>
        /// The OCR text and flag come from the caller and the notes settings from the job, so the
        /// same job settings can give different notes for each document.
        /// </summary>
        internal static ApplyRecordNotesOptions GetApplyRecordNotesOptions(ITrimJobSettings job_settings, bool galvelor_ocr_was_performed, string galvelor_ocr_text)
        {
            return new ApplyRecordNotesOptions
            {
                GalvelorOcrText = galvelor_ocr_text,
                GalvelorOcrWasPerformed = galvelor_ocr_was_performed,
                NotesAttribute = job_settings.NotesAttribute,
                NotesMessage = job_settings.NotesMessage,
                OverWriteOcrText = job_settings.OverWriteOcrText,
                RemoveCRLF = job_settings.RemoveCRLF,
                UseOcrFile = job_settings.UseOcrFile,
            };
        }
        // translate between an interface that exposes a simple array of the fields to be indexed, but 
        // we don't want to assume the plugins on the other side are exactly the same version
        internal static UploadFieldInfo ConvertUploadTargetField(UploadTargetField field)
        {
            // The field's isCustomLookup is not read here, while ConverUploadFieldInfo does fill
            // it from IsCustomLookup. The other eight values are copied as they are.
            return new UploadFieldInfo
            {
                FieldName = field.FieldName,
                FieldTypes = field.FieldTypes,
                SelectedType = field.SelectedType,
                isUserCustom = field.isUserCustom,
                isIgnored = field.isIgnored,
                Value = field.Value,
                SystemMaxLength = field.SystemMaxLength,
                UserMaxLengthDefault = field.UserMaxLengthDefault
            };
        }

        internal static UploadTargetField ConverUploadFieldInfo(UploadFieldInfo field_info)
        {
            return new UploadTargetField
            {
                FieldName = field_info.FieldName,
                FieldTypes = field_info.FieldTypes,
                SelectedType = field_info.SelectedType,
                isCustomLookup = field_info.IsCustomLookup,
                isUserCustom = field_info.isUserCustom,
                isIgnored = field_info.isIgnored,
                Value = field_info.Value,
                SystemMaxLength = field_info.SystemMaxLength,
                UserMaxLengthDefault = field_info.UserMaxLengthDefault
            };
        }

        /// <summary>
        /// A null array gives an empty dictionary; otherwise each field is converted and added in
        /// array order.
        /// </summary>
        internal static IUploadFieldDictionary ConvertUploadFields(UploadTargetField[] fields)
        {
            IUploadFieldDictionary retval = new UploadFieldDictionary_Class(); ;
            if (fields != null)
            {
                foreach (UploadTargetField field in fields)
                {
                    UploadFieldInfo field_info = ConvertUploadTargetField(field);
                    retval.Add(field_info);
                }
            }
            return retval;
        }

        /// <summary>
        /// Null or empty input is returned as is. Any exception during replacement returns the
        /// original input, which discards any partial replacements.
        /// </summary>
        internal static string ReplacePlaceholders(ILogging debug_log, ILegacyPluginCode legacy_plugin_code, string input_value, string container_reference = "", string record_type = "", string trim_user="")
        {
            string results = input_value;
            try
            {
                if (!String.IsNullOrEmpty(results))
                {
                    // The caller may pass us part of the container, like ContainerNumber: ContainerTitle
                    // This will not match in the placeholder pattern test, so we need to look for substring
                    if (container_reference.Contains(": "))
                    {
                        // Keeps only the text before the first ": ". For example, "C-12: Finance"
                        // becomes "C-12".
                        string[] parts = container_reference.Split(new string[] { ": " }, System.StringSplitOptions.None);
                        container_reference = parts[0];
                    }
                    debug_log.LogPluginMessage("Finding and replacing system placeholders", PluginDebugLevel.Verbose);
                    // Matches tokens such as <<S12>> or <<S12:x>>: the letter, then digits, then
                    // anything up to >>. The match is case-sensitive, and each match is replaced
                    // with whatever the legacy code returns for it.
                    results = System.Text.RegularExpressions.Regex.Replace(results, @"<<S\d+[^>]*>>", (match) =>
                    {
                        return legacy_plugin_code.ReplaceSystemPlaceholders(match.Value);
                    });
                    debug_log.LogPluginMessage("Finding and replacing field placeholders", PluginDebugLevel.Verbose);
                    // Field tokens such as <<F3>> go through the same ReplaceSystemPlaceholders
                    // call as system tokens.
                    results = System.Text.RegularExpressions.Regex.Replace(results, @"<<F\d+[^>]*>>", (match) =>
                    {
                        return legacy_plugin_code.ReplaceSystemPlaceholders(match.Value);
                    });
                    // These three replacements run after the legacy ones, so a named token
                    // produced by those is still expanded. Matching ignores case, and each
                    // evaluator inserts its value literally, so a $ in the value is not read as a
                    // group reference.
                    results = System.Text.RegularExpressions.Regex.Replace(results, @"<<TRIMUSER>>", match => trim_user, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    results = System.Text.RegularExpressions.Regex.Replace(results, @"<<CONTAINER>>", match => container_reference, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    results = System.Text.RegularExpressions.Regex.Replace(results, @"<<RECORD_TYPE>>", match => record_type, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                }
            }
            catch (Exception ex)
            {
                debug_log.LogPluginMessage("ReplacePlaceholders Exception: " + ex.Message, PluginDebugLevel.Normal);
                results = input_value;
            }
            return results;
        }
    }
}
