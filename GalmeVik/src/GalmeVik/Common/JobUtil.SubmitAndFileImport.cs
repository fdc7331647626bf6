/*
 * Submits a document's keyed field data and imports a file into the current job, as static helpers
 * on the partial JobUtil class. ProcessSubmit checks each field in turn and stops at the first
 * failure to refocus it. Otherwise it runs group validation, the optional summary, zone image
 * capture, markup and PDF property output, then calls StartProfiling to save the document.
 * Afterwards it reloads the current job and KFI, because that call may change them. State is
 * shared through context.Globals: SubmittingDocument is set during the submit and cleared in
 * finally, and the submit button is re-enabled on each early return that follows disabling it.
 * FileImport either shows the import dialog or picks a file directly, then hands the selection to
 * ImportSelectedFile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// The previous ProcessingKeyEvent value is saved and put back afterwards, rather than set
        /// to true, so a caller that already had it false keeps it false; when the override flag is
        /// false the setting is left alone.
        /// </summary>
        public static void EnableMarkupTools(AppContext context, IMainViewer main_viewer, bool override_processing_key_event)
        {
            // turn off key processing
            var key_processing = context.Globals.ProcessingKeyEvent;
            if (override_processing_key_event)
            {
                context.Globals.ProcessingKeyEvent = false;
            }

            // enable markup toolbar if we have a KFI with fields that have UseAsMarkup set
            main_viewer.EnableMarkupTools();

            // restore key procesing
            if (override_processing_key_event)
            {
                context.Globals.ProcessingKeyEvent = key_processing;
            }
        }

        internal static bool ShowUI(PriraTor.Models.Job job, AppContext context)
        {
            // && binds tighter than ||, so this is (button interface and not from the admin menu)
            // or ReturnToJobForm, and the whole result is then false in test mode; e.g. button
            // interface off with ReturnToJobForm true and no test mode gives true.
            return (context.Settings.UserSettings.UseJobButtonInterface && !context.Globals.CalledFromAdminMenu || job.ReturnToJobForm) && !context.Startup.TestMode;
        }

        internal static void ProcessSubmit(PriraTor.Models.Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // The counter is incremented before the profiling check, so a cancelled submit
                // still counts as a keystroke.
                context.KeystrokesCounter++;
                // Nothing has been disabled or flagged yet at this point, so returning here needs
                // no state to be restored.
                if (context.Globals.PerformingProfilingAction)
                {
                    MireTo.DebugMessage("Submit cancelled due to another profiling action already running", MessageSeverity.WarnNormal);
                    return;
                }

                MireTo.DebugMessage("Submitting", MessageSeverity.InfoDetail);
                // With 5 fields, LastZoneIndex 4 gives true; any lower index means the submit came
                // from an earlier field.
                var on_last_field = context.Globals.LastZoneIndex == kfi.Fields.Count - 1;

                // set for checking validation on all fields if submitting from the last field or the button
                context.Globals.IndexValidation = context.Globals.LastZoneIndex;

                // setting LastKfiIndex means that validation takes place on the focused KfiField before submitting - see ProcessFields_Class.Process
                context.Globals.LastKfiIndex = context.Globals.LastZoneIndex;

                // clear any highlighting of field (PDF reports widget) where there was a validation error
                context.Globals.GroupWithError = -1;

                // From an earlier field the submit only continues when no field still needs
                // processing; otherwise it either is ignored (List layout with
                // IgnoreKfiSubmitUntilLastField) or is marked SubmittedBeforeLastField with the
                // next-field timer started, and both cases return.
                if (!on_last_field)
                {
                    if (KfiUtil.AnyFieldNeedsProcessing(context.DocumentKfi))
                    {
                        if (kfi.IgnoreKfiSubmitUntilLastField && field_panel.LayoutMode == KfiProcessingModes.List)
                        {
                            MireTo.DebugMessage("Ignoring submit - not on last field", MessageSeverity.WarnNormal);
                        }
                        else
                        {
                            // LastZoneIndex + 1 turns the zero-based index into the one-based
                            // field number shown in the message.
                            MireTo.DebugMessage($"Submitting from field #{context.Globals.LastZoneIndex + 1} {kfi.Fields[context.Globals.LastZoneIndex].Name}", MessageSeverity.InfoNormal);
                            context.DocumentKfi.SubmittedBeforeLastField = true;
                            main_viewer.EnableNextFieldTimer();
                        }
                        return;
                    }
                    
                    MireTo.DebugMessage($"All fields processed - continuing submit from field #{context.Globals.LastZoneIndex+1} {kfi.Fields[context.Globals.LastZoneIndex].Name}", MessageSeverity.InfoNormal);
                }

                // prevent recursion from KfiField value changing events
                context.Globals.SubmittingDocument = true;

                // prevent further submitting
                field_panel.SubmitButtonEnabled = false;

                // process all fields
                var replace_settings = KfiUtil.GetJobReplaceSettings(context, job, kfi, CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));
                replace_settings.PagesProcessed = CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface);
                if (field_panel.LayoutMode == KfiProcessingModes.List)
                {
                    // In List layout the zone drawn for the current field is copied onto that
                    // field before validation, so its coordinates are included in what is checked
                    // and output.
                    main_viewer.KfiInterface.ApplyZoneCoordinatesToField(context.Globals.LastZoneIndex);
                }
                main_viewer.ClearWorkingAnnotations();
                // This flag makes only the first non-ignored field with an
                // OutputOriginalFileCondition decide ForceOutputOriginalFile; later fields with a
                // condition do not change it.
                var saved_output_orig_flag = false;
                // Reset on each submit so a decision from an earlier document does not carry over
                // when no field sets it.
                context.DocumentKfi.ForceOutputOriginalFile = false;

                var field_value_provider = new FieldValueProvider(field_info);
                foreach (var kfi_field in kfi.Fields)
                {
                    // DocumentKfi.Fields is indexed by the KFI field's Index, so each field index
                    // must be a valid position in that list.
                    var processing_field = context.DocumentKfi.Fields[kfi_field.Index];
                    processing_field.FieldValue = field_info.FieldValue(kfi_field.Index);
                    bool need_spell_check = false;

                    var field_passed = false;
                    // A field passes if it can be ignored, if it allows a validation override and
                    // already carries a validation error, or else if full validation succeeds;
                    // only full validation reports whether a spell check is needed.
                    if (KfiUtil.CanIgnoreField(kfi, kfi_field, field_value_provider, replace_settings, main_viewer.DocumentInterface.CurrentDocumentInputPageCount))
                    {
                        field_passed = true;
                    }
                    else if (kfi_field.AllowFieldValidationOverride && processing_field.ValidationError)
                    {
                        field_passed = true;
                    }
                    else
                    {
                        field_passed = KfiUtil.IsFieldValueValid(kfi, kfi_field, true, field_info, main_viewer.DocumentInterface.CurrentDocumentInputPageCount, new JobOrRoute(job), out need_spell_check, ProcessFieldsContext.SubmittingDocument, replace_settings, context, progress_manager, owner);
                    }

                    if (field_passed)
                    {
                        processing_field.ErrorMessage = "";
                        // The message is cleared only for the field that had focus (LastKfiIndex),
                        // and only when it is visible, all fields are shown, or it is not yet
                        // finished with.
                        if (context.Globals.LastKfiIndex == kfi_field.Index && (!KfiUtil.FieldIsHidden(kfi, kfi_field, field_value_provider, replace_settings, FieldProcessAs.ActualState) || context.DocumentKfi.ShowAllFields || !KfiUtil.FinishedWithField(kfi, kfi_field, field_info, replace_settings, main_viewer.DocumentInterface.CurrentDocumentInputPageCount, false, FieldProcessAs.ActualState)))
                        {
                            KfiUserInterfaceUtil.SetFieldMessage(field_panel, context, kfi, kfi_field, "");
                            if (KfiUtil.FieldIsHidden(kfi, kfi_field, field_value_provider, replace_settings, FieldProcessAs.ActualState))
                            {
                                // show the data that was validated
                                KfiUserInterfaceUtil.ShowField(kfi, field_panel, field_info, replace_settings, context, kfi_field.Index);
                            }
                        }
                    }
                    else if (!kfi.AutoRerouteExceptionsOnSubmit || kfi.JobsToRerouteDataExceptions.NonNull().Count() != 1)
                    {
                        // A failed field is handled here unless auto-rerouting of exceptions is on
                        // with exactly one reroute job; in that case the failure is passed over
                        // and the loop goes on to the next field.
                        KfiUserInterfaceUtil.SetFieldMessage(field_panel, context, kfi, kfi_field, processing_field.ErrorMessage);
                        KfiUserInterfaceUtil.DisplayHiddenField(kfi, field_panel, field_info, replace_settings, context, kfi_field.Index);
                        // Moving LastKfiIndex to the failing field makes the ProcessFields call
                        // below, and any later submit, start validation from that field.
                        context.Globals.LastKfiIndex = kfi_field.Index;
                        field_panel.FocusOnField(kfi_field.Index);

                        // spell check is done when validating, but we need to show the correct changed value when fail
                        if (need_spell_check)
                        {
                            // Fields are reprocessed after a spell check only when
                            // SpellCheckFieldValue returns true; otherwise the failed field keeps
                            // focus without reprocessing.
                            if (KfiUtil.SpellCheckFieldValue(kfi_field, field_info, context.SpellingChecker, true, context, owner))
                            {
                                KfiUtil.ProcessFields(kfi_field.Index, "Main_Form.ProcessSubmit(2)", true, -1, false, ProcessFieldsContext.SubmittingDocument, job, kfi, context, context.DocumentKfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                            }
                        }
                        else
                        {
                            KfiUtil.ProcessFields(kfi_field.Index, "Main_Form.ProcessSubmit", true, -1, false, ProcessFieldsContext.SubmittingDocument, job, kfi, context, context.DocumentKfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                        }

                        // allow resubmit
                        field_panel.SubmitButtonEnabled = true;
                        // SubmittingDocument is still cleared by the finally block on this return.
                        return;
                    }

                    // if there is a field to output the original to the batch, find out if we should
                    // i.e. inputting or exporting to eDRMS, the file will be uploaded before applying Sending Notice stamp
                    if (KfiUtil.IgnoreField(kfi, kfi_field, field_value_provider, replace_settings, FieldProcessAs.ActualState) == false)
                    {
                        if (saved_output_orig_flag == false)
                        {
                            if (kfi_field.OutputOriginalFileCondition != FieldConditions.None)
                            {
                                // The decision uses the value just copied into processing_field,
                                // so it reflects what the user entered on this submit.
                                context.DocumentKfi.ForceOutputOriginalFile = KfiUtil.FieldRequiresOutputOriginalFile(processing_field, kfi_field, replace_settings);
                                saved_output_orig_flag = true;
                            }
                        }
                    }
                }

                // group validation
                if (KfiUtil.GroupsAreOK(replace_settings, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner) == false)
                {
                    // allow resubmit
                    field_panel.SubmitButtonEnabled = true;
                    // Group validation can fail even when every single field passed, so the submit
                    // button is given back here too.
                    return;
                }

                // In List layout with DisplayKfiSummary, this pass only shows the summary frame
                // and focuses Submit; nothing is saved on this path.
                if (kfi.DisplayKfiSummary && field_panel.LayoutMode == KfiProcessingModes.List)
                {
                    KfiUserInterfaceUtil.SetupKfiFrame(true, true, true, field_panel, context, job, kfi, main_viewer);

                    // allow resubmit after summary
                    field_panel.SubmitButtonEnabled = true;
                    field_panel.FocusOnSubmit();
                    return;
                }

                // captures all images, all pages that data was entered on
                if (KfiUtil.CaptureZoneImages(kfi, context, context.Viewer.SourceFilePath, AppFolderPaths.Cache(context), main_viewer.DocumentInterface.CurrentDocumentInputPageCount, new JobOrRoute(job), field_info, context.CurrentBatch, replace_settings, owner, progress_manager, context.Globals.PdfDocumentProperties) == false)
                {
                    // allow resubmit
                    field_panel.SubmitButtonEnabled = true;
                    // If zone images cannot be captured the document is not saved, and the user
                    // may submit again.
                    return;
                }

                // do any fields have markup set
                var markup_indexes = kfi.Fields.Where(f => f.UseAsMarkup && context.DocumentKfi.Fields[f.Index].ZoneRight != 0 && context.DocumentKfi.Fields[f.Index].ZoneBottom != 0).Select(f =>  f.Index).ToArray();
                var pages_processed = CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface);
                if (ArrayUtil.Length(markup_indexes) > 0)
                {
                    var first_doc_page = CurrentDocumentFirstOutputPage(job);
                    // The page range is inclusive: a first page of 3 with 2 pages processed gives
                    // 3 + (2 - 1) = 4.
                    var last_doc_page = first_doc_page + (pages_processed - 1);

                    // apply markup to a copy of the input file
                    main_viewer.SaveAnyChanges();
                    KfiUtil.ApplyFieldMarkup(markup_indexes, kfi, context, replace_settings, first_doc_page, last_doc_page, context.Viewer.SourceFilePath);
                }

                // output the Kfi fields to the PDF
                foreach (var kfi_field in kfi.Fields)
                {
                    // Fields with a negative Index have no entry to write to in
                    // DocumentKfi.Fields, so they are skipped.
                    if (kfi_field.Index >= 0)
                    {
                        KfiUtil.ApplyFieldValueToPdfProperty(kfi_field, context.DocumentKfi, replace_settings, context.Globals.PdfDocumentProperties);

                        // save input value in case we caught a filter and need to reapply it
                        kfi_field.RetainedValue = kfi_field.Retain ? field_info.FieldValue(kfi_field.Index) : "";

                        // save for outputting to the kfi database
                        context.DocumentKfi.Fields[kfi_field.Index].FieldValue = field_info.FieldValue(kfi_field.Index);

                        // The use-current-time override is cleared per field once its value is
                        // output, so it does not apply to the next document.
                        context.DocumentKfi.Fields[kfi_field.Index].OverrideUseCurrentTime = false;
                    }
                }

                // Clean runs once, after every field's value has been applied to the PDF
                // properties.
                context.Globals.PdfDocumentProperties.Clean();

                // retain scroll position
                int x_scroll_before_submit = 0, y_scroll_before_submit = 0;
                // The scroll position is taken before saving, because StartProfiling can reload
                // the view; it is restored only when the user did not cancel.
                main_viewer.GetMainImageScroll(ref x_scroll_before_submit, ref y_scroll_before_submit);

                // Note: this causes recursive calls. Setting context.Globals.SkipKfiSetupForJob stops
                // processKfiFieldToControl_Event in Kfi_Class.cs from selecting the same KFI again.
                context.Globals.SkipKfiSetupForJob = true;

                // output the value to the KFI database, display the KFI, if any, etc.
                // Job and Kfi may get changed after this (auto profiling and doing another submit)
                context.Globals.KfiAction = KfiActions.OutputToKfi;

                // save changes to input
                main_viewer.LegacyViewerInterface?.ResizeViewFrame(true);

                // Processing is unlocked before StartProfiling runs the save.
                context.Globals.IsProcessingLocked = false;
                var redirect_after_save_image = false;
                var margin_changed = false;

                // output the image(s) to the filename set by eDRMS
                // NB also outputs the KFI to the relevant handler
                StartProfiling(false, ProfileContext.SubmittingDocument, false, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, context.Globals.DocumentRedirectTrigger, progress_manager, owner, ref redirect_after_save_image, ref margin_changed);

                // get possibly updated job after save and any rerouting
                job = SettingsUtil.CurrentJob(context);
                kfi = SettingsUtil.CurrentKfi(context);

                // CancelledByUser is reset here so that the next submit starts without it.
                if (context.Globals.CancelledByUser)
                {
                    // allows another submit
                    context.Globals.CancelledByUser = false;
                    field_panel.SubmitButtonEnabled = true;
                    return;
                }

                main_viewer.ApplyMainImageScroll(x_scroll_before_submit, y_scroll_before_submit);

                // After a successful save from a batch with a document source, field values are
                // cleared; with auto-profiling the KFI is selected again for the loaded document,
                // otherwise the KFI frame is hidden to show the View screen.
                if (context.Globals.KfiSuccess)
                {
                    if (context.CurrentBatch.GetBatchSourceType() != DocumentSources.None)
                    {
                        KfiUserInterfaceUtil.ClearKfiFieldValues(field_panel, context);

                        if (main_viewer.DocumentInterface.DocumentIsLoaded())
                        {
                            if (job.UseAutoProfiling)
                            {
                                // The check uses the job's KfiName, while the name actually
                                // selected comes from GetKfiNameFromBarcodeOrJob and so may come
                                // from a barcode.
                                if (context.Settings.UserSettings.Kfis.ContainsName(job.KfiName))
                                {
                                    // this will also output KFI
                                    // Job and Kfi may get changed after this from the rerouting inside it
                                    KfiUtil.SelectKfi(KfiUtil.GetKfiNameFromBarcodeOrJob(job, context, main_viewer.DocumentInterface.DocumentIsLoaded()), false, true, true, job, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                                    kfi = SettingsUtil.CurrentKfi(context);
                                }
                            }
                            else
                            {
                                // hide the KFI and show the View screen
                                main_viewer.KfiInterface.HideKfiFrame();
                                main_viewer.LegacyViewerInterface?.DoEvents();
                            }
                        }
                    }
                }
                else
                {
                    // allow resubmit
                    field_panel.SubmitButtonEnabled = true;
                }

                main_viewer.LegacyViewerInterface?.ResizeViewFrame(true);

                // run KFI2 follow-on only if required
                if (!string.IsNullOrEmpty(kfi.Kfi2Name))
                {
                    // The second KFI runs only when the job saves the image twice and at least one
                    // document was output on the first save.
                    if (job.SaveImageTwice)
                    {
                        if (context.Globals.OutputDocumentCount > 0)
                        {
                            // prevent running OCR or submit timer while we submit again
                            // already stopped outputting the first time
                            main_viewer.OcrToolbarButtonEnabled = false;
                            // The message is only logged if the timer was on; the timer is
                            // disabled either way before the second submit.
                            if (main_viewer.SubmitTimerEnabled)
                            {
                                MireTo.DebugMessage("Disabling submit timer as we are already submitting", MessageSeverity.WarnNormal);
                            }
                            main_viewer.SubmitTimerEnabled = false;
                            KfiUtil.SelectKfi(kfi.Kfi2Name, false, true, true, job, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                            kfi = SettingsUtil.CurrentKfi(context);
                        }
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser("Skipping using the Second KFI " + kfi.Kfi2Name + ", it requires 'Save Image Twice' to be set on the Job Admin form, output tab, output options form");
                    }
                }

                // LastKfiIndex indexes kfi.Fields, and kfi may have been reselected above, so the
                // field shown belongs to the current KFI.
                if (main_viewer.IsKfiProcessing)
                {
                    if (document_kfi?.Fields != null)
                    {
                        // field display mode pops down drop down combobox on submit
                        KfiUserInterfaceUtil.AutoShowFieldDropDown(kfi, replace_settings, context.Globals.LastKfiIndex, main_viewer, field_info, field_panel);

                        if (KfiUtil.FieldIsHidden(kfi, kfi.Fields[context.Globals.LastKfiIndex], field_value_provider, replace_settings, FieldProcessAs.ActualState) == false || context.DocumentKfi.ShowAllFields)
                        {
                            KfiUserInterfaceUtil.ShowField(kfi, field_panel, field_info, replace_settings, context, context.Globals.LastKfiIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, and the submit button is re-enabled so
                // the user can try again.
                MireTo.DebugError(ex);

                // allow resubmit
                field_panel.SubmitButtonEnabled = true;
            }
            finally
            {
                // in case we hit the break point, or an OutOfMemoryException below
                context.Globals.SubmittingDocument = false;
            }
        }

        /// <summary>
        /// Returns true only when the user did not cancel and the import succeeded; any exception
        /// gives false.
        /// </summary>
        internal static bool FileImport(int target_page, DocumentAction_Enum default_document_action, PriraTor.Models.Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, Recognition.OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                var show_dialog = true;
                // Inserting and both mail-merge actions always use the dialog; other actions use
                // it only when eDRMS import is enabled and a document is loaded.
                if (default_document_action == DocumentAction_Enum.ActionInsert || default_document_action == DocumentAction_Enum.MailMergeSwapIn || default_document_action == DocumentAction_Enum.MailMergeSplit)
                {
                    // always show dialog if we are inserting a document or testing a template, in mailmerge testing, we need a filepath to the replacement data file
                    show_dialog = true;
                }
                else
                {
                    // if the current document is not loaded yet the from edrms tab will not come up
                    show_dialog = ImportFromEdrmsEnabled(job, context) && main_viewer.DocumentInterface.DocumentIsLoaded();
                }

                bool user_cancelled;
                ImportFileDetails imported;
                if (show_dialog)
                {
                    using (var import_form = new Import_Form())
                    {
                        // Any result other than OK counts as a cancel; the dialog may change the
                        // document action and target page through the ref parameters.
                        user_cancelled = import_form.ShowDialog(owner, context, main_viewer, job, ref default_document_action, ref target_page, out imported) != DialogResult.OK;
                    }
                }
                else
                {
                    // Without eDRMS import enabled the import source passed on is 0.
                    int import_source = ImportFromEdrmsEnabled(job, context) ? job.ImportImageFromSource : 0;
                    SelectFileToImport(job, context, KfiUtil.GetJobReplaceSettings(context, job, kfi, CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface)), import_source, main_viewer.DocumentInterface.DocumentIsLoaded(), owner, out imported, out user_cancelled);
                }

                var import_succeeded = true;
                if (user_cancelled == false)
                {
                    // close PDF if open in legacy viewer
                    main_viewer.LegacyViewerInterface?.CloseIfLargeMainImage();
                    // The details filled in by the dialog or by SelectFileToImport, and the
                    // possibly changed action and target page, go to ImportSelectedFile.
                    import_succeeded = import_succeeded && ImportSelectedFile(imported.ImportFilePath, default_document_action, target_page, imported.ImportingFromEdrms, imported.DocumentReferences, imported.FilePaths, imported.InsertSeparators, imported.CombineOrder, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                }
                return import_succeeded && user_cancelled == false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Failures are only logged, so callers see a failed import as false, the same as a
                // cancel.
                return false;
            }
        }

    }
}
