using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.Legacy;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using AppContext = GalmeVik.Common.AppContext;


namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        static void ProcessFields_Internal(int start_index, string debug_called_from, bool allow_recursion, int field_with_error, bool override_validation, ProcessFieldsContext current_context, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // This is a working copy of the start index that ProcessField advances. The loop
                // below runs at least once, even when a halt is already pending.
                int startIndex = start_index;
                do
                {
                    if (field_panel.HaltPressedDuringProcessing || context.CancelKfiProcessing || WindowsProcessUtil.CancelKeyDownAndApplicationIsActive(owner?.Handle ?? IntPtr.Zero))
                    {
                        // halt the do loop, we have moved to manual processing
                        allow_recursion = false;
                        field_panel.HaltPressedDuringProcessing = false;
                        // In a do/while, continue jumps straight to the loop condition. Because
                        // allow_recursion was just set to false, the loop ends here without
                        // processing another field, and control falls through to the skip-to and
                        // submit checks below.
                        continue;
                    }

                    MireTo.DebugMessage(string.Format("Processing Field {0}", startIndex + 1), MessageSeverity.InfoDetail);

                    // startIndex is passed both by value, as the field to process, and by ref, as
                    // the next field to go to. ProcessField overwrites the ref copy, and a value
                    // of -1 ends the loop, so later passes continue from wherever that call left
                    // it.
                    ProcessField(startIndex, debug_called_from, allow_recursion, ref startIndex, field_with_error, override_validation, current_context, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);

                    // only override validation for the first field in a set
                    override_validation = false;

                    // only mark the first field that had an error, the first time it is processing - not recursively
                    field_with_error = -1;

                    // if we had been processing a next field manual and now we are moving onto another field
                    // then reset the value back to auto, since we want to manually move the other field again

                    if (startIndex > -1 && current_context != ProcessFieldsContext.ProcessingCurrentField)
                    {
                        // Only a manual next-field move is turned back into an auto move once the
                        // loop advances past it. The other contexts, such as deleting or routing,
                        // are kept for every field processed in this pass.
                        switch (current_context)
                        {
                            case ProcessFieldsContext.ProcessingNextFieldManual:
                                current_context = ProcessFieldsContext.ProcessingNextFieldAuto;
                                break;
                        }
                    }

                    // erase any zone elements from the screen before processing next field

                    if (startIndex > -1 & allow_recursion)
                    {
                        // The previous field's zone drawing is removed only when another field is
                        // about to be processed, so the zone of the field the loop stops on stays
                        // visible.
                        main_viewer.DeleteZoneElement();
                    }
                } while (startIndex > -1 & allow_recursion);

                // skipping to field could not get to the field because of validation errors

                if (document_kfi.SkippingToFieldIndex > -1)
                {
                    // A pending skip-to target is dropped once it has been reached or passed, or
                    // when the field the loop stopped on has a validation error. Otherwise the
                    // target is left in place for the next processing pass to continue towards.
                    if (document_kfi.CurrentField.ValidationError || document_kfi.CurrentFieldIndex >= document_kfi.SkippingToFieldIndex)
                    {
                        document_kfi.SkippingToFieldIndex = -1;
                    }
                }

                // if we were told to only submit before the last field, but errors prevented us
                // from getting to the last field, then just turn off the before last field
                // checking and allow auto submit to work on the last field

                if (document_kfi.SubmittedBeforeLastField)
                {
                    // The before-last-field submit mode is turned off when the last field is
                    // reached or when a validation error stops the loop early. In both cases auto
                    // submit on the last field behaves normally again.
                    if (document_kfi.CurrentField.ValidationError || document_kfi.CurrentFieldIndex == document_kfi.Fields.Count - 1)
                    {
                        document_kfi.SubmittedBeforeLastField = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

        }

        /// <summary>
        /// This runs a delete or redirect as a profiling action on the current document. The
        /// globals set below tell the profiling code which action and trigger apply. KfiSuccess
        /// starts as false and is read afterwards to decide whether work continues in the job.
        /// </summary>
        internal static void RedirectOrDeleteDocument(KfiActions kfi_action, DocumentRedirectTriggers document_redirect_trigger, Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                main_viewer.ClearWorkingAnnotations();

                // These must be set before StartProfiling, because that call reads them instead of
                // receiving the action as an argument.
                context.Globals.SkipKfiSetupForJob = true;
                context.Globals.KfiAction = kfi_action;
                context.Globals.DocumentRedirectTrigger = document_redirect_trigger;
                context.Globals.KfiSuccess = false;

                // Any action other than Delete or RedirectToJob profiles the document as usual.
                ProfileContext profile_context = ProfileContext.ProfilingDocument;
                switch (kfi_action)
                {
                    case KfiActions.Delete:
                        profile_context = ProfileContext.DeletingDocument;
                        break;
                    case KfiActions.RedirectToJob:
                        profile_context = ProfileContext.RoutingDocument;
                        break;
                }

                var legacy_viewer = main_viewer.LegacyViewerInterface;
                legacy_viewer?.ResizeViewFrame(true);

                bool cancel_profiling = false;
                bool load_next_batch = false;
                // Profiling can switch the current job, the KFI or the loaded document. The cancel
                // and load-next-batch flags come back by ref and are used below.
                JobUtil.StartProfiling(true, profile_context, false, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, document_redirect_trigger, progress_manager, owner, ref cancel_profiling, ref load_next_batch);

                // The job and KFI are read again, because the ones passed in may be stale after
                // profiling.
                job = SettingsUtil.CurrentJob(context);
                kfi = SettingsUtil.CurrentKfi(context);

                if (main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    // if we were successful in the profiling action then we continue working through this job
                    // until we are told there is no more data or we encounter an error we cannot recover from
                    //
                    // if the job was configured to clear the job name on action, we continue using this same job
                    // set on previous image as long as we are not told to load next batch (e.g.) no more data

                    if (context.Globals.KfiSuccess)
                    {
                        if (!load_next_batch)
                        {
                            // check to see if auto profiling should start
                            bool auto_profile = job.UseAutoProfiling || JobUtil.AutoStartProfilingOnAction(job, DocumentUtil.GetBatchSourceType(context.CurrentBatch));
                            // now load the next KFI based upon the barcode or the job
                            SelectKfi(GetKfiNameFromBarcodeOrJob(job, context, main_viewer.DocumentInterface.DocumentIsLoaded()), true, auto_profile, true, job, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);

                            // SelectKfi may have changed the current KFI, so it is read again
                            // before auto profiling uses it.
                            kfi = SettingsUtil.CurrentKfi(context);

                            if (auto_profile)
                            {
                                // start automatic profiling
                                cancel_profiling = false;
                                JobUtil.StartProfiling(true, ProfileContext.ProfilingDocument, false, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, document_redirect_trigger, progress_manager, owner, ref cancel_profiling, ref load_next_batch);
                            }
                        }
                        else
                        {
                            // batch has moved on to the next image - so enable submit until an image is ready for profiling
                            field_panel.SubmitButtonEnabled = true;
                        }
                    }
                    else
                    {
                        // we encountered some error trying to profile this image, allow them to try again
                        field_panel.SubmitButtonEnabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// This opens the browse source that matches the field's settings, checked in order:
        /// database lookup, integration plugin, secondary viewer, output folder picker, then the
        /// Discovery word list. process_field records whether the field should then be processed
        /// again. That only happens when processing_fields is false, meaning the browse was started
        /// by the user rather than during a field processing pass.
        /// </summary>
        internal static void BrowseForFieldValue(int field_index, bool processing_fields, ReplacePlaceholderSettings replace_settings, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                bool process_field = true;

                // This is a reentrancy guard. A second browse while one is open returns at once,
                // without touching the browse button or the flags.
                if (context.Globals.IsBrowsingFieldValue)
                {
                    MireTo.DebugMessage("BrowseForFieldValue: Field browsing is locked", MessageSeverity.WarnNormal);
                    return;
                }

                // Both flags are cleared again at the end of the try block. If an exception
                // reaches the catch, the catch clears them and enables the browse button again.
                context.Globals.IsBrowsingFieldValue = true;
                context.Globals.PerformingProfilingAction = true;

                var field = kfi.Fields[field_index];
                var document_kfi_field = document_kfi.Fields[field_index];

                field_panel.GetField(field_index).BrowseButtonEnabled = false;

                // if we are rebuilding on browse for field or we are rebuilding on no match and we have a fallback
                if (field.EnableOdbcLookup && (field.RebuildOdbcLookupList == OdbcLookupTypes.BrowseButton || ((field.RebuildOdbcLookupList == OdbcLookupTypes.NoMatchesFound) && (!string.IsNullOrWhiteSpace(field.OdbcFallbackSearch)))))
                {
                    var result = DialogResult.OK;
                    // With multi-select, a new search replaces the existing value, so the operator
                    // confirms first. This prompt is skipped for an empty or whitespace-only
                    // value.
                    if (field.DbSearch.AllowMultiSelect && !string.IsNullOrWhiteSpace(field_info.FieldValue(field_index)))
                    {
                        result = MireTo.LoggedMessageBox("The current KFI Field's value will be lost if you search for another value. Do you want to continue?", "Overwrite Existing Field Value", owner, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageSeverity.WarnNormal);
                    }

                    if (result == DialogResult.OK)
                    {
                        using (DBSearch_Form search_dialog = new DBSearch_Form())
                        {
                            DbSearchSettings settings = DbSearchSettings.CreateFromKfiField(field);
                            string search_row_as_text = "";
                            if (search_dialog.ShowDialog(owner, settings, false, replace_settings, null, context, ref search_row_as_text, out DataTable data_to_retain) == true)
                            {
                                settings.ApplyRetainedValuesToDbSearchColumns(field.DbSearch);

                                // Earlier query results are disposed before being replaced, since
                                // each DataTable holds the rows kept for this field.
                                document_kfi_field.QueryResults?.Dispose();
                                document_kfi_field.QueryResults = data_to_retain;

                                if (!settings.AllowMultiSelect && data_to_retain != null)
                                {
                                    // With a single selection, the first retained row becomes the
                                    // selected row, which is why this runs before the template is
                                    // filled from it. An empty result leaves SelectedRow as it
                                    // was.
                                    if (data_to_retain.Rows.Count > 0) { document_kfi_field.SelectedRow = 0; }
                                    // if we have a field value template, replace its placeholders to build the field value
                                    if (!string.IsNullOrEmpty(field.OdbcFieldValue))
                                    {
                                        search_row_as_text = ReplacePlaceholders(field.OdbcFieldValue, replace_settings);
                                    }
                                }

                                field_info.ManualFieldValue(field_index, search_row_as_text);
                            }
                            else
                            {
                                process_field = false;
                            }
                        }
                    }
                    else
                    {
                        process_field = false;
                    }
                }
                else if (FieldSupportsIntegrationBrowse(kfi, field))
                {
                    BrowsePluginKfiField(kfi, field, field_info, context, field_panel, replace_settings, false, false, owner );
                }
                else if (field.UseZoneAsImage && field.EditZoneImageInSecondaryViewer)
                {
                    main_viewer.KfiInterface.EditZoneImageInSecondViewer(new KfiField_Class(field), context.Viewer.SourceFilePath);
                }
                else if (field.UseBrowseDialogDirectoryName)
                {
                    string folder_name = JobUtil.CurrentOutputFolder(job, context);

                    // The folder variable is both the starting folder and the chosen one, so the
                    // output folder is fetched again to compare against.
                    if (OIFileDialog.BrowseForFolder(owner, "Select Output Directory", folder_name, out folder_name))
                    {
                        string root_dir = JobUtil.CurrentOutputFolder(job, context);

                        // only save subdirectory after the output folder
                        if (folder_name.StartsWith(root_dir, StringComparison.CurrentCultureIgnoreCase))
                        {
                            var sub_directory = folder_name.SafeSubstring(root_dir.Length);
                            if (sub_directory.StartsWith("\\")) { sub_directory = sub_directory.SafeSubstring(1); }

                            field_info.ManualFieldValue(field_index, sub_directory);
                        }
                        else
                        {
                            field_info.ManualFieldValue(field_index, "");
                        }
                    }
                    else
                    {
                        process_field = false;
                    }
                }
                else if (field.RecognitionType == RecognitionTypes.Discovery && field.BrowseOcrWordList)
                {
                    // Words already gathered by Discovery are offered for selection. Otherwise,
                    // outside a processing pass, the operator can restart Discovery for this
                    // field.
                    if (document_kfi_field.HasDiscoveryBrowseWords)
                    {
                        if (BrowseDiscoveryOcrWordList(replace_settings, context, kfi, field, document_kfi_field, owner, out string selected_word, out string annotation_name, out int page_number))
                        {
                            field_info.ManualFieldValue(field_index, selected_word);
                        }
                    }
                    else if (processing_fields == false)
                    {
                        if (MireTo.LoggedMessageBox("Do you want to restart the Discovery process on this field?", ApplicationInstance.ApplicationName, owner, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageSeverity.InfoDetail) == DialogResult.Yes)
                        {
                            main_viewer?.DeleteZoneElement();
                            field_info.ClearFieldValue(field_index);

                            // reset all fields for discovery exactly the same as if we started profiling from page one
                            document_kfi_field.IsProcessed = false;
                            document_kfi_field.FieldValue = "";
                            document_kfi_field.ErrorMessage = "";
                            document_kfi_field.ValidationError = false;
                            document_kfi_field.RecognitionConfidence = -1;
                            document_kfi_field.OperatorClearedField = true;
                            document_kfi_field.SpellChecked = false;
                            document_kfi_field.ZoneLeft = field.ZoneLeft;
                            document_kfi_field.ZoneTop = field.ZoneTop;
                            document_kfi_field.ZoneRight = field.ZoneRight;
                            document_kfi_field.ZoneBottom = field.ZoneBottom;

                            // This is cleared before reprocessing so the field runs as normal
                            // processing rather than as part of this profiling action.
                            context.Globals.PerformingProfilingAction = false;
                            process_field = true;
                        }
                    }
                }
                else
                {
                    process_field = false;
                }

                // During a field processing pass, the caller continues the processing itself, so
                // focus and reprocessing happen only for a browse the user started.
                if (processing_fields == false)
                {
                    // scroll down to screen so chosen result is visible

                    main_viewer.LegacyViewerInterface?.DoEvents();
                    // Focus failures are ignored, so the value chosen is still processed.
                    try { field_panel.FocusOnField(field_index); }
                    catch { }
                    if (process_field)
                    {
                        ProcessFields(field_index, "KfiField_InputControl_BrowseClick", true, -1, false, ProcessFieldsContext.ProcessingCurrentField, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);

                        // turn off selection highlight on current text box
                        field_panel.GetField(field_index).SelStart = 0;
                        field_panel.GetField(field_index).SelLength = 0;

                        // if the field now has a value, it will move or submit (if enabled)
                        if (string.IsNullOrEmpty(field_info.FieldValue(field_index)) == false)
                        {
                            // Moving to the next field and auto submit are mutually exclusive
                            // here, and both go through the next-field timer rather than running
                            // inside the browse call.
                            if (FieldAutoMovesToNextField(field, document_kfi))
                            {
                                main_viewer.EnableNextFieldTimer();
                            }
                            // only auto submit if the field won't auto move - if we
                            // attempted to move it would cause the browse operation to cancel
                            // if there are any problems with the next fields validation
                            else if (FieldAutoSubmitsDocument(field, document_kfi))
                            {
                                main_viewer.EnableNextFieldTimer();
                            }
                        }
                    }
                }

                context.Globals.PerformingProfilingAction = false;

                field_panel.GetField(field_index).BrowseButtonEnabled = true;
                context.Globals.IsBrowsingFieldValue = false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                context.Globals.PerformingProfilingAction = false;
                context.Globals.IsBrowsingFieldValue = false;
                try { field_panel.GetField(field_index).BrowseButtonEnabled = true; }
                catch { }
            }
        }

        /// <summary>
        /// This returns false after redirecting the operator to the first field outside a valid
        /// group and reprocessing it. Any exception also returns false, which blocks the caller's
        /// action.
        /// </summary>
        internal static bool GroupsAreOK(ReplacePlaceholderSettings replace_settings, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                bool ok_flag = true;

                // validate the group with an error has a valid value (in cases when user has browsed for invalid value)

                if (kfi.AutoRerouteExceptionsOnSubmit && kfi.JobsToRerouteDataExceptions.NonNull().Count == 1)
                {
                    // auto route doesn't need group validation - it just reroutes regardless
                }
                else
                {
                    // first validate that any groups that might have been in error, actually are required due to being first field out of group
                    if (!GroupsAreValid(kfi, field_info, replace_settings, false, out int first_index_of_group, out int first_field_out_of_valid_group))
                    {
                        // These record which group failed and which field must be filled, so later
                        // processing can return to it.
                        context.Globals.GroupWithError = first_index_of_group;
                        context.Globals.LastKfiIndex = first_field_out_of_valid_group;

                        field_panel.FocusOnField(first_field_out_of_valid_group);

                        ProcessFields(first_field_out_of_valid_group, "KfiUtil.GroupsAreOK", true, -1, false, ProcessFieldsContext.ProcessingCurrentField, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                        return false;
                    }
                }

                return ok_flag;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// This accepts only Delete and RedirectToJob; any other action throws, and the exception
        /// is logged by the catch below. When RunFieldValidationFirst is set, every field must
        /// validate and the groups must pass before the action runs. The first invalid field stops
        /// the action and is reprocessed instead.
        /// </summary>
        internal static void UserInitiatedDeleteOrRedirect(KfiActions user_action, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                if (user_action == KfiActions.Delete || user_action == KfiActions.RedirectToJob)
                {
                    string action_text = (user_action == KfiActions.Delete) ? "delete" : "redirect";

                    if (context.Globals.LockKfiProcessing)
                    {
                        MireTo.DebugMessage("Ignoring " + action_text + " document button press while KFI processing is locked", MessageSeverity.WarnNormal);
                        return;
                    }

                    // A press counts as a keystroke only once it is past the processing lock.
                    context.KeystrokesCounter++;

                    if (kfi.RunFieldValidationFirst)
                    {
                        var replace_settings = GetJobReplaceSettings(context, job, kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));
                        ProcessFieldsContext processing_context = (user_action == KfiActions.Delete) ? ProcessFieldsContext.DeletingCurrentDocument : ProcessFieldsContext.RoutingCurrentDocument;

                        var field_value_provider = new FieldValueProvider(field_info);
                        // Recursion into the following fields is allowed only for a redirect. For
                        // a delete, only the failing field itself is reprocessed.
                        bool redirect_document = user_action == KfiActions.RedirectToJob;

                        foreach (KfiField kfi_field in kfi.Fields)
                        {
                            int field_index = kfi_field.Index;

                            if (IsFieldValueValid(kfi, kfi_field, false, field_info, main_viewer.DocumentInterface.CurrentDocumentInputPageCount, new JobOrRoute(job), out bool unknown_confidence, processing_context, replace_settings, context, progress_manager, owner))
                            {
                                // clear any error for field since the value is OK now
                                document_kfi.Fields[field_index].ErrorMessage = "";

                                // The stale message on a valid field is cleared only if it is the
                                // field last marked as failed and it would still be shown, or is
                                // not yet finished. A shown hidden field is made visible again.
                                if (context.Globals.LastKfiIndex == field_index &&
                                    (FieldIsHidden(kfi, kfi_field, field_value_provider, replace_settings, FieldProcessAs.ActualState) == false || document_kfi.ShowAllFields == true || FinishedWithField(kfi, kfi_field, field_info, replace_settings, main_viewer.DocumentInterface.CurrentDocumentInputPageCount, false, FieldProcessAs.ActualState) == false))
                                {
                                    KfiUserInterfaceUtil.SetFieldMessage(field_panel, context, kfi, kfi_field, "");
                                    if (FieldIsHidden(kfi, kfi_field, field_value_provider, replace_settings, FieldProcessAs.ActualState))
                                    {
                                        KfiUserInterfaceUtil.ShowField(kfi, field_panel, field_info, replace_settings, context, field_index, false);
                                    }
                                }

                            }
                            else
                            {
                                // make sure this error message is made visible in the panel

                                KfiUserInterfaceUtil.SetFieldMessage(field_panel, context, kfi, kfi_field, document_kfi.Fields[field_index].ErrorMessage);

                                // let the other functions know which field failed so we can go back to this one later
                                context.Globals.LastKfiIndex = field_index;
                                field_panel.ScrollToField(field_index);
                                field_panel.FocusOnField(field_index);

                                // only spell check if we know confidence value is unknown (not all or manual)
                                // and the field has a value

                                if ( unknown_confidence )
                                {
                                    // The field is reprocessed only if the spell check reports
                                    // true; otherwise the action simply stops at this field.
                                    if ( SpellCheckFieldValue(kfi_field, field_info, context.SpellingChecker, true, context, owner) )
                                    {
                                        ProcessFields(field_index, "KfiUtil.UserInitiatedDeleteOrRedirect(2)", redirect_document, -1, false, processing_context, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                                    }
                                }
                                else
                                {
                                    ProcessFields(field_index, "KfiUtil.UserInitiatedDeleteOrRedirect", redirect_document, -1, false, processing_context, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                                }
                                // The first invalid field ends the whole action. The operator must
                                // fix it and press delete or redirect again.
                                return;
                            }
                        }

                        if (GroupsAreOK(replace_settings, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner) == false)
                        {
                            return;
                        }
                    }
                    // Only a delete asks for confirmation, and the second condition is evaluated
                    // only for a delete.
                    if (user_action == KfiActions.RedirectToJob || MireTo.LoggedMessageBox("Are you sure you really want to delete this image?", ApplicationInstance.ApplicationName, owner, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageSeverity.InfoDetail) == DialogResult.Yes)
                    {
                        RedirectOrDeleteDocument(user_action, DocumentRedirectTriggers.UserInitiated, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                    }
                }
                else
                {
                    throw new System.ArgumentException(string.Format("Invalid user action {0}. only delete and redirect are supported", user_action), nameof(user_action));
                }

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
