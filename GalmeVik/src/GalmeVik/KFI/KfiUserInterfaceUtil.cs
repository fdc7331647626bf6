/*
 * Manages the visible state of a KFI field panel. This covers which field controls show, how
 * recognition confidence is highlighted, how each field's starting value is built (defaults, ODBC
 * or plugin lookups, retained values, barcodes, sequence numbers, variables), field captions,
 * combo-box typing and the panel layout. Visibility always passes through CanFieldBeShown, which
 * combines KfiUtil's hidden-field rule with the DocumentKfi's ShowAllFields and per-field
 * OverrideVisibility flags, and then through SetFieldControlVisible. Field values are written
 * through ILiveFieldInfo, and per-field flags such as ValidationError, NeedsValidation,
 * IsInitialised and SelectedRow are kept on context.DocumentKfi. Most entry points catch every
 * exception, hand it to MireTo.DebugError and return false or nothing rather than throwing.
 */
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Data;
using GalmeVik.Dialogs;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using GalmeVik.ProcessingInfo;
using GalmeVik.Imaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalmeVik.KFI.Controls;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{


    /// <summary>
    /// Holds no fields of its own. All state lives in the Kfi settings, the field panel, the live
    /// field info and the AppContext passed to each method, so callers must pass objects that
    /// describe the same KFI and field indexes.
    /// </summary>
    internal static class KfiUserInterfaceUtil
    {
        #region Showing and Hiding KFI fields

        /// <summary>
        /// Returns false for an index outside 0..Fields.Count-1. A field that is not hidden by its
        /// settings returns true. A hidden field is shown only when document_kfi exists and either
        /// ShowAllFields is on or that field's OverrideVisibility is set. For example, a hidden
        /// field with ShowAllFields false and OverrideVisibility true gives true. The same index is
        /// used for kfi_settings.Fields and document_kfi.Fields.
        /// </summary>
        internal static bool CanFieldBeShown(Kfi kfi_settings,
            DocumentKfi document_kfi,
            IFieldValueProvider field_value_provider,
            ReplacePlaceholderSettings replace_settings,
            int field_index)
        {
            // Starts false, so an out-of-range index, or a hidden field with no document_kfi,
            // falls through to false.
            var show = false;

            if (field_index >= 0 && field_index < kfi_settings.Fields.Count)
            {
                var field_settings = kfi_settings.Fields[field_index];

                // The hidden rule is evaluated with FieldProcessAs.ActualState against the values
                // supplied by field_value_provider, so the answer can change as other fields'
                // values change.
                if (KfiUtil.FieldIsHidden(kfi_settings,
                    field_settings, field_value_provider, replace_settings, FieldProcessAs.ActualState))
                {
                    // Due to the way KFI templates are currently structured, we need to double-check that document_kfi is not null

                    if (document_kfi != null)
                    {
                        // ShowAllFields takes precedence: when it is on, the per-field
                        // OverrideVisibility flag is not consulted at all.
                        if (document_kfi.ShowAllFields)
                            show = true;
                        else
                            show = document_kfi.Fields[field_index].OverrideVisibility;
                    }
                }
                else
                {
                    show = true;
                }
            }

            return show;
        }

        /// <summary>
        /// Makes a field visible even while its hidden rule holds. It passes force_visible true,
        /// which sets OverrideVisibility before visibility is recomputed. The field then stays
        /// visible until a HideField call with force_invisible true clears the flag again.
        /// </summary>
        internal static void DisplayHiddenField(Kfi kfi_settings, IKfiFieldPanel kfi_field_panel, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, AppContext context, int field_index)
        {
            ShowField(kfi_settings, kfi_field_panel, field_info, replace_settings, context, field_index, true);
        }

        /// <summary>
        /// Optionally sets the override, refreshes the panel's recognition buttons for this field,
        /// then recomputes visibility and applies it. Without force_visible the outcome can still
        /// be hidden, because the result always comes from CanFieldBeShown rather than from the
        /// method name.
        /// </summary>
        internal static void ShowField(Kfi kfi_settings, IKfiFieldPanel kfi_field_panel, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, AppContext context, int field_index, bool force_visible = false)
        {
            try
            {
                // Setting the flag before CanFieldBeShown runs is what lets the new override count
                // in this same call. Swapping the two steps would leave a forced field hidden
                // until the next re-evaluation.
                if (force_visible)
                    field_info.DocumentKfi.Fields[field_index].OverrideVisibility = true;

                // AddZoneButtonEnabled and PerformRecognitionButtonEnabled are panel-wide
                // properties, so each ShowField call sets them from this one field's settings.
                UpdateFieldRecognitionButtons(kfi_settings.Fields[field_index], kfi_field_panel);

                // FieldValueProvider wraps the live field info so that hidden rules depending on
                // other fields read their current values.
                var show = CanFieldBeShown(kfi_settings, field_info.DocumentKfi, new FieldValueProvider(field_info), replace_settings, field_index);

                SetFieldControlVisible(kfi_settings, kfi_field_panel, context, replace_settings, field_index, show);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Mirrors ShowField but leaves the recognition buttons alone. With force_invisible true it
        /// clears OverrideVisibility first. With false it only re-evaluates, so a field whose
        /// hidden condition no longer holds becomes visible again despite the method's name.
        /// </summary>
        internal static void HideField(Kfi kfi_settings, IKfiFieldPanel kfi_field_panel, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, AppContext context, int field_index, bool force_invisible)
        {
            try
            {
                if (force_invisible)
                    field_info.DocumentKfi.Fields[field_index].OverrideVisibility = false;

                var show = CanFieldBeShown(kfi_settings, field_info.DocumentKfi, new FieldValueProvider(field_info), replace_settings, field_index);

                SetFieldControlVisible(kfi_settings, kfi_field_panel, context, replace_settings, field_index, show);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Applies a visibility result differently per layout mode. In List mode the row's inner
        /// controls stay on and the whole row is shown or hidden through SetFieldVisible. In any
        /// other mode the row itself always stays, and only the edit control, retain check box and
        /// browse button follow visible_value.
        /// </summary>
        internal static void SetFieldControlVisible(Kfi kfi_settings,
            IKfiFieldPanel kfi_field_panel,
            AppContext context,
            ReplacePlaceholderSettings replace_settings,
            int field_index,
            bool visible_value)
        {
            try
            {
                var field_control = kfi_field_panel.GetField(field_index);

                // In List mode all fields sit in one list, so the inner controls are forced on and
                // visibility is decided at row level below.
                if (kfi_field_panel.LayoutMode == KfiProcessingModes.List)
                {
                    field_control.EditControlVisible = true;
                    field_control.RetainCheckBoxVisible = true;
                    // The browse button shows only when KfiUtil reports that this field supports
                    // browsing; the cached check is called with its last argument false.
                    field_control.BrowseButtonVisible = KfiUtil.FieldSupportsBrowsingCached(kfi_settings, kfi_settings.Fields[field_index], context, replace_settings, false);
                    kfi_field_panel.SetFieldVisible(field_index, visible_value);
                }
                else
                {
                    // Outside List mode (for example Wizard) the row stays in place and its input
                    // parts are toggled instead.
                    field_control.EditControlVisible = visible_value;
                    field_control.RetainCheckBoxVisible = visible_value;
                    // The browse button needs both a visible field and browsing support; a hidden
                    // field never shows it.
                    field_control.BrowseButtonVisible = visible_value && KfiUtil.FieldSupportsBrowsingCached(kfi_settings, kfi_settings.Fields[field_index], context, replace_settings, false);
                    kfi_field_panel.SetFieldVisible(field_index, true);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Both panel buttons are enabled or disabled together from the same
        /// FieldSupportsGalvelorRecognition test on this field.
        /// </summary>
        internal static void UpdateFieldRecognitionButtons(KfiField field_settings, IKfiFieldPanel kfi_field_panel)
        {
            try
            {
                kfi_field_panel.AddZoneButtonEnabled = KfiUtil.FieldSupportsGalvelorRecognition(field_settings);
                kfi_field_panel.PerformRecognitionButtonEnabled = KfiUtil.FieldSupportsGalvelorRecognition(field_settings);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Forwards to the KfiFieldPanel overload. The cast sits outside any try block, so passing
        /// a panel of any other type throws InvalidCastException to the caller.
        /// </summary>
        internal static void HideAllFields(Kfi kfi_settings,
            IKfiFieldPanel kfi_field_panel,
            ILiveFieldInfo field_info,
            ReplacePlaceholderSettings replace_settings,
            AppContext context,
            int skip_field_index = -1)
        {
            HideAllFields(kfi_settings, (KfiFieldPanel) kfi_field_panel, field_info, replace_settings, context, skip_field_index);
        }

        /// <summary>
        /// Re-evaluates every field except skip_field_index; the default -1 skips none. Each field
        /// goes through HideField with force_invisible false, so override flags are kept and fields
        /// whose rules allow them stay visible. Layout is suspended for the loop so the changes are
        /// laid out once.
        /// </summary>
        internal static void HideAllFields(Kfi kfi_settings,
            KfiFieldPanel kfi_field_panel,
            ILiveFieldInfo field_info,
            ReplacePlaceholderSettings replace_settings,
            AppContext context,
            int skip_field_index = -1)
        {
            // Suspending layout here pairs with the ResumeLayout in the finally block. Without it
            // every per-field visibility change could trigger its own layout pass.
            kfi_field_panel.SuspendLayout();

            try
            {
                for (var i = 0; i < kfi_settings.Fields.Count; i++)
                {
                    if (skip_field_index != i)
                        HideField(kfi_settings, kfi_field_panel, field_info, replace_settings, context, i, false);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // Runs even when a field throws. ResumeLayout(false) skips the immediate pending
                // layout, and PerformLayout then forces a single pass over the final state.
                kfi_field_panel.ResumeLayout(false);
                kfi_field_panel.PerformLayout();
            }
        }

        /// <summary>
        /// Re-evaluates the visibility of each field listed in the target's AutomationReferencedBy
        /// set, because those fields' hidden rules can depend on the target's value. The target's
        /// own index is skipped if it appears in its own list.
        /// </summary>
        internal static void HideOrShowFieldsThatReferenceField(Kfi kfi_settings,
            KfiFieldPanel kfi_field_panel,
            ILiveFieldInfo field_info,
            ReplacePlaceholderSettings replace_settings,
            AppContext context,
            DocumentKfiField target_field)
        {
            // An empty reference list returns before the layout is suspended, so fields with no
            // dependants cost nothing.
            if (target_field.AutomationReferencedBy.Count == 0)
                return;

            kfi_field_panel.SuspendLayout();

            try
            {
                // Index + 1 turns the zero-based index into the one-based field number shown in
                // the log.
                MireTo.DebugMessage("Adjusting visibility of automated fields that reference field " + (target_field.Index + 1), MessageSeverity.InfoDetail);

                foreach (var i in target_field.AutomationReferencedBy)
                {
                    if (i != target_field.Index)
                        HideField(kfi_settings, kfi_field_panel, field_info, replace_settings, context, i, false);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                kfi_field_panel.ResumeLayout(false);
                kfi_field_panel.PerformLayout();
            }
        }

        #endregion

        #region Recognition Related

        /// <summary>
        /// Highlights recognition doubt in one of three ways. For BarcodeFirstThenScanMarkFill
        /// fields the whole background follows HasQuestionableFill. Otherwise, given a positive
        /// threshold, supplied letters and at most one list entry, each letter below the threshold
        /// is highlighted when the text matches the letters. If the text does not match, the whole
        /// text is highlighted when the overall confidence is below the threshold. Example: text
        /// "AB7", letter confidences 90, 40 and 85, threshold 60 → only index 1 is highlighted.
        /// </summary>
        internal static void HighlightLowConfidenceLetters(KfiField field_settings, IKfiFieldPanel kfi_field_panel, FieldRecognitionResult recognition_result)
        {
            try
            {
                // If the field is configured to highlight all text if the fill is questionable - then do that and exit.
                if (field_settings.RecognitionType == RecognitionTypes.BarcodeFirstThenScanMarkFill)
                {
                    // The return means fill-based fields never also get per-letter highlighting.
                    HighlightIfQuestionableFill(field_settings, kfi_field_panel, recognition_result);
                    return;
                }

                var letter_confidences = recognition_result.RecognitionLetters;
                // A threshold of zero or less switches highlighting off in the condition below.
                var confidence_threshold = KfiUtil.RecognitionConfidenceThreshold(field_settings);
                // The as-cast yields null for a control that does not implement
                // IKfiFieldInputControlEx. The ListCount access below would then end in the catch
                // block.
                var text_box = kfi_field_panel.GetField(field_settings.Index) as IKfiFieldInputControlEx;

                // Only highlight low confidence characters if we have a valid threshold, letters are supplied in the recognition results and it isn't a list.

                if (confidence_threshold > 0 && letter_confidences != null && text_box.ListCount <= 1)
                {
                    // A match guarantees that Text.Length equals the number of letters, so
                    // letter_confidences[i] stays in range in the loop. The comparison ignores
                    // case, so typed "a" still lines up with a recognised "A".
                    if (FieldTextMatchesRecognitionLetters(text_box.Text, letter_confidences, StringComparison.CurrentCultureIgnoreCase))
                    {
                        for (var i = 0; i < text_box.Text.Length; i++)
                        {
                            if (letter_confidences[i].Confidence < confidence_threshold)
                                text_box.ApplyCharacterStyle(i, 1, new CharacterStyle {Highlight = true});
                        }
                    }
                    else
                    {
                        // Field text does not match recognition letters, we can still highlight all characters if the average confidence is low.

                        if (recognition_result.Confidence < confidence_threshold)
                        {
                            MireTo.DebugMessage("Field text does not match recognition letters, highlighting all characters", MessageSeverity.InfoDetail);
                            // Highlights from position 0 for the full text length, so every
                            // character is marked with the same style.
                            text_box.ApplyCharacterStyle(0, text_box.Text.Length, new CharacterStyle {Highlight = true});
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// True when the text and the letters have the same length and every position is equal
        /// under comparison_type. Empty or null text matches only a null or empty letter list.
        /// Examples: "12" against letters '1','2' → true; "12" against '1' → false; "" against null
        /// → true; "" against '1' → false.
        /// </summary>
        private static bool FieldTextMatchesRecognitionLetters(string current_text, IList<RecognitionLetter> recognition_letters, StringComparison comparison_type)
        {
            if (!string.IsNullOrEmpty(current_text))
            {
                if (recognition_letters != null && (current_text.Length == recognition_letters.Count))
                {
                    for (var i = 0; i < current_text.Length; i++)
                    {
                        // Each character is turned into a string so that a StringComparison such
                        // as CurrentCultureIgnoreCase can be applied per position.
                        if (!string.Equals(current_text[i].ToString(), recognition_letters[i].Character.ToString(), comparison_type))
                            return false;
                    }
                    return true;
                }
            }
            else
            {
                if (recognition_letters == null || recognition_letters.Count == 0)
                    return true;
            }

            // Reached on a length mismatch, on null letters with non-empty text, or on empty text
            // with letters present.
            return false;
        }

        /// <summary>
        /// Writes the background flag in both directions. A field whose fill is no longer
        /// questionable gets its earlier highlight cleared rather than left on. It has no try block
        /// of its own and relies on the caller's.
        /// </summary>
        private static void HighlightIfQuestionableFill(KfiField field_settings, IKfiFieldPanel kfi_field_panel, FieldRecognitionResult recognition_result)
        {
            var text_box = kfi_field_panel.GetField(field_settings.Index) as IKfiFieldInputControlEx;

            text_box.HighlightBackground = recognition_result.HasQuestionableFill;
        }

        #endregion

        #region Miscellaneous

        /// <summary>
        /// Places the caret by the field's DefaultCursorLocation. atEnd puts it after the text,
        /// atStart puts it before the text, and all selects everything. Any other value leaves the
        /// selection untouched. Example: text "Smith" with all gives SelStart 0 and SelLength 5.
        /// </summary>
        internal static void SetDefaultCursorPosition(IKfiFieldPanel kfi_field_panel, KfiField field_settings)
        {
            try
            {
                var kfi_control = kfi_field_panel.GetField(field_settings.Index);

                switch (field_settings.DefaultCursorLocation)
                {
                    case CursorLocations.atEnd:
                        // NonNull turns a null Text into "", so an empty control gets SelStart 0
                        // instead of a null dereference.
                        kfi_control.SelStart = kfi_control.Text.NonNull().Length;
                        kfi_control.SelLength = 0;
                        break;
                    case CursorLocations.atStart:
                        kfi_control.SelStart = 0;
                        kfi_control.SelLength = 0;
                        break;
                    case CursorLocations.all:
                        kfi_control.SelStart = 0;
                        kfi_control.SelLength = kfi_control.Text.NonNull().Length;
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion

        #region Initialising KFI fields

        /// <summary>
        /// Builds the sorted list of KFI names a job may switch to. A job with no list, or an empty
        /// one, falls back to every KFI name in the user settings. If the job's list lacks its own
        /// KfiName (compared ignoring case), that name is appended, the job's names and UIDs are
        /// rewritten and the settings are saved. So calling this can change and persist the job.
        /// </summary>
        internal static string[] GetAvailableKfiNames(AppContext context, Job job)
        {
            // Distinct uses default string equality, which is case-sensitive, while the membership
            // test below ignores case. For example, "Invoices" and "invoices" both survive here.
            var kfi_names = job.AvailableKfiNames?.Distinct().ToList();

            if (kfi_names == null || kfi_names.Count == 0)
            {
                kfi_names = context.Settings.UserSettings.Kfis.Names.ToList();
            }
            else
            {
                if (kfi_names.Any(kfi_name => string.Equals(kfi_name, job.KfiName, StringComparison.CurrentCultureIgnoreCase)) == false)
                {
                    MireTo.DebugMessage("Adding the Job's KFI '" + job.KfiName + "' to the list of a available KFIs as it was missing", MessageSeverity.WarnNormal);
                    // Example: the job lists "Orders" and "Returns" but its KfiName is "Invoices".
                    // "Invoices" is added, giving three names before sorting.
                    kfi_names.Add(job.KfiName);
                    job.AvailableKfiNames = kfi_names;

                    // UIDs are looked up by name. Names with no matching KFI, or with no Meta or
                    // Uid, drop out through ExceptNulls, so AvailableKfiUids can be shorter than
                    // AvailableKfiNames.
                    var kfi_uids = kfi_names.Select(kfi_name => context.Settings.UserSettings.Kfis.ItemOrNullByName(kfi_name)?.Meta?.Uid).ExceptNulls().ToList();
                    job.AvailableKfiUids = kfi_uids;

                    // Settings are saved only on this repair path; a job whose list already
                    // contains its KFI causes no write.
                    SettingsUtil.SerialiseAndSaveAppSettings(context);
                }
            }

            // The fallback path and the job path both end here, so callers always get null-free
            // names sorted naturally and case-insensitively.
            return kfi_names.NonNull().ExceptNulls().NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray();
        }

        /// <summary>
        /// Sets a field's starting value in a fixed order. The steps are an ODBC lookup or the
        /// configured default, splitting that into a list or single value, selecting the list
        /// default, re-applying any value already in the field, then the retained value with
        /// optional increment. After those come barcode values, a sequence number and a user or job
        /// variable. Each step writes through the same field info or panel, after the ones before
        /// it. Success marks the field as needing validation and initialised and returns true; any
        /// exception returns false without setting those flags.
        /// </summary>
        internal static bool InitialiseField(Kfi kfi, KfiField field, Job job, IKfiFieldPanel kfi_field_panel, AppContext context, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                var idx = field.Index;
                // NonNull turns a missing default into "", so the emptiness tests below treat null
                // and empty alike.
                var default_value = field.DefaultValue.NonNull();
                // Stays empty unless a lookup fills it or the default is split; its length decides
                // the clear, single-value and list paths below.
                var field_list = new string[] {};
                // Values are read from and written to context.FieldInfo, not a parameter, so this
                // method always acts on the context's live fields.
                var fieldInfo = context.FieldInfo;

                if (field.EnableOdbcLookup)
                {
                    switch (field.RebuildOdbcLookupList)
                    {
                        // No lookup runs for these kinds during initialisation, so the configured
                        // default is used unchanged.
                        case OdbcLookupTypes.AlwaysOnFieldEntry:
                        case OdbcLookupTypes.AlwaysOnFieldPostScan:
                            // do nothing
                            break;
                        // Runs the lookup only while OdbcLookupWasRebuilt is false. Rows become
                        // both the list and a new default that is written back to
                        // field.DefaultValue, so later initialisations read the stored default.
                        // Zero rows store an empty default.
                        case OdbcLookupTypes.WhenKfiDefaultValueIsSet:
                            if (field.OdbcLookupWasRebuilt == false)
                            {
                                // The lookup is keyed on the field's current live value. The using
                                // block disposes the result once its rows have been copied out.
                                using (var db_result = KfiUtil.ExecuteFieldOdbcLookupReturningPlaceholders(
                                    KfiOdbc.CreateFieldOdbcLookupSettings(field, replace_placeholders: true, replace_settings: replace_settings),
                                    field, fieldInfo.FieldValue(idx).NonNull(), odbc_blob_file: "", context: context, replace_settings: replace_settings))
                                {
                                    if (db_result.RowsAffected > 0)
                                    {
                                        field_list = db_result.FlattenedResults.ToArray();
                                        // Items are quoted with '"' and joined with ';', matching
                                        // the ';' separator and '"' enclosing character used when
                                        // the default is split again further down.
                                        default_value = string.Join(";", field_list.SurroundWithQuotes("\"")); // to allow them to eventually be expanded for placeholders
                                    }
                                    else
                                    {
                                        default_value = "";
                                    }
                                }

                                field.DefaultValue = default_value;
                            }
                            break;
                        // Discards the configured default on every initialisation and uses only
                        // the query rows as the list. Zero rows leave both empty, so the field is
                        // cleared below.
                        case OdbcLookupTypes.AlwaysOnKfiStart:
                            default_value = "";

                            using (var db_result = KfiUtil.ExecuteFieldOdbcLookupReturningPlaceholders(KfiOdbc.CreateFieldOdbcLookupSettings(field, replace_placeholders: true, replace_settings: replace_settings),
                                field, fieldInfo.FieldValue(idx).NonNull(), odbc_blob_file: "", context: context, replace_settings: replace_settings))
                            {
                                if (db_result.RowsAffected > 0)
                                {
                                    field_list = db_result.FlattenedResults.ToArray();
                                }
                            }
                            break;
                    }
                }

                // Captures the value already in the field before defaults are applied. It is
                // re-applied after them, so an existing value wins over the default.
                var field_value_wrapper = fieldInfo.FieldValue(idx).NonNull();

                // With neither a default nor list rows, the control is cleared and the
                // list-handling steps are skipped.
                if (string.IsNullOrEmpty(default_value) && ArrayUtil.Length(field_list) == 0)
                {
                    kfi_field_panel.GetField(idx).Clear();
                }
                else
                {
                    // The default string is split into items only when no lookup rows arrived, so
                    // lookup rows take precedence over the default text.
                    if (ArrayUtil.Length(field_list) == 0)
                    {
                        field_list = default_value.SplitExtended(";", parse_enclosed_items: true, comparison: StringComparison.CurrentCulture, enclosing_char: '"').ToArray();
                    }

                    // clean up results: remove null and empty strings
                    field_list = ArrayUtil.RemoveEmptyValues(field_list);

                    // If every item was empty, a single "" is used so that field_list[0] below is
                    // always valid.
                    if (ArrayUtil.Length(field_list) == 0)
                        field_list = new[] {""};

                    // Two or more items go into the control's list (sorted when SortList is set)
                    // with the first selected. A single item is written straight into the field
                    // value instead of being listed.
                    if (ArrayUtil.Length(field_list) > 1)
                    {
                        if (field.SortList)
                            Array.Sort(field_list, StringComparer.CurrentCultureIgnoreCase);

                        kfi_field_panel.GetField(idx).AddRange(field_list, select_first: true, always_trigger_on_select: false);
                    }
                    else // only one value to add, so add it raw without nulls/quotes
                    {
                        fieldInfo.AutomaticFieldValue(idx, field_list[0]);
                    }

                    // Runs after the items are added, so a "#n" list default counts positions in
                    // this list.
                    SelectDefaultListItem(field, kfi_field_panel, fieldInfo, replace_settings, idx);
                }

                // Re-applies the value captured before the defaults, overriding whatever the list
                // or default step selected.
                if (!string.IsNullOrEmpty(field_value_wrapper))
                    fieldInfo.AutomaticFieldValue(idx, field_value_wrapper);

                // Set the field into Retain mode and assign its value from a previous field's value.

                if (field.Retain && !string.IsNullOrEmpty(field.RetainedValue))
                {
                    // Stops the scan at the first item equal to RetainedValue under plain ==,
                    // which compares ordinally and is case-sensitive.
                    bool value_found = false;
                    // If the field has a list of items, find the one that matches the previous value but retain the new value of the global variable.
                    for (int i = 0; i < kfi_field_panel.GetField(idx).ListCount && value_found == false; i++)
                    {
                        if (kfi_field_panel.GetField(idx).GetListItem(i) == field.RetainedValue)
                        {
                            kfi_field_panel.GetField(idx).ListIndex = i;
                            fieldInfo.AutomaticFieldValue(idx, fieldInfo.FieldValue(idx).NonNull()); // toggle index change event so address fields get updated
                            value_found = true;
                        }
                    }

                    // With no matching list item, RetainedValue is written as the field value and
                    // may then be incremented.
                    if (!value_found)
                    {
                        // Use the last value from a previous field.
                        fieldInfo.AutomaticFieldValue(idx, field.RetainedValue);

                        // Increment the value.
                        if ((field.ReusePreviousFieldValue == true) && (field.IncrementPreviousValueBy != 0))
                        {
                            // Determine the original number of characters the field was holding.
                            int originalLength = fieldInfo.FieldValue(idx).NonNull().Length;
                            // If a value was originally held (no point in incrementing a non-existent value).
                            if (originalLength > 0)
                            {
                                // Increment example: retained "007" with IncrementPreviousValueBy
                                // 1 → original length 3, 7 + 1 = 8, and format "#000" gives "008".
                                // "999" + 1 gives "1000", because the zero padding sets a minimum
                                // width, not a maximum. A value that is not an integer, or is
                                // outside int range, fails TryParse and only logs the error below.
                                int value;

                                // Try to convert the previously retained value to an integer.
                                if (int.TryParse(fieldInfo.FieldValue(idx), out value))
                                {
                                    // Value can be cast to int
                                    // Add to it the configured 'increment by value'.
                                    value += field.IncrementPreviousValueBy;
                                    // Cast the integer back to a string and pad it out with zeros as necessary.
                                    fieldInfo.AutomaticFieldValue(idx, value.ToString("#" + new string('0', originalLength)));
                                }
                                else
                                {
                                    // The field number in the message is idx + 1, the one-based
                                    // number users see.
                                    MireTo.DebugMessage(string.Format("Incrementing field #{0} '{1}' failed as the value '{2}' is not numeric",
                                        idx + 1, field.Name, fieldInfo.FieldValue(idx)), MessageSeverity.ErrorSevere);
                                }
                            }
                        }
                    }
                }

                // Barcode values are applied only when auto-profiling is on, the licence allows
                // BCR and the field is not ScanMark. Each of the six Use* flags follows the same
                // pattern. If the source barcode text is empty and input comes from a scanner, the
                // user is prompted. The mask text is cut between the job's one-based start and end
                // columns. It is then stored as the barcode value and selected in the field.
                if ((job.UseAutoProfiling) && (context.License.LicensedForBcr) && field.RecognitionType != RecognitionTypes.ScanMark)
                {
                    if (field.UseBatchHeaderBarcode)
                    {
                        // The prompt and mask calculation happen only when no text was read and
                        // the source is a scanner. Otherwise the mask text already stored on the
                        // barcode is reused as-is.
                        if (string.IsNullOrEmpty(context.Barcodes.BatchBarcode.BarcodeText) && job.InputSource == SourceType.Scanner)
                        {
                            context.Barcodes.BatchBarcode.BarcodeText = InputBox_Dialog.InputBox("Please enter the barcode value:", "The Batch barcode value was not read from this page", owner: null);

                            if (string.IsNullOrEmpty(context.Barcodes.BatchBarcode.BarcodeText))
                            {
                                context.Barcodes.BatchBarcode.BarcodeMaskText1 = "";
                            }
                            else
                            {
                                // Turns one-based inclusive columns into a zero-based start and a
                                // length. Example: start 3, end 6, text "AB1234XY" →
                                // SafeSubstring(2, 4) → "1234".
                                context.Barcodes.BatchBarcode.BarcodeMaskText1 = context.Barcodes.BatchBarcode.BarcodeText.SafeSubstring(
                                    job.BatchHeaderBarcodeMaskStartingColumn - 1,
                                    job.BatchHeaderBarcodeMaskEndingColumn - job.BatchHeaderBarcodeMaskStartingColumn + 1);
                            }
                        }

                        context.Barcodes.BatchBarcode.BarcodeValue1 = context.Barcodes.BatchBarcode.BarcodeMaskText1;
                        // Selects by the full barcode text; the empty second argument contrasts
                        // with the second-barcode blocks, which pass their mask text.
                        kfi_field_panel.GetField(idx).SelectItem(context.Barcodes.BatchBarcode.BarcodeText, "", 0);
                    }

                    if (field.UseBatchHeaderBarcode2)
                    {
                        // Shares BatchBarcode.BarcodeText with the first batch block. If that
                        // block already prompted and filled the text, no new prompt appears here
                        // and the stored MaskText2 is used.
                        if (string.IsNullOrEmpty(context.Barcodes.BatchBarcode.BarcodeText) && job.InputSource == SourceType.Scanner)
                        {
                            context.Barcodes.BatchBarcode.BarcodeText = InputBox_Dialog.InputBox("Please enter the barcode value:",
                                "The second Batch barcode value was not read from this page");

                            if (string.IsNullOrEmpty(context.Barcodes.BatchBarcode.BarcodeText))
                            {
                                context.Barcodes.BatchBarcode.BarcodeMaskText2 = "";
                            }
                            else
                            {
                                // Uses the job's second column pair, so the same barcode text can
                                // yield two different masked values.
                                context.Barcodes.BatchBarcode.BarcodeMaskText2 = context.Barcodes.BatchBarcode.BarcodeText.SafeSubstring(
                                    job.BatchHeaderBarcodeMaskStartingColumn2 - 1
                                    , job.BatchHeaderBarcodeMaskEndingColumn2 - job.BatchHeaderBarcodeMaskStartingColumn2 + 1);
                            }
                        }

                        context.Barcodes.BatchBarcode.BarcodeValue2 = context.Barcodes.BatchBarcode.BarcodeMaskText2;
                        kfi_field_panel.GetField(idx).SelectItem(context.Barcodes.BatchBarcode.BarcodeText
                        , context.Barcodes.BatchBarcode.BarcodeMaskText2
                        , 0);
                    }

                    if (field.UseBarcode)
                    {
                        // Doc (1) barcode handling mirrors the batch blocks but reads Barcode1 and
                        // the job's BarcodeMask columns.
                        if (string.IsNullOrEmpty(context.Barcodes.Barcode1.BarcodeText) && job.InputSource == SourceType.Scanner)
                        {
                            context.Barcodes.Barcode1.BarcodeText = InputBox_Dialog.InputBox("Please enter the barcode value:",
                                "The Doc (1) barcode value was not read from this page");

                            if (string.IsNullOrEmpty(context.Barcodes.Barcode1.BarcodeText))
                            {
                                context.Barcodes.Barcode1.BarcodeMaskText1 = "";
                            }
                            else
                            {
                                context.Barcodes.Barcode1.BarcodeMaskText1 = context.Barcodes.Barcode1.BarcodeText.SafeSubstring(job.BarcodeMaskStartingColumn - 1
                                    , job.BarcodeMaskEndingColumn - job.BarcodeMaskStartingColumn + 1);
                            }
                        }

                        context.Barcodes.Barcode1.BarcodeValue1 = context.Barcodes.Barcode1.BarcodeMaskText1;

                        kfi_field_panel.GetField(idx).SelectItem(context.Barcodes.Barcode1.BarcodeText, "", 0);
                    }

                    if (field.UseBarcode2)
                    {
                        // Depends on Barcode1.BarcodeText like the block above; a text filled by
                        // that block's prompt skips this prompt.
                        if (string.IsNullOrEmpty(context.Barcodes.Barcode1.BarcodeText) && job.InputSource == SourceType.Scanner)
                        {
                            context.Barcodes.Barcode1.BarcodeText = InputBox_Dialog.InputBox("Please enter the barcode value:",
                                "The second Doc (1) barcode value was not read from this page");

                            if (string.IsNullOrEmpty(context.Barcodes.Barcode1.BarcodeText))
                            {
                                context.Barcodes.Barcode1.BarcodeMaskText2 = "";
                            }
                            else
                            {
                                context.Barcodes.Barcode1.BarcodeMaskText2 = context.Barcodes.Barcode1.BarcodeText.SafeSubstring(
                                    job.BarcodeMaskStartingColumn2 - 1, job.BarcodeMaskEndingColumn2 - job.BarcodeMaskStartingColumn2 + 1);
                            }
                        }

                        context.Barcodes.Barcode1.BarcodeValue1 = context.Barcodes.Barcode1.BarcodeMaskText2;

                        kfi_field_panel.GetField(idx).SelectItem(context.Barcodes.Barcode1.BarcodeText, context.Barcodes.Barcode1.BarcodeMaskText2, 0);
                    }

                    if (field.UseDoc2Barcode)
                    {
                        // Doc (2) barcode handling uses Barcode2 and the job's Barcode2Mask
                        // columns in the same way.
                        if (string.IsNullOrEmpty(context.Barcodes.Barcode2.BarcodeText) && job.InputSource == SourceType.Scanner)
                        {
                            context.Barcodes.Barcode2.BarcodeText = InputBox_Dialog.InputBox("Please enter the barcode value:",
                                "The Doc (2) barcode value was not read from this page");

                            if (string.IsNullOrEmpty(context.Barcodes.Barcode2.BarcodeText))
                            {
                                context.Barcodes.Barcode2.BarcodeMaskText1 = "";
                            }
                            else
                            {
                                context.Barcodes.Barcode2.BarcodeMaskText1 = context.Barcodes.Barcode2.BarcodeText.SafeSubstring(
                                    job.Barcode2MaskStartingColumn - 1, job.Barcode2MaskEndingColumn - job.Barcode2MaskStartingColumn + 1);
                            }
                        }

                        context.Barcodes.Barcode2.BarcodeValue1 = context.Barcodes.Barcode2.BarcodeMaskText1;

                        kfi_field_panel.GetField(idx).SelectItem(context.Barcodes.Barcode2.BarcodeText, "", 0);
                    }

                    if (field.UseDoc2Barcode2)
                    {
                        // Shares Barcode2.BarcodeText with the block above, so only one prompt
                        // appears per empty Doc (2) text.
                        if (string.IsNullOrEmpty(context.Barcodes.Barcode2.BarcodeText) && job.InputSource == SourceType.Scanner)
                        {
                            context.Barcodes.Barcode2.BarcodeText = InputBox_Dialog.InputBox("Please enter the barcode value:",
                                "The second Doc (2) value was not read from this page");

                            if (string.IsNullOrEmpty(context.Barcodes.Barcode2.BarcodeText))
                            {
                                context.Barcodes.Barcode2.BarcodeMaskText2 = "";
                            }
                            else
                            {
                                context.Barcodes.Barcode2.BarcodeMaskText2 = context.Barcodes.Barcode2.BarcodeText.SafeSubstring(
                                    job.Barcode2MaskStartingColumn2 - 1
                                    , job.Barcode2MaskEndingColumn2 - job.Barcode2MaskStartingColumn2 + 1);
                            }
                        }

                        context.Barcodes.Barcode2.BarcodeValue2 = context.Barcodes.Barcode2.BarcodeMaskText2;

                        kfi_field_panel.GetField(idx).SelectItem(context.Barcodes.Barcode2.BarcodeText, context.Barcodes.Barcode2.BarcodeMaskText2, 0);
                    }
                }

                // A positive sequence number is converted to text and passed through
                // ValidateRecognitionValue with this field's DocumentKfi entry before being
                // written. Zero or less skips this step.
                if (field.FieldSequenceNumber > 0)
                {
                    fieldInfo.AutomaticFieldValue(idx, KfiUtil.ValidateRecognitionValue(context.DocumentKfi.Fields[field.Index], kfi, field, field.FieldSequenceNumber.ToString(), replace_settings));
                }

                // ReadFromGlobalVariable greater than zero picks a slot. User variables come from
                // UserKfiGlobalVariables, and NonNull turns a missing value into "".
                if ((field.ReadFromGlobalVariable > 0) && field.ReadVariableType == FieldVariableTypes.User)
                {
                    fieldInfo.AutomaticFieldValue(field.Index, context.UserKfiGlobalVariables[field.ReadFromGlobalVariable].NonNull());
                }

                // Job-type variables read the same slot number from UserKfiBatchVariables instead.
                if ((field.ReadFromGlobalVariable > 0) && field.ReadVariableType == FieldVariableTypes.Job)
                {
                    fieldInfo.AutomaticFieldValue(field.Index, context.UserKfiBatchVariables[field.ReadFromGlobalVariable].NonNull());
                }

                // Both flags are set only when every step above succeeded. SetFieldMessage checks
                // IsInitialised before expanding tooltips that contain placeholders.
                context.DocumentKfi.Fields[field.Index].NeedsValidation = true;
                context.DocumentKfi.Fields[field.Index].IsInitialised = true;

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Selects a list item from ListDefaultValue after placeholder replacement. "#n" picks the
        /// one-based position n; any other non-empty text selects the matching existing item.
        /// Examples with three items: "#2" → ListIndex 1; "#5" → logged, nothing selected; "#x" →
        /// logged as a bad format.
        /// </summary>
        internal static void SelectDefaultListItem(KfiField field, IKfiFieldPanel kfi_field_panel, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, int field_index)
        {
            if (!string.IsNullOrEmpty(field.ListDefaultValue))
            {
                var list_default = KfiUtil.ReplacePlaceholders(field.ListDefaultValue, replace_settings);

                if (list_default.StartsWith("#"))
                {
                    // Substring(1).Trim() drops the '#' and surrounding spaces, so "# 2" parses as
                    // 2.
                    if (int.TryParse(list_default.Substring(1).Trim(), out var position))
                    {
                        // Valid positions run from 1 to ListCount; ListIndex is zero-based, hence
                        // position - 1.
                        if (position <= kfi_field_panel.GetField(field_index).ListCount && position > 0)
                        {
                            MireTo.DebugMessage("Selecting list item #" + position, MessageSeverity.InfoDetail);
                            kfi_field_panel.GetField(field_index).ListIndex = position - 1;
                            field_info.AutomaticFieldValue(field_index, field_info.FieldValue(field_index).NonNull()); // toggle index change event so address fields get updated
                            return;
                        }
                        MireTo.DebugMessage("Unable to select list value at position " + position + ", there are not that many entries in the list", MessageSeverity.InfoDetail);
                        return;
                    }
                    // The message quotes the raw ListDefaultValue, not the placeholder-replaced
                    // text that failed to parse.
                    MireTo.DebugMessage("Unable to select list value at position '" + field.ListDefaultValue + "', should be like #1, #2 or #3", MessageSeverity.InfoDetail);
                    return;
                }

                // Placeholder replacement can produce an empty string, in which case nothing is
                // selected and nothing is logged.
                if (!string.IsNullOrEmpty(list_default))
                {
                    MireTo.DebugMessage("Selecting list item '" + list_default + "'", MessageSeverity.InfoDetail);
                    if (kfi_field_panel.GetField(field_index).SelectExisting(list_default))
                    {
                        field_info.AutomaticFieldValue(field_index, field_info.FieldValue(field_index).NonNull()); // toggle index change event so address fields get updated
                    }
                    else
                    {
                        MireTo.DebugMessage("Could not find item in list", MessageSeverity.InfoDetail);
                    }
                }
            }
        }

        #endregion

        #region Combo Box Related

        /// <summary>
        /// Converts only the selected text when a selection exists, otherwise the whole text. It
        /// then writes back the saved SelStart and SelLength, so the user's selection is kept after
        /// the text is replaced.
        /// </summary>
        internal static void ChangeComboBoxCase(IKfiFieldInputControl combo_box, CaseChanges target_case)
        {
            var start_position = combo_box.SelStart;
            var length = combo_box.SelLength;

            if (combo_box.SelLength > 0)
            {
                combo_box.SelText = CommonFunctions.ConvertCase(combo_box.SelText, target_case);
            }
            else
            {
                combo_box.Text = CommonFunctions.ConvertCase(combo_box.Text, target_case);
            }

            combo_box.SelStart = start_position;
            combo_box.SelLength = length;
        }

        /// <summary>
        /// Key-down handler that auto-completes a combo box from its list. Return, Escape and F4
        /// pass through untouched. Backspace removes the character before the caret, Delete clears
        /// the text, and other keys append their text at the caret. Then the first item starting
        /// with the resulting prefix (ignoring case) fills the box with the completed part
        /// selected. Example: items "Apple" and "Apricot", empty box, a key yielding "a" → text
        /// "Apple", SelStart 1, SelLength 4.
        /// </summary>
        internal static void AutoCompleteCombo(IKfiFieldInputControl combo_box, KeyEventArgs e)
        {
            // Caret position before this key is applied; everything from it onward is treated as
            // replaceable completion text.
            var start_position = combo_box.SelStart;

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4)
                return;

            var item_count = combo_box.ListCount;
            var current_text = combo_box.Text.NonNull();

            string text_to_find;

            // Handle special key presses.
            if (e.KeyCode == Keys.Back) // Backspace
            {
                // Suppressing the key stops the control from applying its own backspace, since
                // this handler rewrites the text itself.
                e.SuppressKeyPress = true;

                // Text of zero or one character is simply emptied.
                if (string.IsNullOrEmpty(current_text) || current_text.Length == 1)
                {
                    combo_box.Text = "";
                    start_position = 0;
                    return;
                }
                // The expression reduces to start_position == 1. A caret just after the first
                // character means backspace leaves nothing, so the box is cleared.
                if (current_text.Length - (current_text.Length - start_position) == 1)
                {
                    combo_box.Text = "";
                    start_position = 0;
                    return;
                }
                if (start_position > 0)
                {
                    // Keeps the text up to the character before the caret and drops the rest.
                    // Example: "Apple" with caret at 2 gives prefix "A".
                    text_to_find = current_text.SafeSubstring(0, start_position - 1);
                }
                else
                {
                    // A caret at position 0 has nothing before it to delete, so no change is made.
                    start_position = 0;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Delete) // Delete
            {
                // Delete clears the whole text wherever the caret is. The key is not suppressed on
                // this path.
                combo_box.Text = "";
                start_position = 0;
                return;
            }
            else
            {
                // Convert the pressed key into a character so we know what it is.

                text_to_find = FormUtil.KeyCodeToText(e);

                // Keys that produce no text return without suppression, so the control handles
                // them normally.
                if (string.IsNullOrEmpty(text_to_find))
                    return;

                // Add the new character into the string to find it later - preserving text that was selected.
                text_to_find = current_text.SafeSubstring(0, start_position) + text_to_find;
            }

            // From here every key is suppressed, because the handler itself writes any new text
            // and selection.
            e.SuppressKeyPress = true;

            // The comparison is case-sensitive. Example: text "Ab" with caret 1 and key "b" gives
            // prefix "Ab", equal to the text, so the caret just moves to the end. If no item
            // matches the prefix, the text is left unchanged and the suppressed key is effectively
            // dropped.
            if (text_to_find != current_text)
            {
                for (var i = 0; i < item_count; i++)
                {
                    var list_item = combo_box.GetListItem(i);

                    if (list_item.StartsWith(text_to_find, StringComparison.CurrentCultureIgnoreCase))
                    {
                        combo_box.Text = list_item;
                        combo_box.ListIndex = i;

                        // Selection covers only the completed tail, so the next typed key replaces
                        // it and refines the match.
                        combo_box.SelStart = text_to_find.Length;
                        combo_box.SelLength = list_item.Length - text_to_find.Length;

                        break;
                    }
                }
            }
            else
            {
                combo_box.SelStart = current_text.Length;
                combo_box.SelLength = 0;
            }
        }

        #endregion

        #region Field Message

        /// <summary>
        /// Sets the caption colour and text of a field. Mandatory fields are blue, others black. A
        /// non-empty error message turns the caption red, except for confirmation or confidence
        /// messages, which get the fixed value below. The caption is the field name plus the
        /// message in brackets, or, with no message, the placeholder-expanded tooltip. A beep may
        /// accompany the change.
        /// </summary>
        internal static void SetFieldMessage(IKfiFieldPanel kfi_panel, AppContext context, Kfi kfi, KfiField field, string error_message)
        {
            try
            {
                var sound_beep = false;
                // ToOle converts to the integer colour form that CaptionColour takes, the same
                // form as the literal below.
                var text_color = ColorTranslator.ToOle(field.IsMandatory ? Color.Blue : Color.Black);

                if (string.IsNullOrEmpty(error_message))
                {
                    // With no message, a beep still sounds when the field's ValidationError flag
                    // is set and the KFI has ValidationBeep on.
                    if (context.DocumentKfi.Fields[field.Index].ValidationError)
                        sound_beep = kfi.ValidationBeep;
                }
                else
                {
                    sound_beep = kfi.ValidationBeep;

                    if (!isHitsConfirmedMessage(error_message) && !isConfidenceMessage(error_message))
                    {
                        text_color = ColorTranslator.ToOle(Color.Red);

                    }
                    else
                    {
                        // Confirmation and confidence messages get this fixed OLE colour, so they
                        // stand apart from the red used for other errors.
                        text_color = 0x80FF;
                    }
                }
                kfi_panel.GetField(field.Index).CaptionColour = text_color;

                var display_message = field.Name;

                if (!string.IsNullOrEmpty(error_message))
                {
                    // Example: field "Invoice No" with error "required" gives "Invoice No
                    // (required)"; the error replaces any tooltip.
                    display_message += "  (" + error_message + ")";
                }
                else if (!string.IsNullOrWhiteSpace(field.TooltipMessage)) // Use the tooltip message setting instead of the field name.
                {
                    // Process the tooltip string for placeholders (if there are any) and display that instead.

                    if (field.TooltipMessage.Contains("<<") == false || context.DocumentKfi.Fields[field.Index].IsInitialised)
                    {
                        // Placeholder settings are built from the current job each time, so the
                        // tooltip reflects current values. Tooltips containing "<<" are expanded
                        // only once the field is initialised, which keeps unready placeholders
                        // from being expanded early.
                        var replace_settings = new ReplacePlaceholderSettings(context, SettingsUtil.CurrentJob(context), kfi);
                        var tooltip_text = KfiUtil.ReplacePlaceholders(field.TooltipMessage, replace_settings);

                        // A tooltip that expands to blank adds nothing, leaving the caption as the
                        // bare field name.
                        if (!string.IsNullOrWhiteSpace(tooltip_text))
                            display_message += "  (" + tooltip_text + ")";
                    }
                }

                SetFieldMessageText(kfi_panel, field.Index, display_message, sound_beep);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Sets a caption after joining CRLF line breaks into spaces. The caption is written, and
        /// the beep played, only when the new text differs from the current caption ignoring case.
        /// Repeating the same message therefore neither rewrites nor beeps again.
        /// </summary>
        private static void SetFieldMessageText(IKfiFieldPanel kfi_panel, int field_index, string message_text, bool sound_beep)
        {
            try
            {
                message_text = message_text?.Replace("\r\n", " ") ?? "";

                // An index outside the panel's fields is logged and ignored instead of being used
                // to fetch a control.
                if (!field_index.IsBetween(0, kfi_panel.FieldCount - 1))
                {
                    MireTo.DebugError("SetFieldMessageText - Field index is invalid: " + field_index);
                    return;
                }

                if (string.Equals(kfi_panel.GetField(field_index).Caption, message_text, StringComparison.CurrentCultureIgnoreCase) == false)
                {
                    if (sound_beep)
                        SystemSounds.Beep.Play();

                    kfi_panel.GetField(field_index).Caption = message_text;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Matches a fixed phrase anywhere in the text, ignoring case. Any message containing it
        /// gets the non-red caption colour.
        /// </summary>
        internal static bool isHitsConfirmedMessage(string message_text)
        {
            return message_text.Contains("must be confirmed", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Any of three fixed phrases marks a message as confidence-related, for example one
        /// containing "(confidence =".
        /// </summary>
        internal static bool isConfidenceMessage(string message_text)
        {
            return message_text.Contains("(confidence =", StringComparison.CurrentCultureIgnoreCase) ||
                   message_text.Contains("(mandatory verification required)", StringComparison.CurrentCultureIgnoreCase) ||
                   message_text.Contains("Value cleared due", StringComparison.CurrentCultureIgnoreCase);
        }

        #endregion

        #region Odbc & DLL Lookups

        /// <summary>
        /// Sets ValidationError from the size of a lookup list that is already filled. Zero items
        /// is an error unless the field's cleansed "replace from" value is E_M_P_T_Y, in which case
        /// the "replace to" value is written instead. Several items are an error only when
        /// exceptions are auto-rerouted. One item is never an error. It then tries to reselect the
        /// retained value and returns true unless something throws.
        /// </summary>
        private static bool ProcessLookupList(Kfi kfi,
            KfiField field, ILiveFieldInfo field_info, IKfiFieldPanel kfi_field_panel, AppContext context, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                if (kfi_field_panel.GetField(field.Index).ListCount == 0)
                {
                    MireTo.DebugMessage("Zero rows returned by Plugin query", MessageSeverity.InfoDetail);

                    // Accept an empty result if the 'Replace this' is E_M_P_T_Y

                    if (string.Equals(field.CleansedReplaceInputStringFrom(), "E_M_P_T_Y", StringComparison.CurrentCultureIgnoreCase))
                    {
                        field_info.AutomaticFieldValue(field.Index, KfiUtil.ReplacePlaceholders(field.ReplaceInputStringTo, replace_settings));
                        context.DocumentKfi.Fields[field.Index].ValidationError = false;
                    }
                    else
                    {
                        context.DocumentKfi.Fields[field.Index].ValidationError = true;
                    }
                }
                else if (kfi_field_panel.GetField(field.Index).ListCount > 1)
                {
                    // With either auto-reroute option on, an ambiguous multi-row result counts as
                    // an error so the document can be rerouted instead of accepted as-is.
                    if (kfi.AutoRerouteExceptions || kfi.AutoRerouteExceptionsOnSubmit)
                        context.DocumentKfi.Fields[field.Index].ValidationError = true;
                    else
                        context.DocumentKfi.Fields[field.Index].ValidationError = false;
                }
                else
                {
                    context.DocumentKfi.Fields[field.Index].ValidationError = false;
                }

                MireTo.DebugMessage("retained value " + field.RetainedValue, MessageSeverity.InfoDetail);

                if (!string.IsNullOrEmpty(field.RetainedValue))
                {
                    // SelectItem's result only decides whether the reuse is logged; the field
                    // value is re-stored afterwards either way.
                    if (kfi_field_panel.GetField(field.Index).SelectItem(field.RetainedValue, field_info.FieldValue(field.Index).NonNull(), kfi_field_panel.GetField(field.Index).ListIndex))
                        MireTo.DebugMessage("reusing retained value " + field.RetainedValue, MessageSeverity.InfoDetail);

                    field_info.InternalFieldValue(field.Index, field_info.FieldValue(field.Index).NonNull());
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
        /// Fills a field's list from ODBC when EnableOdbcLookup is set, otherwise from a plugin
        /// browse when the field supports a list-returning integration. The pre-scan search runs a
        /// reusable query and then applies ProcessLookupList. Image retrieval runs a lookup that
        /// may write a blob to a temporary file for the secondary viewer, or launch the first
        /// result as a path. Other lookup kinds run no query but still go through the selection
        /// step below. Returns false only on an exception.
        /// </summary>
        private static bool ProcessFieldLookup(Kfi kfi, KfiField field, Job job, ILiveFieldInfo field_info, IKfiFieldPanel kfi_field_panel, AppContext context, ReplacePlaceholderSettings replace_settings, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                if (field.EnableOdbcLookup)
                {
                    string retained_value = null;
                    string[] field_list = new string[] {};

                    if (field.RebuildOdbcLookupList == OdbcLookupTypes.FieldScanWithPreScanSearch)
                    {
                        // Saves the value before AddRange with select_first replaces it, so it can
                        // be reselected if several rows come back.
                        retained_value = field_info.FieldValue(field.Index);

                        MireTo.DebugMessage("Performing ODBC lookup using placeholder field value(s)", MessageSeverity.InfoDetail);

                        KfiUtil.ExecuteReusableOdbcQuery(kfi, field, out field_list, field_info, context.SessionKfis, replace_settings, context);

                        // Fill the field browse control's drop down list with the results.
                        kfi_field_panel.GetField(field.Index).AddRange(field_list, select_first: true, always_trigger_on_select: false);

                        ProcessLookupList(kfi, field, field_info, kfi_field_panel, context, replace_settings);
                    }
                    else if (field.RebuildOdbcLookupList == OdbcLookupTypes.FieldImageRetrieval)
                    {
                        MireTo.DebugMessage("Performing ODBC lookup for an image using placeholder field value(s)", MessageSeverity.InfoDetail);

                        // Create a temporary file name (we're going to delete it right away)
                        var output_file_path = field.OdbcImageRetrievalOption == OdbcImageReturnTypes.DisplayInSecondaryViewer
                            ? FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tmp")
                            : "";

                        // Removes anything at the temporary path before the query, so a file found
                        // there later was written by this lookup.
                        if (output_file_path.Length > 0)
                            FileUtil.SafeDelete(output_file_path);

                        using (var db_result = KfiUtil.ExecuteFieldOdbcLookupReturningPlaceholders(KfiOdbc.CreateFieldOdbcLookupSettings(field, replace_placeholders: true, replace_settings: replace_settings),
                            field, field_info.FieldValue(field.Index).NonNull(), output_file_path, context, replace_settings))
                        {
                            if (db_result.RowsAffected > 0)
                            {
                                field_list = db_result.FlattenedResults.ToArray();
                            }
                        }

                        MireTo.DebugMessage("Filling combobox with query results", MessageSeverity.InfoDetail);

                        kfi_field_panel.GetField(field.Index).AddRange(field_list, select_first: true, always_trigger_on_select: false);

                        if (kfi_field_panel.GetField(field.Index).ListCount == 0)
                        {
                            MireTo.DebugMessage("Zero rows returned by ODBC query", MessageSeverity.InfoDetail);
                            // Zero rows mark the field as a validation error; the viewer or launch
                            // actions run only when rows exist.
                            context.DocumentKfi.Fields[field.Index].ValidationError = true;
                        }
                        else
                        {
                            context.DocumentKfi.Fields[field.Index].ValidationError = false;

                            switch (field.OdbcImageRetrievalOption)
                            {
                                case OdbcImageReturnTypes.DisplayInSecondaryViewer:
                                    ImageUtil.SendBlobToSecondaryViewer(output_file_path, job, context, progress_manager, owner);
                                    break;
                                case OdbcImageReturnTypes.LaunchAsApp:
                                    // Uses the first returned value, trimmed, as the path to
                                    // launch.
                                    WindowsProcessUtil.LaunchPath(field_list[0].NonNull().Trim());
                                    break;
                            }
                        }

                        FileUtil.SafeDelete(output_file_path);
                    }

                    // A single row is selected and recorded as SelectedRow 0. With several rows,
                    // the value saved before the pre-scan fill wins over the list default;
                    // retained_value is only ever set on that path.
                    if (kfi_field_panel.GetField(field.Index).ListCount == 1)
                    {
                        kfi_field_panel.GetField(field.Index).ListIndex = 0;
                        context.DocumentKfi.Fields[field.Index].SelectedRow = 0;
                    }
                    else if (kfi_field_panel.GetField(field.Index).ListCount > 1)
                    {
                        if (!string.IsNullOrEmpty(retained_value))
                        {
                            kfi_field_panel.GetField(field.Index).SelectExisting(retained_value, false);
                        }
                        else if (!string.IsNullOrEmpty(field.ListDefaultValue))
                        {
                            SelectDefaultListItem(field, kfi_field_panel, field_info, replace_settings, field.Index);
                        }
                    }

                    // Re-stores whatever value the control now shows through InternalFieldValue,
                    // after any selection change above.
                    field_info.InternalFieldValue(field.Index, field_info.FieldValue(field.Index).NonNull());
                }

                // Fill combo using DLL function. The result may be a comma seperated list - in this case we will need to
                // split the result into a string array.

                else if (KfiUtil.FieldSupportsIntegrationBrowse(kfi, field) && KfiUtil.FieldIntegrationUsesList(kfi, field, context, replace_settings, false))
                {
                    // ProcessLookupList runs only when the plugin browse reports success.
                    if (KfiUtil.BrowsePluginKfiField(kfi, field, field_info, context,
                        kfi_field_panel, replace_settings, returns_a_list: true, is_routing: false,
                        parent_window: owner))
                        ProcessLookupList(kfi, field, field_info, kfi_field_panel, context, replace_settings);
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        #endregion

        #region Non-List Based Field

        /// <summary>
        /// Fills a non-list field in order. First come today's date for empty date fields and the
        /// current time for empty "99:99" fields. Then come extraction from a previous field, a
        /// custom extract and registration for previous-value reuse. Finally a lookup runs unless
        /// the field accepts free entry and already has a value. Returns false when the lookup or
        /// any step fails.
        /// </summary>
        internal static bool ApplyBasicFieldValue(Kfi kfi, KfiField field, Job job, ILiveFieldInfo field_info,
            IKfiFieldPanel kfi_field_panel, AppContext context, ReplacePlaceholderSettings replace_settings, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                var field_index = field.Index;

                if (field.IsDate && field.UseTodaysDate && string.IsNullOrEmpty(field_info.FieldValue(field_index)))
                {
                    KfiUtil.ApplyCurrentDateToFieldValue(field, field_info);
                }

                // Only numeric fields with format "99:99" and UseCurrentTime get the time, and
                // only when this document has not set OverrideUseCurrentTime and the field is
                // empty.
                if (field.IsNumeric && field.Format == "99:99"
                    && field.UseCurrentTime && !context.DocumentKfi.Fields[field_index].OverrideUseCurrentTime
                    && string.IsNullOrEmpty(field_info.FieldValue(field_index)))
                {
                    // The quoted ':' is a literal, so the culture's time separator is not used. At
                    // 14:05 the value is "14:05".
                    field_info.AutomaticFieldValue(field_index, System.DateTime.Now.ToString("HH':'mm"));
                }

                KfiUtil.ExtractValueFromPreviousField(context.Settings, new JobOrRoute(job), kfi,
                    field, context, context.CurrentBatch, context.DocumentKfi, field_info, replace_settings);

                // Example: current value "12345-A" and extracted "12345" → the current value
                // stays, since it already starts with the extract. Current "999" → replaced by
                // "12345".
                if (KfiUtil.ExtractValueFromCustomExtract(kfi, field, field_info, replace_settings, out var extracted_value))
                {
                    // Select any extracted value if we haven't placed something here (via a scan for example)
                    if (string.IsNullOrEmpty(field_info.FieldValue(field_index)) || !field_info.FieldValue(field_index).StartsWith(extracted_value))
                    {
                        field_info.AutomaticFieldValue(field_index, extracted_value);
                    }
                }

                KfiUtil.AddFieldToReusePreviousValue(field, field_info);

                // The lookup is skipped only for fields that accept non-list entries and already
                // hold a value. Any other field is always looked up.
                if (!field.AcceptNonListEntry || string.IsNullOrEmpty(field_info.FieldValue(field_index)))
                {
                    if (!ProcessFieldLookup(kfi, field, job, field_info, kfi_field_panel,
                        context, replace_settings, progress_manager, owner))
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        #endregion

        #region Documenting

        /// <summary>
        /// Blanks the text of every control on the panel, then clears the DocumentKfi's stored
        /// values. The null-conditionals skip the second step when there is no DocumentKfi or field
        /// list.
        /// </summary>
        internal static bool ClearKfiFieldValues(IKfiFieldPanel field_panel, AppContext context)
        {
            try
            {
                MireTo.DebugMessage("Clearing all field values", MessageSeverity.InfoDetail);

                for (var i = 0; i < field_panel.FieldCount; i++)
                {
                    field_panel.GetField(i).Text = "";
                }

                context.DocumentKfi?.Fields?.ClearValues();

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Loops until the user confirms a non-empty name or cancels. Cancel clears
        /// context.LastKfiOutputFileName and returns "". An accepted name is trimmed and stripped
        /// of double quotes, single quotes, backslashes and forward slashes, then stored on the KFI
        /// and saved with the settings. Example: input  "Batch/01"  (with spaces) gives Batch01.
        /// </summary>
        internal static string PromptForOutputFileName(Kfi kfi, AppContext context, ReplacePlaceholderSettings replace_settings, IWin32Window owner)
        {
            while (true)
            {
                // The prompt says "Enter" until a name has been stored on the KFI, and "Change"
                // after that.
                var caption = string.IsNullOrEmpty(kfi.LastKfiOutputFileName) ? "Enter" : "Change";

                // The box is prefilled with the next incrementing batch suffix when
                // DefaultKfiIndexToBatchSuffix is on, otherwise with the last stored name.
                var text_to_show = kfi.DefaultKfiIndexToBatchSuffix ? KfiUtil.GetCurrentBatchIncrementingSuffix(replace_settings, context.Settings.UserSettings) : kfi.LastKfiOutputFileName.NonNull();

                var dlg_result = InputBox_Dialog.InputBox(caption + " the next batch name", ApplicationInstance.ApplicationName, ref text_to_show, owner);

                if (dlg_result != DialogResult.OK)
                {
                    context.LastKfiOutputFileName = "";
                    return context.LastKfiOutputFileName;
                }

                context.LastKfiOutputFileName = Regex.Replace(text_to_show.NonNull().Trim(), "[\"'\\\\/]", "");

                if (!string.IsNullOrEmpty(context.LastKfiOutputFileName))
                {
                    kfi.LastKfiOutputFileName = context.LastKfiOutputFileName;
                    SettingsUtil.SerialiseAndSaveAppSettings(context);
                    return context.LastKfiOutputFileName;
                }

                // A name that cleans down to empty shows a warning and the loop prompts again.
                MireTo.LogWarningAndShowUser("Please enter a valid batch name", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
            }
        }

        #endregion

        #region Main Viewer Layout

        /// <summary>
        /// Rebuilds the KFI panel for a job. The panel is hidden, a layout mode is chosen, fields
        /// are either refreshed in place or set up anew, button states come from KFI and job flags,
        /// and the panel is shown only when show_frame is true. A missing legacy interface passes
        /// -1 as the height.
        /// </summary>
        internal static void SetupKfiFrame(bool show_frame, bool force_list_layout_mode, bool preserve_field_controls,
            IKfiFieldPanel field_panel, AppContext context, Job job, Kfi kfi, IMainViewer main_viewer)
        {
            try
            {
                main_viewer.KfiInterface.SetKfiPanelVisible(false);

                // List is the default, so forced mode and any mode other than Wizard all end up
                // with the List layout.
                var kfi_layout_mode = KfiProcessingModes.List;

                // Workflow only, always set frame layout to 'list' mode to allow the user to browse all fields.

                if (force_list_layout_mode)
                {
                    // The forced path logs "Summary" while the layout mode stays List.
                    MireTo.DebugMessage("KFI frame layout = Summary", MessageSeverity.InfoDetail);
                }
                else
                {
                    switch (kfi.KfiProcessingMode)
                    {
                        case KfiProcessingModes.Wizard:

                            MireTo.DebugMessage("KFI frame layout = Wizard", MessageSeverity.InfoDetail);
                            kfi_layout_mode = KfiProcessingModes.Wizard;
                            break;

                        case KfiProcessingModes.List:

                            MireTo.DebugMessage("KFI frame layout = List", MessageSeverity.InfoDetail);
                            break;
                    }
                }

                field_panel.LayoutMode = kfi_layout_mode;

                // KFI names are gathered only when the job allows changing KFI. Gathering may also
                // add the job's own KFI and save settings.
                var available_names = job.AllowChangeOfKfi ? GetAvailableKfiNames(context, job) : new string[] {};

                // Placeholder settings use the page count of the current document output, so
                // fields set up below can expand page-related placeholders.
                var replace_settings = KfiUtil.GetJobReplaceSettings(context, job, kfi,
                    JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));

                // Preserving controls calls RefreshFields, which reuses the existing controls;
                // otherwise SetupFields is called. Both receive the same names, height and
                // settings.
                if (preserve_field_controls)
                {
                    field_panel.RefreshFields(kfi, job.AllowChangeOfKfi, ref available_names, main_viewer.LegacyKfiInterface?.HeightInPixels ?? -1, context, replace_settings);
                }
                else
                {
                    field_panel.SetupFields(kfi, job.AllowChangeOfKfi, ref available_names, main_viewer.LegacyKfiInterface?.HeightInPixels ?? -1, context, replace_settings);
                }

                // Print and Delete need both the KFI and the job to allow them; the other buttons
                // depend only on KFI flags.
                field_panel.PrintButtonEnabled = !kfi.DisableKfiPrint && !job.DisablePrint();
                field_panel.EmailButtonEnabled = !kfi.DisableKfiEmail;
                field_panel.DeleteButtonEnabled = !kfi.DisableKfiDelete && !job.DisableDelete();
                field_panel.RouteButtonEnabled = !kfi.DisableKfiRoute;
                field_panel.AddZoneButtonVisible = !kfi.DisableGalvelorOcrButton;
                field_panel.PerformRecognitionButtonVisible = !kfi.DisableRecognitionButton;
                field_panel.ShowButtonVisible = !kfi.DisableShowButton;

                field_panel.UpdateShowHiddenFieldsButton(context.DocumentKfi.ShowAllFields);

                main_viewer.LegacyKfiInterface?.ResizeKfiFrame();
                // The panel was hidden at the start and stays hidden while fields are set up. It
                // becomes visible here only when show_frame is true.
                main_viewer.KfiInterface.SetKfiPanelVisible(show_frame);
                main_viewer.LegacyViewerInterface?.ResizeViewFrame(true);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion

        #region IKfiFieldPanel	

        /// <summary>
        /// Starts the main viewer's auto-drop-down timer for a field rather than opening the list
        /// itself. Four conditions must hold: AutoDropDown is on, the field is empty, its list has
        /// more than one item and KfiUtil says the field cannot be ignored for the current input
        /// page count. An index at or beyond Fields.Count does nothing and still returns true.
        /// </summary>
        internal static bool AutoShowFieldDropDown(Kfi kfi, ReplacePlaceholderSettings replace_settings, int field_index, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel)
        {
            try
            {
                if (field_index < kfi.Fields.Count)
                {
                    var field = kfi.Fields[field_index];

                    if (field.AutoDropDown)
                    {
                        MireTo.DebugMessage($"Checking if field #{field_index + 1} drop down should be shown", MessageSeverity.InfoDetail);

                        if (
                            string.IsNullOrEmpty(field_info.FieldValue(field_index))
                            && field_panel.GetField(field_index).ListCount > 1
                            && !KfiUtil.CanIgnoreField(kfi, field, new FieldValueProvider(field_info), replace_settings, main_viewer.DocumentInterface.CurrentDocumentInputPageCount, false)
                            )
                        {
                            MireTo.DebugMessage($"Starting AutoDropDown timer for field #{field_index + 1}", MessageSeverity.InfoDetail);
                            main_viewer.AutoDropDownTimerEnabled = true;
                        }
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

        #endregion
    }
}
