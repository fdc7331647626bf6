/*
 * Runs one routing pass for a route: it checks the schedule and the rules, creates the workflow
 * folders and pulls in documents from other sources. It then finishes any files left in the
 * workflow folder before taking new files from the input folder one at a time. Each taken file is
 * moved to Workflow\Original, copied into the workflow folder with its batch metadata saved, and
 * split when the routing mode calls for it. RouteWorkflowFiles then runs ProcessImage on every
 * workflow file and sends any failure to the exceptions rule or the error folder. The routing-mode
 * methods each choose a rule index and output through RouteToRuleAndDeleteSource and RouteImage.
 * The two folder enumerators, _matchedWords and _lastKfiName are instance fields, so they carry
 * over from one document and one pass to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    /// <summary>
    /// The routing pass: files found in the route's input folder are taken into its workflow
    /// folder (the original kept in Workflow\Original, metadata in Workflow\Metadata), then each
    /// workflow file is processed by the route's routing mode and output through a rule.
    /// </summary>
    internal sealed partial class RouteProcessor
    {
        /// <summary>
        /// One pass over the route: nothing is done outside the route's schedule. Files left in the
        /// workflow folder by an earlier pass are finished first, then new files are imported, up to
        /// the route's cascade import limit when one is set.
        /// </summary>
        internal void RunRouting(Route route, AppContext context, ILiveFieldInfo field_info, OICancellationToken cancel_token, OICancellationToken abort_fatal_token)
        {
            // Any exception thrown in the pass is logged through MireTo.DebugError and swallowed
            // here, so the caller always sees a normal return.
            try
            {
                // An unscheduled route only reports its status; no folders are created and nothing
                // is read.
                if (!RoutingUtil.IsRouteScheduled(route))
                {
                    _eventsHandler.OnStatusChanged("Not scheduled");
                    return;
                }
                // With zero rules no document could reach an output, so the pass stops before any
                // file is moved into the workflow.
                if (route.RoutingRules.Count == 0)
                {
                    MireTo.DebugMessage($"Route '{route.Name}' has no rules, nothing can be routed", MessageSeverity.WarnNormal);
                    return;
                }
                // Of the early exits, only a failure to create the folders cancels
                // abort_fatal_token, which lets the caller tell it apart from a pass that simply
                // had nothing to do.
                if (!CreateWorkflowFolders(context, route))
                {
                    abort_fatal_token.Cancel();
                    return;
                }

                // This single settings object is shared by every step of the pass and is changed
                // along the way (Route at each document, page counts in RouteImage, Kfi in
                // LoadRoutingKfi). Later placeholders are therefore resolved from whatever the
                // last step set.
                var replace_settings = new ReplacePlaceholderSettings(context, route);
                var progress_manager = new ProgressManager();
                // No window is ever assigned, so every output step of the pass receives a null
                // owner.
                IWin32Window owner = null;

                _eventsHandler.OnStatusChanged("Routing");
                DownloadFromOtherSources(route, context, replace_settings, progress_manager, owner);

                // One OCR instance is shared by every document in the pass and is disposed once
                // the import loop ends.
                var ocr_util = new OcrUtil_Class();
                var document_kfi = new DocumentKfi();
                // Passed by ref so it survives across the calls to RouteWorkflowFiles; it stays
                // true only until the first workflow document has been processed.
                var is_new_batch = true;

                // Workflow files first, so a document interrupted by a stop is finished before new ones are taken.
                RouteWorkflowFiles(route, context, field_info, replace_settings, ocr_util, progress_manager, owner, cancel_token, abort_fatal_token, ref document_kfi, ref is_new_batch);

                // The enumerator is built once and kept in the field, so the source path
                // placeholders are resolved only when it is created. A changed source path takes
                // effect only after ClearRoutingFolderEnumerators sets the field back to null.
                if (_importFolderEnumerator == null)
                {
                    _importFolderEnumerator = CreateFileSystemEnumerator(route, KfiUtil.ReplacePlaceholders(route.GetSourcePathOrDefault(context), replace_settings));
                }
                // Refresh rescans the input folder, so files that arrived since the last pass are
                // seen.
                _importFolderEnumerator.Refresh();

                var imported = 0;
                // Only one file is taken per iteration, and the loop ends on a cancel, an abort,
                // the import limit or an exhausted enumerator.
                while (!cancel_token.IsCancellationRequested && !abort_fatal_token.IsCancellationRequested)
                {
                    // A limit of zero or less means no limit. With a limit of 5, the sixth
                    // iteration breaks after five successful imports; failed imports are not
                    // counted.
                    if (route.CascadedRouteImportDocLimit > 0 && imported >= route.CascadedRouteImportDocLimit)
                    {
                        MireTo.DebugMessage($"Route '{route.Name}' import limit of {route.CascadedRouteImportDocLimit} documents reached", MessageSeverity.InfoDetail);
                        break;
                    }
                    // An empty path means the enumerator has no files left from its last refresh.
                    var source_file_path = _importFolderEnumerator.CurrentFilePath;
                    if (string.IsNullOrEmpty(source_file_path))
                    {
                        break;
                    }
                    // The file is dropped from the enumerator before it is imported. A file left
                    // in place because it was locked is therefore not retried in this pass and is
                    // found again only at the next Refresh.
                    _importFolderEnumerator.RemoveCurrentFile();
                    // The file may have been removed since the folder was scanned.
                    if (!File.Exists(source_file_path))
                    {
                        continue;
                    }

                    // Each successful import is followed at once by a workflow pass, so the new
                    // document (and any parts split from it) is routed before the next input file
                    // is taken.
                    if (ImportFileToWorkflow(route, context, source_file_path, replace_settings, progress_manager, owner))
                    {
                        imported++;
                        ImportedDocumentCounter.Increment();
                        RouteWorkflowFiles(route, context, field_info, replace_settings, ocr_util, progress_manager, owner, cancel_token, abort_fatal_token, ref document_kfi, ref is_new_batch);
                    }
                    else if (route.HaltOnError)
                    {
                        MireTo.DebugMessage($"Route '{route.Name}' halted on error importing '{source_file_path}'", MessageSeverity.ErrorSevere);
                        abort_fatal_token.Cancel();
                    }
                }
                ocr_util.Dispose();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Both enumerators are emptied and dropped, so the next RunRouting rebuilds them from the
        /// route's current folders.
        /// </summary>
        internal void ClearRoutingFolderEnumerators()
        {
            _workflowFolderEnumerator?.Clear();
            _workflowFolderEnumerator = null;
            _importFolderEnumerator?.Clear();
            _importFolderEnumerator = null;
        }

        /// <summary>
        /// Moves a found input file (with its index file, for routes that take one) into the
        /// workflow: the original is moved to Workflow\Original and a working copy is made in the
        /// workflow folder; the batch metadata records both. A file that can't be taken in goes to
        /// the error folder.
        /// </summary>
        private bool ImportFileToWorkflow(Route route, AppContext context, string source_file_path, ReplacePlaceholderSettings replace_settings,
            IProgressManager progress_manager, IWin32Window owner)
        {
            // Only the failed copy to the workflow folder sets this message.
            string error_message;
            try
            {
                MireTo.DebugMessage($"Importing '{source_file_path}' into route '{route.Name}'", MessageSeverity.InfoNormal);
                var index_file_path = "";
                // An index file is looked for only when the route takes KFI index files or has an
                // input source other than None.
                if (route.RouteKfiIndexFile || route.InputSource != SourceType.None)
                {
                    // The candidate shares the source's folder and base name with any extension.
                    // For scan.tif, the pattern scan.* could return scan.xml; the first file that
                    // IndexFilePathIsValid accepts and that has no known image type is taken.
                    var candidate = Directory.EnumerateFiles(Path.GetDirectoryName(source_file_path), Path.GetFileNameWithoutExtension(source_file_path) + ".*")
                        .FirstOrDefault((file) => IndexFilePathIsValid(source_file_path, file) && ImageUtil.ImageTypeFromExtension(file) == PriraTorFileType.Unknown);
                    index_file_path = candidate ?? "";
                }

                // When MoveLargeFile reports success and says it moved the file, the import counts
                // as done and none of the steps below run.
                if (MoveLargeFile(route, source_file_path, index_file_path, replace_settings, out var file_moved) == FileSystemResult.Success && file_moved)
                {
                    return true;
                }

                // The versioned path keeps a same-named original already in Workflow\Original from
                // being overwritten.
                var original_copy_path = FileSystemUtil.GenerateVersionedFilePath(PathUtil.Combine(route.WorkflowOriginalFolder(context), Path.GetFileName(source_file_path)));
                // Moving (not copying) the source out of the input folder is what keeps it from
                // being imported again on a later pass.
                if (FileSystemUtil.MoveFileUsingLocking(source_file_path, original_copy_path) != FileSystemResult.Success)
                {
                    // A file still being written or locked is left where it is for a later pass.
                    MireTo.DebugMessage($"Unable to take '{source_file_path}' into the workflow, it will be tried again", MessageSeverity.WarnNormal);
                    return false;
                }

                // The working name takes the original copy's base name, including any version
                // suffix, with a lower-cased extension; Scan.TIF becomes Scan.tif in the workflow
                // folder.
                var working_file_path = FileSystemUtil.GenerateVersionedFilePath(PathUtil.Combine(route.WorkflowFolder(context),
                    Path.GetFileNameWithoutExtension(original_copy_path) + Path.GetExtension(original_copy_path).ToLower()));
                if (!FileSystemUtil.CopyFileOverDeprecated(original_copy_path, working_file_path, false, false))
                {
                    error_message = "Copy of imported file to the workflow folder failed";
                    // At this point the source is already gone from the input folder, so the
                    // original copy is what goes to the error folder.
                    MoveToErrorFolder(context, route, original_copy_path, null, error_message, "", "", context.Barcodes, replace_settings);
                    return false;
                }

                // The batch records the working file, the original copy and the source path it
                // came from; SaveBatchInfoToFile later writes this as the workflow metadata.
                var batch = new DocumentBatch();
                batch.WorkflowFilePath = working_file_path;
                batch.CreateOrUpdateSourceDocument(original_copy_path, source_file_path, original_copy_path, "", true);
                // For a working file Scan.tif with an index file scan.xml, the index becomes
                // Metadata\Scan.xml. If that move fails, the batch is simply saved with no index
                // path.
                if (!string.IsNullOrEmpty(index_file_path) && File.Exists(index_file_path))
                {
                    // Kept with the metadata, so the workflow folder holds only documents.
                    var index_workflow_path = PathUtil.Combine(route.WorkflowMetadataFolder(context), Path.GetFileNameWithoutExtension(working_file_path) + Path.GetExtension(index_file_path));
                    if (FileSystemUtil.MoveFileOver(index_file_path, index_workflow_path))
                    {
                        batch.IndexWorkflowPath = index_workflow_path;
                    }
                }
                // When saving fails, the working copy stays in the workflow folder.
                // RouteWorkflowFiles will then treat it as a file whose metadata can't be loaded,
                // that is, as its own original.
                if (!SaveBatchInfoToFile(context, route, batch))
                {
                    return false;
                }

                // Splitting works on the workflow file in place and writes each part's metadata;
                // a failed split has already sent the file to the exceptions rule or error folder.
                if (RoutingUtil.WorkflowFileSupportsImageOperations(route.ImportUnsupportedFileAction, working_file_path))
                {
                    int split_count;
                    if (route.RoutingType == RoutingModes.Barcode)
                    {
                        return SplitRoutingDocumentsByBarcodes(route, working_file_path, batch, context.Barcodes, replace_settings, _eventsHandler, context, progress_manager, owner, out split_count);
                    }
                    if (route.RoutingType == RoutingModes.Separator)
                    {
                        return SplitRoutingDocumentsBySeparators(route, working_file_path, batch, context.Barcodes, replace_settings, _eventsHandler, context, progress_manager, owner, out split_count);
                    }
                    if (route.FixedPageCount > 0)
                    {
                        return SplitRoutingDocumentsByFixedPageCount(route, working_file_path, batch, context.Barcodes, replace_settings, _eventsHandler, context, progress_manager, owner, out split_count);
                    }
                }
                // An unsplit document is left as a single workflow file for RouteWorkflowFiles to
                // route.
                return true;
            }
            catch (Exception ex)
            {
                // An exception counts as a failed import, so HaltOnError still applies to it in
                // the caller.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Processes every file in the workflow folder. A document that fails is sent to the general
        /// exceptions rule or the error folder, with its workflow metadata removed.
        /// </summary>
        private void RouteWorkflowFiles(Route route, AppContext context, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings,
            OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner, OICancellationToken cancel_token, OICancellationToken abort_fatal_token,
            ref DocumentKfi document_kfi, ref bool is_new_batch)
        {
            // The enumerator is built once per route. It accepts every file in the top level of
            // the workflow folder except .json and .ini files.
            if (_workflowFolderEnumerator == null)
            {
                _workflowFolderEnumerator = new FileEnumerator();
                _workflowFolderEnumerator.FilesToAccept = "*.*";
                _workflowFolderEnumerator.FilesToIgnore = "*.json|*.ini";
                _workflowFolderEnumerator.FolderSearchDepth = 0;
                _workflowFolderEnumerator.FolderPath = route.WorkflowFolder(context);
            }
            // The rescan picks up working files created by the import or split just done.
            _workflowFolderEnumerator.Refresh();

            while (!cancel_token.IsCancellationRequested && !abort_fatal_token.IsCancellationRequested)
            {
                var working_file_path = _workflowFolderEnumerator.CurrentFilePath;
                if (string.IsNullOrEmpty(working_file_path))
                {
                    break;
                }
                // Dropping the file before it is processed means each file is taken at most once
                // per refresh, even when it fails and stays in place.
                _workflowFolderEnumerator.RemoveCurrentFile();
                if (!File.Exists(working_file_path))
                {
                    continue;
                }

                var metadata_file_path = GetWorkflowMetadataFilePath(context, route, working_file_path);
                var batch = new DocumentBatch();
                // When the metadata is missing or fails to load, any partly loaded batch is
                // discarded. The working file then stands as both the workflow file and its
                // source, with no original copy path.
                if (!File.Exists(metadata_file_path) || !LoadBatchInfoFromFile(context, batch, route, metadata_file_path))
                {
                    // A workflow file with no metadata is its own original.
                    batch = new DocumentBatch();
                    batch.WorkflowFilePath = working_file_path;
                    batch.CreateOrUpdateSourceDocument(working_file_path, working_file_path, "", "", true);
                }

                // The processing time is stamped with the current local time when the document is
                // created.
                var route_document = new RouteDocument(route, DateTime.Now, working_file_path, batch.IndexWorkflowPath, batch, context.Barcodes, context.PageSets);
                replace_settings.Route = route;
                _eventsHandler.OnStartDocument(working_file_path);

                // ProcessImage may change the matched words and the last KFI name. Writing them
                // back into the fields lets the next document, and the next pass, start from them.
                var matched_words = _matchedWords;
                var last_kfi_name = _lastKfiName;
                // A route without an upload name gets a null upload, and the lookup is skipped.
                var upload = string.IsNullOrEmpty(route.UploadName) ? null : context.Settings.UserSettings.Uploads[route.UploadName];
                var success = ProcessImage(route_document, route, upload, is_new_batch, context, field_info, replace_settings, ocr_util,
                    progress_manager, owner, ref document_kfi, ref matched_words, ref last_kfi_name, out var failure_reason);
                _matchedWords = matched_words;
                _lastKfiName = last_kfi_name;
                // From here on, later documents are not a new batch, so LoadRoutingKfi keeps the
                // field values while the KFI name stays the same.
                is_new_batch = false;
                // Removed first, so the check for other documents sharing the original no longer
                // counts this one.
                FileUtil.SafeDelete(metadata_file_path);

                // A failure is handled only while the working file still exists; if it is already
                // gone, nothing is sent on.
                if (success)
                {
                    _routeService.IncrementRoutedDocumentCount();
                }
                else if (File.Exists(working_file_path))
                {
                    // As a failed split does, the original rather than the working copy is sent on
                    // when it is still held.
                    var failed_file_path = working_file_path;
                    // When the original copy still exists and KeepOriginalFileCopy says it need
                    // not be kept, the working copy is deleted and the original is sent instead.
                    // For a single unsplit import, the file from Workflow\Original is what reaches
                    // the exceptions rule.
                    if (File.Exists(route_document.OriginalCopyPath.NonNull()) && !KeepOriginalFileCopy(context, route, route_document.OriginalCopyPath))
                    {
                        FileUtil.SafeDelete(working_file_path);
                        failed_file_path = route_document.OriginalCopyPath;
                    }
                    // The reason from ProcessImage is used when it gave one; otherwise the general
                    // text is used.
                    MoveToGeneralExceptionsRuleOrErrorFolder(route, null, failed_file_path, null, route_document.AncillaryFiles,
                        string.IsNullOrEmpty(failure_reason) ? "Routing the document failed" : failure_reason, "", _matchedWords, batch,
                        context.Barcodes, replace_settings, _eventsHandler, context, progress_manager, owner);
                    // A failed document with HaltOnError stops this loop and also the import loop
                    // in RunRouting.
                    if (route.HaltOnError)
                    {
                        abort_fatal_token.Cancel();
                    }
                }
                // Reported for every document taken, whether or not it succeeded, with the running
                // count of routed documents.
                _eventsHandler.OnFinishDocument(_routeService.RoutedDocumentCount);
            }
        }

        #region Routing modes

        /// <summary>
        /// Simple (folder) routing: the document goes to the route's first enabled rule, or to the
        /// unmatched rule when every rule is disabled.
        /// </summary>
        private static bool RouteDocumentUsingFolder(RouteDocument route_document, Route route, bool dpi_needs_reducing, int page_count,
            ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler, AppContext context, IProgressManager progress_manager,
            IWin32Window owner, out string error_message)
        {
            // The first rule not disabled wins, even the unmatched rule itself. For rules [A
            // (disabled), B, Unmatched] the index is 1.
            var rule_index = route.RoutingRules.FindIndex((rule) => !rule.DisableRule);
            if (rule_index < 0)
            {
                // Whatever index comes back is checked by RouteImage, which fails the document
                // when it falls outside the rule list.
                rule_index = RoutingUtil.GetUnmatchedRuleIndex(route);
            }
            // Folder routing matches no keywords, so the matched words are empty.
            return RouteToRuleAndDeleteSource(route_document, route, dpi_needs_reducing, "", rule_index, replace_settings, events_handler, context, progress_manager, owner, out error_message);
        }

        /// <summary>
        /// Barcode routing: the barcode value read for the document when its file was split by
        /// barcodes is matched against the rules' keywords.
        /// </summary>
        private static bool RouteDocumentUsingBcr(RouteDocument route_document, Route route, bool dpi_needs_reducing, int page_count,
            ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler, AppContext context, IProgressManager progress_manager,
            IWin32Window owner, out string error_message)
        {
            // A document with no barcode value gives empty text. Empty text contains no keyword,
            // so the document reaches the unmatched rule.
            var barcode_text = route_document.BatchInfo.RoutingBarcodeValue.NonNull();
            events_handler.OnRuleTextChanged(barcode_text);
            var rule_index = GetRuleMatch(route, barcode_text, out var matched_words);
            return RouteToRuleAndDeleteSource(route_document, route, dpi_needs_reducing, matched_words, rule_index, replace_settings, events_handler, context, progress_manager, owner, out error_message);
        }

        /// <summary>
        /// OCR routing: the text recognised on the document's pages is matched against the rules'
        /// keywords; with the route's backup option the text is kept beside the output.
        /// </summary>
        private static bool RouteDocumentUsingOcr(RouteDocument route_document, Route route, OcrUtil_Class ocr_util, bool dpi_needs_reducing, int page_count,
            ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler, AppContext context, IProgressManager progress_manager,
            IWin32Window owner, out string error_message)
        {
            error_message = "";
            var ocr_options = PriraTorOcrOptions.Default();
            ocr_options.CreatedFrom = "Route." + route.Name;
            ocr_options.OcrEngine = route.OcrEngine;
            ocr_options.Language = route.OcrLanguage;
            ocr_options.Performance = route.OcrPerformance;
            ocr_options.ConfidenceThreshold = route.OcrConfidenceThreshold;
            ocr_options.DiscardQuestionableWords = route.DiscardQuestionableWords;
            ocr_options.DiscardQuestionablePages = route.DiscardQuestionablePages;
            ocr_options.QuestionablePagePercentage = route.QuestionablePagePercentage;
            // Dialogs are suppressed because routing runs with no owner window.
            ocr_options.SupressDialogs = true;
            // MakeValid is called last, after every value has been copied from the route.
            ocr_options.MakeValid();

            var text = new StringBuilder();
            // Pages are numbered from 1 to page_count. A page whose recognition fails is logged
            // and skipped, so matching still runs on the other pages; with 3 pages and page 2
            // failing, the text is page 1 then page 3.
            for (var page_number = 1; page_number <= page_count; page_number++)
            {
                if (ocr_util.RecogniseText(route_document.WorkingFilePath, page_number, ocr_options, route.ExtractPdfText, Rectangle.Empty, " ", context, out var page_text))
                {
                    // The space keeps the last word of one page from joining the first word of the
                    // next; the trailing space is trimmed below.
                    text.Append(page_text).Append(' ');
                }
                else
                {
                    MireTo.DebugMessage($"OCR of page {page_number} failed", MessageSeverity.WarnNormal);
                }
            }
            var ocr_text = text.ToString().Trim();
            events_handler.OnRuleTextChanged(ocr_text);

            var rule_index = GetRuleMatch(route, ocr_text, out var matched_words);
            var result = RouteToRuleAndDeleteSource(route_document, route, dpi_needs_reducing, matched_words, rule_index, replace_settings, events_handler, context, progress_manager, owner, out error_message);
            // The text is backed up only when routing succeeded, as a .txt named after the working
            // file in the route's audit folder.
            if (result && route.BackupOcrOutputText)
            {
                var backup_folder = KfiUtil.ReplacePlaceholders(route.GetAuditPathOrDefault(context), replace_settings);
                DirectoryUtil.Create(backup_folder);
                BackupOcrOutputText(PathUtil.Combine(backup_folder, Path.GetFileNameWithoutExtension(route_document.WorkingFilePath) + ".txt"), ocr_text);
            }
            return result;
        }

        /// <summary>
        /// PDF OCR routing: every document goes through the unmatched rule, whose output type
        /// makes the (text searchable) PDF or text output.
        /// </summary>
        private static bool RoutePdfDocumentForOcr(RouteDocument route_document, Route route, bool dpi_needs_reducing, int page_count,
            ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler, AppContext context, IProgressManager progress_manager,
            IWin32Window owner, out string error_message)
        {
            // No rule matching is done; the chosen rule's output type decides what the PDF OCR
            // output is.
            return RouteToRuleAndDeleteSource(route_document, route, dpi_needs_reducing, "", RoutingUtil.GetUnmatchedRuleIndex(route), replace_settings, events_handler, context, progress_manager, owner, out error_message);
        }

        /// <summary>
        /// Shared by every routing mode. It gives RouteImage a fresh DocumentKfi and default naming
        /// options, and deletes the working file, the original copy and the ancillary files only on
        /// success. On failure they are left for RouteWorkflowFiles to send on.
        /// </summary>
        private static bool RouteToRuleAndDeleteSource(RouteDocument route_document, Route route, bool dpi_needs_reducing, string matched_words, int rule_index,
            ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler, AppContext context, IProgressManager progress_manager,
            IWin32Window owner, out string error_message)
        {
            var image_options = new RouteImageOptions
            {
                DpiNeedsReducing = dpi_needs_reducing,
                FileAction = route.ImportUnsupportedFileAction,
                CurrentUploadName = route.UploadName
            };
            var result = RouteImage(route_document, route, image_options, matched_words, rule_index, new DocumentKfi(), replace_settings, events_handler, context, progress_manager, owner, out error_message);
            if (result)
            {
                DeleteRoutingSourceFiles(context, route, route_document.WorkingFilePath, route_document.OriginalCopyPath, route_document.AncillaryFiles);
            }
            return result;
        }

        /// <summary>
        /// The first enabled rule (in order, the unmatched rule aside) with at least its minimum
        /// count of include keywords in the text, and fewer than its minimum count of exclude
        /// keywords; the unmatched rule when none matches. Keywords are matched without case.
        /// </summary>
        private static int GetRuleMatch(Route route, string text, out string matched_words)
        {
            // Stays empty when no rule matches and the unmatched index is returned.
            matched_words = "";
            text = text.NonNull();
            for (var i = 0; i < route.RoutingRules.Count; i++)
            {
                var rule = route.RoutingRules[i];
                // Disabled rules and the unmatched rule are never keyword-matched; the unmatched
                // rule is only the fallback.
                if (rule.DisableRule || RoutingUtil.RuleIsUnmatched(rule))
                {
                    continue;
                }
                // A null list counts as empty, and blank keywords are skipped. Each keyword is
                // trimmed and looked for as a substring, ignoring case under the current culture;
                // the words kept are as written in the rule.
                var included = (rule.IncludeKeyWords ?? new List<string>()).Where((word) => !string.IsNullOrWhiteSpace(word) && text.IndexOf(word.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
                var excluded = (rule.ExcludeKeyWords ?? new List<string>()).Count((word) => !string.IsNullOrWhiteSpace(word) && text.IndexOf(word.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0);
                // Both minimums count as at least 1. With IncludeMinMatch 2 and the text holding
                // "invoice" and "vat", the include side matches. With ExcludeMinMatch 0, a single
                // exclude keyword blocks the rule; with ExcludeMinMatch 2, one exclude keyword
                // still lets it match.
                if (included.Count > 0 && included.Count >= Math.Max(1, rule.IncludeMinMatch) && (excluded == 0 || excluded < Math.Max(1, rule.ExcludeMinMatch)))
                {
                    // The words are joined for the audit log and the events, e.g. "invoice, vat".
                    matched_words = string.Join(", ", included);
                    MireTo.DebugMessage($"Rule '{rule.Name}' matched on '{matched_words}'", MessageSeverity.InfoDetail);
                    return i;
                }
            }
            return RoutingUtil.GetUnmatchedRuleIndex(route);
        }

        #endregion

        #region Zonal (KFI) routing

        /// <summary>
        /// Makes the route's KFI the current one; the document's field values are started afresh
        /// for a new batch or a KFI other than the last one used.
        /// </summary>
        private static void LoadRoutingKfi(string kfi_name, bool is_new_batch, AppContext context, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings,
            ref DocumentKfi document_kfi, ref string last_kfi_name)
        {
            // This changes the user settings' current KFI, which every later reader of
            // SettingsUtil.CurrentKfi sees.
            context.Settings.UserSettings.CurrentKfiName = kfi_name;
            replace_settings.Kfi = SettingsUtil.CurrentKfi(context);
            // The names are compared without case, so "Invoices" followed by "INVOICES" in the
            // same batch keeps the existing field values.
            if (is_new_batch || !string.Equals(kfi_name, last_kfi_name, StringComparison.CurrentCultureIgnoreCase) || document_kfi == null)
            {
                document_kfi = new DocumentKfi();
                last_kfi_name = kfi_name;
            }
        }

        /// <summary>
        /// The route runs its KFI's field processing on the document. The field processing
        /// (KfiUtil.ProcessFields) is driven by a job and its viewer, which a route does not have,
        /// so the document fails here with that reason and goes to the exceptions rule or the
        /// error folder.
        /// </summary>
        private static bool ProcessFieldsForRouting(RouteDocument route_document, Route route, Kfi kfi, string working_file_path, ILiveFieldInfo field_info,
            AppContext context, ReplacePlaceholderSettings replace_settings, IProgressManager progress_manager, IWin32Window owner,
            out string rule_match_text, out bool field_has_exceptions)
        {
            // Both paths below return false with empty outputs; only the logged message tells a
            // missing KFI apart.
            rule_match_text = "";
            field_has_exceptions = false;
            if (kfi == null)
            {
                MireTo.DebugMessage($"Route '{route.Name}' KFI '{route.KfiName}' does not exist", MessageSeverity.ErrorSevere);
                return false;
            }
            MireTo.DebugMessage($"KFI field processing for route '{route.Name}' is not available", MessageSeverity.ErrorSevere);
            return false;
        }

        /// <summary>
        /// The rule matching the KFI routing text, as keyword routing does; the route's upload
        /// goes with it.
        /// </summary>
        private static int GetKfiRuleMatch(Route route, string rule_match_text, Kfi kfi, ReplacePlaceholderSettings replace_settings, ILiveFieldInfo field_info,
            out string upload_name, out bool skip_upload, out bool ignore_field_exceptions, out string matched_words)
        {
            // The route's upload name is passed through, and the upload is skipped when the route
            // names none.
            upload_name = route.UploadName;
            skip_upload = string.IsNullOrEmpty(route.UploadName);
            ignore_field_exceptions = false;
            return GetRuleMatch(route, rule_match_text, out matched_words);
        }

        /// <summary>
        /// The index of the route's upload exceptions rule; the unmatched rule when it has none.
        /// </summary>
        private static int GetUploadExceptionRuleIndex(Route route)
        {
            // A rule name that is not found falls back to the unmatched rule.
            var index = RoutingUtil.IndexOfRuleName(route, route.UploadExceptionsRule);
            return index >= 0 ? index : RoutingUtil.GetUnmatchedRuleIndex(route);
        }

        #endregion

        #region Output

        /// <summary>
        /// Outputs the document through the rule: the file is rendered (or, for a file that takes no
        /// image operations or when the original is asked for, copied) to the rule's target path,
        /// e-mailed when the rule says so, passed to the rule's output connectors, and its copies
        /// made. The source files are left for the caller to delete.
        /// </summary>
        private static bool RouteImage(RouteDocument route_document, Route route, RouteImageOptions image_options, string matched_words, int rule_index,
            DocumentKfi document_kfi, ReplacePlaceholderSettings replace_settings, IRouteEvents events_handler, AppContext context,
            IProgressManager progress_manager, IWin32Window owner, out string error_message)
        {
            // Every failure sets error_message. After OnStartRule, each failure also reports
            // "Route Failed to:" so the events see the rule finish.
            error_message = "";
            try
            {
                // This check catches a negative unmatched index as well as an index past the end
                // of the list.
                if (rule_index < 0 || rule_index >= route.RoutingRules.Count)
                {
                    error_message = "Route '" + route.Name + "' has no rule to output to";
                    return false;
                }
                var rule = route.RoutingRules[rule_index];
                var source_file_path = route_document.WorkingFilePath;
                events_handler.OnStartRule(Path.GetFileName(source_file_path), "Routing to:", rule.Name);

                // The page counts are set in replace_settings before the target folder and file
                // name are resolved, so page placeholders in those paths see this document's
                // count.
                var info = new RouteImageInfo { MatchedWords = matched_words.NonNull(), PageCount = route_document.GetOutputPageCount(image_options.FileAction, 0) };
                replace_settings.PagesProcessed = info.PageCount;
                replace_settings.OutputPageCount = info.PageCount;

                // Placeholders are resolved in the rule's target path only; the optional sub
                // folder is appended afterwards, as it is.
                var target_folder = KfiUtil.ReplacePlaceholders(rule.TargetPath.NonNull(), replace_settings);
                if (!string.IsNullOrEmpty(image_options.SubFolderPath))
                {
                    target_folder = PathUtil.Combine(target_folder, image_options.SubFolderPath);
                }

                // A target path that resolves to blank text fails the document rather than writing
                // to the working folder.
                if (string.IsNullOrWhiteSpace(target_folder))
                {
                    error_message = "Rule '" + rule.Name + "' has no target path";
                    events_handler.OnFinishRule("Route Failed to:");
                    return false;
                }
                if (DirectoryUtil.Create(target_folder) != FileSystemResult.Success)
                {
                    error_message = "Unable to create rule target folder '" + target_folder + "'";
                    events_handler.OnFinishRule("Route Failed to:");
                    return false;
                }

                // The rule, the batch and the naming options decide the file name, including its
                // extension.
                var file_name = GenerateRuleOutputFileName(source_file_path, route, rule, replace_settings, image_options, route_document.BatchInfo,
                    image_options.TargetFileNameNoExt.NonNull(), image_options.TargetFileNameSuffix.NonNull(), image_options.TargetFileNameDelimiter.NonNull());
                var target_file_path = PathUtil.Combine(target_folder, file_name);
                // Any action other than Overwrite gets a versioned path, so an existing output is
                // kept; with Overwrite the copy or render below replaces it.
                if (rule.ExistingFileAction != NamingConflictActions.Overwrite)
                {
                    target_file_path = FileSystemUtil.GenerateVersionedFilePath(target_file_path);
                }
                info.TargetFilePath = target_file_path;
                // Both start as the target path. OutputFilePath is what the connectors, the audit
                // log and printing use.
                info.OutputFilePath = target_file_path;

                var copy_original = rule.OutputOriginalDocumentOnly || image_options.ForceOutputOriginalFile;
                // A file is rendered only when it takes image operations and the rule does not ask
                // for the original. Every other case is a plain file copy.
                if (route_document.SupportsImageOperations(image_options.FileAction) && !copy_original)
                {
                    if (!RenderOutputDocument(source_file_path, target_file_path, route, rule, image_options, route_document.PdfDocumentProperties,
                        context, route_document.BatchInfo, owner, progress_manager, out var document_info, out error_message))
                    {
                        events_handler.OnFinishRule("Route Failed to:");
                        return false;
                    }
                    info.DocumentInfo = document_info;
                }
                else
                {
                    // The original is copied only when it was asked for and still exists.
                    // Otherwise the working file is copied, as for a file type that takes no image
                    // operations.
                    var input_file = copy_original && File.Exists(route_document.OriginalCopyPath.NonNull()) ? route_document.OriginalCopyPath : source_file_path;
                    MireTo.DebugMessage("Copying '" + input_file + "' to '" + target_file_path + "'", MessageSeverity.InfoDetail);
                    if (FileSystemUtil.CopyFileOver(input_file, target_file_path) != FileSystemResult.Success)
                    {
                        error_message = "Copy of document to '" + target_file_path + "' failed";
                        events_handler.OnFinishRule("Route Failed to:");
                        return false;
                    }
                }

                if (File.Exists(target_file_path))
                {
                    var file_info = new FileInfo(target_file_path);
                    // The size is clamped, so a file over int.MaxValue bytes reports int.MaxValue.
                    info.FileSize = (int)Math.Min(int.MaxValue, file_info.Length);
                    info.FileCreatedDate = file_info.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
                    info.FileFormat = Path.GetExtension(target_file_path).TrimStart('.').ToUpper();
                    if (route.MaintainCreatedDate)
                    {
                        // The output takes the creation date of the original copy, not of the
                        // working file.
                        FileSystemUtil.SetFileCreationDateTime(target_file_path, FileSystemUtil.GetFileCreationDateTime(route_document.OriginalCopyPath.NonNull()));
                    }
                }

                // Each ancillary file is copied beside the output under the output's base name
                // with its own extension, so out.pdf and a.xml give out.xml. A failed copy is not
                // treated as a failure.
                foreach (var ancillary_file in route_document.AncillaryFiles.Where(File.Exists))
                {
                    FileSystemUtil.CopyFileOver(ancillary_file, FileSystemUtil.ReplaceFileExtension(target_file_path, Path.GetExtension(ancillary_file)));
                }

                // No sub folder or name suffix is passed, so the copies sit beside the output or
                // in the rule's original folder.
                if (!OutputCopiesOfDocument(route, rule, image_options, target_file_path, route_document.OriginalCopyPath, route_document.IndexFilePath, replace_settings,
                    "", "", route_document.BatchInfo))
                {
                    error_message = "Output copies of file failed";
                    events_handler.OnFinishRule("Route Failed to:");
                    return false;
                }

                // E-mail is sent only when the output option array reaches the e-mail slot, that
                // flag is set and an address is given.
                if (rule.OutputOption != null && rule.OutputOption.Length > RoutingOutput.Email && rule.OutputOption[RoutingOutput.Email] && !string.IsNullOrEmpty(rule.EmailToAddress))
                {
                    if (!OutputDocumentToEmail(route, rule, route_document, info, replace_settings, events_handler, context, progress_manager, owner))
                    {
                        error_message = "E-mail of document to '" + rule.EmailToAddress + "' failed";
                        events_handler.OnFinishRule("Route Failed to:");
                        return false;
                    }
                }

                // Enabled connectors run in order, and the first one not returning UserAccepted
                // fails the document. Outputs already written by earlier steps stay where they
                // are.
                foreach (var output_profile in (rule.OutputConnectorProfiles ?? new List<OutputConnectorProfile>()).Where((profile) => profile.Enabled))
                {
                    // If the output file is missing, the connector is given the working file
                    // instead.
                    var output_path = File.Exists(info.OutputFilePath.NonNull()) ? info.OutputFilePath : source_file_path;
                    var output_result = context.Integrations.Connectors.OutputDocumentForRoute(context, output_profile, output_path, replace_settings, owner, null, out var connector_error);
                    if (output_result != ConnectorActionResult.UserAccepted)
                    {
                        error_message = "Output connector '" + output_profile.Name + "' failed: " + connector_error;
                        events_handler.OnFinishRule("Route Failed to:");
                        return false;
                    }
                }

                // The audit entry records the working file, the rule and the matched words.
                if (route.EnableAuditLog)
                {
                    UpdateAuditLog(context, route, source_file_path, " routed by Route: " + route.Name + ", Rule: " + rule.Name + " to ",
                        info.OutputFilePath.NonNull(), info.MatchedWords, route_document.BarcodeGlobals, replace_settings);
                }
                // Printing uses the output file and is skipped when that file does not exist.
                if (route.PrintEachDocument && File.Exists(info.OutputFilePath.NonNull()))
                {
                    RoutingUtil.PrintDocument(info.OutputFilePath, "", progress_manager, owner);
                }

                events_handler.OnFinishRule("Routed to:");
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                error_message = "RouteProcessor.RouteImage() - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The copies a rule asks for beside its output: the original document (in the rule's
        /// original folder, or beside the output) and the imported index file (beside the output,
        /// under the output's name). Each copy is versioned rather than overwriting.
        /// </summary>
        private static bool OutputCopiesOfDocument(Route route, RouteRule rule, RouteImageOptions image_options, string target_file_path, string original_copy_path,
            string index_file_path, ReplacePlaceholderSettings replace_settings, string sub_folder_path, string target_file_name_suffix, DocumentBatch document_batch)
        {
            // Both copies are attempted even when the first fails. The result is true only if
            // every copy attempted exists afterwards.
            try
            {
                var result = true;
                // Either flag gives the same single copy of the original, and only when the
                // original copy still exists.
                if ((rule.OutputOriginalDocument || rule.OutputCopyOfDocument) && File.Exists(original_copy_path.NonNull()))
                {
                    // Without an original folder on the rule, the copy goes beside the output;
                    // otherwise the folder's placeholders are resolved.
                    var folder = string.IsNullOrEmpty(rule.OutputOriginalFolder)
                        ? Path.GetDirectoryName(target_file_path)
                        : KfiUtil.ReplacePlaceholders(rule.OutputOriginalFolder, replace_settings);
                    folder = PathUtil.Combine(folder, sub_folder_path.NonNull());
                    DirectoryUtil.Create(folder);
                    // The copy keeps the output's name but the original's extension: output
                    // Inv_001.pdf with original scan.tif gives Inv_001.tif.
                    var name = Path.GetFileNameWithoutExtension(target_file_path) + target_file_name_suffix.NonNull() + Path.GetExtension(original_copy_path);
                    var copy_path = FileSystemUtil.CopyFileUsingVersioning(original_copy_path, PathUtil.Combine(folder, name));
                    MireTo.DebugMessage("Output copy of original document to '" + copy_path + "'", MessageSeverity.InfoDetail);
                    result &= File.Exists(copy_path.NonNull());
                }
                if (rule.OutputImportedIndexFile && File.Exists(index_file_path.NonNull()))
                {
                    // The index copy goes beside the output with the output's base name; for
                    // out.pdf and an index data.xml it is out.xml, versioned if that name exists.
                    var copy_path = FileSystemUtil.CopyFileUsingVersioning(index_file_path, FileSystemUtil.ReplaceFileExtension(target_file_path, Path.GetExtension(index_file_path)));
                    result &= File.Exists(copy_path.NonNull());
                }
                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        #endregion

        #region Imaging settings of the route

        private static PriraTorImagingOptions CreateImagingOptions(Route route)
        {
            var options = ImageUtil.CreateDefaultImagingOptions();
            // The route name is recorded in the options, as the OCR options do.
            options.CreatedFrom = "Route." + route.Name;
            options.UseUncompressedColourTIFS = route.UseUncompressedColourPages;
            options.HorizontalDPI = route.OutputDensityH;
            options.VerticalDPI = route.OutputDensityV;
            options.PdfJpegQuality = route.PdfJpegQuality;
            options.PdfUseJbig2 = route.PdfUseJbig2;
            return options;
        }

        /// <summary>
        /// True when any enhancement of the route is on, or its JPEG settings differ from the given
        /// defaults.
        /// </summary>
        private static bool EnhancementsConfigured(Route route, int default_luminance, int default_chrominance)
        {
            // A positive output density counts as an enhancement, as does any JPEG luminance or
            // chrominance that differs from the defaults given.
            return route.DeleteBlankPages
                || route.RemoveExtraSeparators
                || route.DiscardFirstPage
                || route.DeskewType != DeskewTypes.None
                || route.Despeckle1
                || route.Despeckle3
                || route.CropBorder
                || route.DarkenImage
                || route.ResizeImages
                || route.RotationMethod != RotationMethods.None
                || route.ReorderPages != PageOrderTypes.None
                || route.OutputDensityH > 0
                || route.OutputDensityV > 0
                || route.JpegLuminance != default_luminance
                || route.JpegChrominance != default_chrominance;
        }

        private static OcrOutputTypes GetOcrOutputType(RouteRule rule)
        {
            switch (rule.OutputFileType)
            {
                // A PDF rule's type depends on whether the rule asks for a text-searchable PDF.
                case OutputFileTypes.Pdf: return Pdf.GetPdfType(rule.UseTextSearchablePdf);
                case OutputFileTypes.Rtf: return OcrOutputTypes.RTF;
                case OutputFileTypes.Txt: return OcrOutputTypes.TextFile;
                case OutputFileTypes.Xls: return OcrOutputTypes.MsExcelFileType;
                case OutputFileTypes.XlsX: return OcrOutputTypes.MsExcelOOXmlFileType;
                case OutputFileTypes.Doc: return OcrOutputTypes.MsWordFileType;
                case OutputFileTypes.Docx: return OcrOutputTypes.MsWordOOXmlFileType;
                // Any output type not listed, images included, gives no OCR output.
                default: return OcrOutputTypes.None;
            }
        }

        private static string GetRuleOutputFileFormat(string source_file_path, Route route, RouteRule rule, RouteImageOptions route_options, DocumentBatch document_batch)
        {
            // The format is the rule's output extension in upper case, e.g. "PDF".
            return GetRuleOutputFileExtension(source_file_path, route, rule, route_options, document_batch).ToUpper();
        }

        private static TiffCompressions GetImageCompressionType(Route route)
        {
            // Colour pages are either uncompressed or lossy; the route offers no other TIFF
            // compression here.
            return route.UseUncompressedColourPages ? TiffCompressions.Uncompressed : TiffCompressions.Lossy;
        }

        #endregion
    }
}
