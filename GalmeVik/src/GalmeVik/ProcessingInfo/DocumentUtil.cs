/*
 * Builds and inspects document batches: it picks a batch's separation method from job or route
 * settings, moves or copies pages between batches, pads a batch to a page count, records source
 * documents, and resolves a batch's original source file, scan source and file paths from its
 * first document or first source document. It also advances the incrementing batch, document and
 * per-day identifiers kept in settings, saving the settings after most changes. Failed files can
 * be moved into an error folder under a timestamped name, with an optional log beside them.
 * BatchMatchesJobSettings and UpdateFixedPageCount reuse CreateBatch to build a throwaway
 * candidate batch from the job and compare it with the live batch. Several methods catch
 * exceptions, log them through MireTo.DebugError, and return null, false or a failure result
 * instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Integrations;
using GalmeVik.Settings;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using NodaTime;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.ProcessingInfo
{
    static class DocumentUtil
    {
        /// <summary>
        /// Always replaces the context's current batch. If CreateBatch fails it returns null, so
        /// the current batch is cleared and false is returned.
        /// </summary>
        internal static bool CreateCurrentBatch(AppContext context, Job job, DocumentSources initial_source)
        {
            context.CurrentBatch = CreateBatch(job, initial_source);
            return context.CurrentBatch != null;
        }

        /// <summary>
        /// Any exception from constructing the batch or choosing its separation is logged and
        /// turned into a null return, so callers must check for null; CreateCurrentBatch relies on
        /// this.
        /// </summary>
        internal static DocumentBatch CreateBatch(Job job, DocumentSources initial_source)
        {
            try
            {
                var document_batch = new DocumentBatch()
                {
                    InitialSource = initial_source
                };
                SetSeparatorType(document_batch, job);
                return document_batch;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// Route counterpart of the job overload, with the same null-on-failure rule; the
        /// separation comes from the route's SeparatorType code.
        /// </summary>
        internal static DocumentBatch CreateBatch(Route route, DocumentSources initial_source)
        {
            try
            {
                var document_batch = new DocumentBatch()
                {
                    InitialSource = initial_source
                };
                SetSeparatorType(document_batch, route);
                return document_batch;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// Without batch scanning the whole batch is one document, whatever FixedPageCount holds.
        /// Otherwise FixedPageCount doubles as a mode code: 0 and -2 mean a coloured last page ends
        /// each document, -1 means barcode-driven, and a positive value is a fixed page count. For
        /// example, FixedPageCount 3 gives FixedDocumentLength with FixedPageLimit 3.
        /// </summary>
        private static void SetSeparatorType(DocumentBatch document_batch, Job job_settings)
        {
            if (!job_settings.UseBatchScanning)
            {               
                document_batch.SeparationMethod = BatchSeparationTypes.SingleDocumentBatch;
                return;                
            }

            switch (job_settings.FixedPageCount)
            {
                case 0: // colour page separated
                {
                    document_batch.SeparationMethod = BatchSeparationTypes.SeparatedByColouredLastPage;
                    break;
                }
                case -1: // barcode page separated
                {
                    // barcode page count
                    if (job_settings.BarcodeTypes == BarcodeTypeFlags.BarcodePageCount)
                    {
                        // With the page-count barcode type the split is by fixed length, and the
                        // limit comes from BarcodeFixedPageCount rather than FixedPageCount, which
                        // here is -1.
                        document_batch.SeparationMethod = BatchSeparationTypes.FixedDocumentLength;
                        document_batch.FixedPageLimit = job_settings.BarcodeFixedPageCount;
                    }
                    // colour separators
                    else if (job_settings.BarcodeTypes == BarcodeTypeFlags.Colour)
                    {
                        document_batch.SeparationMethod = BatchSeparationTypes.SeparatedByColouredLastPage;
                    }
                    else // normal barcodes
                    {
                        document_batch.SeparationMethod = BatchSeparationTypes.SeparatedByFirstPageWithBarcode;
                    }

                    break;
                }
                case -2:
                {
                    document_batch.SeparationMethod = BatchSeparationTypes.SeparatedByColouredLastPage;
                    break;
                }
                default:
                {
                    // Values below -2 also reach this case but fail this test, so SeparationMethod
                    // and FixedPageLimit keep whatever the new batch started with.
                    if (job_settings.FixedPageCount > 0)
                    {
                        document_batch.SeparationMethod = BatchSeparationTypes.FixedDocumentLength;
                        document_batch.FixedPageLimit = job_settings.FixedPageCount;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Routes use their own code scheme, separate from the job's: 0 is fixed count, 1 colour
        /// sheet, 2 barcode (split three ways, like job code -1) and 3 a single document. Route
        /// code 0 means fixed length while job code 0 means colour separated. Codes outside 0 to 3
        /// leave the separation method unset.
        /// </summary>
        private static void SetSeparatorType(DocumentBatch document_batch, Route route_settings)
        {
            switch (route_settings.SeparatorType)
            {
                case 0: // fixed page count
                {
                    document_batch.SeparationMethod = BatchSeparationTypes.FixedDocumentLength;
                    // Unlike the job path, no positivity check is made here, so zero or a negative
                    // count is copied into the limit as it stands.
                    document_batch.FixedPageLimit = route_settings.FixedPageCount;
                    break;
                }
                case 1: // colour sheet
                {
                    document_batch.SeparationMethod = BatchSeparationTypes.SeparatedByColouredLastPage;
                    break;
                }
                case 2: // barcode sheet
                {
                    // barcode page count
                    if (route_settings.BarcodeTypes == BarcodeTypeFlags.BarcodePageCount)
                    {
                        document_batch.SeparationMethod = BatchSeparationTypes.FixedDocumentLength;
                        document_batch.FixedPageLimit = route_settings.BarcodeFixedPageCount;
                    }
                    // colour separators
                    else if (route_settings.BarcodeTypes == BarcodeTypeFlags.Colour)
                    {
                        document_batch.SeparationMethod = BatchSeparationTypes.SeparatedByColouredLastPage;
                    }
                    else
                    {
                        document_batch.SeparationMethod = BatchSeparationTypes.SeparatedByFirstPageWithBarcode;
                    }

                    break;
                }
                case 3: // no separator sheets, single document batch
                {
                    document_batch.SeparationMethod = BatchSeparationTypes.SingleDocumentBatch;
                    break;
                }
            }
        }

        /// <summary>
        /// For a fixed-length batch, both the method and the page limit must agree. For example, a
        /// live batch split every 2 pages against a job that now says 4 gives false. A null batch
        /// gives false. A null candidate from a failed CreateBatch throws on access, which is
        /// caught, so that case also gives false.
        /// </summary>
        internal static bool BatchMatchesJobSettings(DocumentBatch document_batch, Job job_settings)
        {
            try
            {
                bool b_batch_matches_job_settings = false;
                if (document_batch != null)
                {
                    // The source passed is irrelevant here; only the separation fields of the
                    // candidate are read.
                    var candidate_batch = CreateBatch(job_settings, DocumentSources.None);
                    b_batch_matches_job_settings = (candidate_batch.SeparationMethod == document_batch.SeparationMethod);
                    if (candidate_batch.SeparationMethod == BatchSeparationTypes.FixedDocumentLength &&
                        document_batch.SeparationMethod == BatchSeparationTypes.FixedDocumentLength &&
                        candidate_batch.FixedPageLimit != document_batch.FixedPageLimit)
                    {
                        b_batch_matches_job_settings = false;
                    }
                }

                return b_batch_matches_job_settings;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// update the fixed page count for the batch
        /// this function exists to allow the fixed page count to be updated without recreating the entire batch
        /// (this avoids having to re-read barcode settings from the separator sheet when appending batches)
        /// </summary>
        internal static bool UpdateFixedPageCount(DocumentBatch document_batch, Job job_settings)
        {
            try
            {
                if (document_batch != null)
                {
                    var candidate_batch = CreateBatch(job_settings, DocumentSources.None);
                    // Only the live batch's method is tested. The limit is taken from the
                    // candidate whatever method the candidate ended up with, and the live batch's
                    // separation method is left untouched.
                    if (document_batch.SeparationMethod == BatchSeparationTypes.FixedDocumentLength &&
                        document_batch.FixedPageLimit != candidate_batch.FixedPageLimit)
                    {
                        document_batch.FixedPageLimit = candidate_batch.FixedPageLimit;
                    }
                }

                // A null batch still yields true; false comes only from a caught exception.
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The clone keeps the source batch's other settings but starts with no pages. Then the
        /// pages from first_page through last_page inclusive are added by reference, so 2 to 4
        /// gives three pages and last_page below first_page gives an empty batch. Indices go
        /// straight to the Pages indexer with no try, so out-of-range numbers throw to the caller.
        /// </summary>
        internal static DocumentBatch CreateBatchFromPages(DocumentBatch source_batch, int first_page, int last_page)
        {
            var target_batch = source_batch.Clone();
            target_batch.RemoveAllPages();

            for (int page_number = first_page; page_number <= last_page; page_number++)
            {
                target_batch.AddExistingPage(source_batch.Pages[page_number]);
            }

            return target_batch;
        }

        /// <summary>
        /// Moves scan sources, source documents and pages from the source batch into the target.
        /// When remove_existing is false, the target's existing pages are kept. A null target does
        /// nothing and leaves the source untouched. A null source still triggers renumbering and
        /// separation recalculation, so it can be used just to refresh the target.
        /// </summary>
        internal static void TransferPages(DocumentBatch source_batch, DocumentBatch target_batch, bool remove_existing = true)
        {
            if (target_batch != null)
            {
                if (remove_existing)
                {
                    target_batch.RemoveAllPages();
                }

                if (source_batch != null)
                {
                    source_batch.ScanSources.TransferTo(target_batch.ScanSources);
                    source_batch.SourceDocuments.TransferTo(target_batch.SourceDocuments);
                    source_batch.Pages.TransferTo(target_batch.Pages);
                    // The source batch ends with no pages after the transfer.
                    source_batch.RemoveAllPages();
                }

                // Runs after every transfer so page numbers and document splits reflect the
                // combined page list.
                target_batch.RefreshPageNumbers();
                target_batch.RecalculateDocumentSeparations();
            }
        }

        /// <summary>
        /// Only pads and never trims: a batch with 3 pages and a target of 5 gets 2 appended, while
        /// a batch with more pages than the target is left as it is. The ref parameter lets a null
        /// batch be replaced by a fresh one that the caller then holds.
        /// </summary>
        internal static void SynchronisePages(ref DocumentBatch document_batch, int target_page_count)
        {
            // don't set SeparationMethod = SingleDocumentBatch here, as it's only being used to synchronise pages in instances where we don't already know the target_page_count

            if (document_batch == null)
            {
                document_batch = new DocumentBatch();
            }

            if (document_batch.PageCount < target_page_count)
            {
                MireTo.DebugMessage($"Batch page count ({document_batch.PageCount}) does not match target page count ({target_page_count}). Adding missing pages to batch", MessageSeverity.WarnNormal);
                document_batch.AppendPages(target_page_count - document_batch.PageCount);
            }
        }

        internal static void SynchronisePagesWithTiff(ref DocumentBatch document_batch, string tiff_file_path)
        {
            // The target is the TIFF's page count, so the batch ends with at least as many pages
            // as the image file has.
            SynchronisePages(ref document_batch, ImageUtil.GetPageCount(tiff_file_path));
        }

        /// <summary>
        /// Matches on the current source path: a match is updated in place, otherwise a new entry
        /// is added under the new paths. Errors are logged and swallowed, and the caller gets no
        /// result.
        /// </summary>
        internal static void CreateOrUpdateSourceDocument(DocumentBatch document_batch, string current_source_path, string new_source_path, string new_local_copy_path, string relative_import_folder, bool is_initial_batch_source, IntegrationDocumentReferences document_references)
        {
            try
            {
                var source_document = document_batch.SourceDocuments.ItemBySourcePath(current_source_path);
                if (source_document != null)
                {
                    source_document.SourcePath = new_source_path;
                    source_document.LocalCopyPath = new_local_copy_path;
                }
                else
                {
                    source_document = document_batch.SourceDocuments.AddNew(new_source_path, new_local_copy_path);
                }

                source_document.IsInitialBatchSource = is_initial_batch_source;
                source_document.RelativeImportFolder = relative_import_folder;
                // Properties are read only while none are held yet, so a rename or move does not
                // re-read them. The local copy is preferred; if neither file exists, they stay
                // empty.
                if (source_document.PdfProperties.Count == 0 && source_document.ImageTags.Count == 0)
                {
                    if (File.Exists(new_local_copy_path))
                    {
                        source_document.PopulateImageProperties(new_local_copy_path);
                    }
                    else if (File.Exists(new_source_path))
                    {
                        source_document.PopulateImageProperties(new_source_path);
                    }
                }

                // The references are assigned as given, null included, which is why the count
                // logged below falls back to 0.
                source_document.DocumentReferences = document_references;

                MireTo.DebugMessage($"Updated source document info", MessageSeverity.InfoDetail);
                MireTo.DebugMessage($"Source Path = {source_document.SourcePath}", MessageSeverity.InfoDetail);
                MireTo.DebugMessage($"Local Copy Path = {source_document.LocalCopyPath}", MessageSeverity.InfoDetail);
                MireTo.DebugMessage($"Relative Import Folder = {source_document.RelativeImportFolder}", MessageSeverity.InfoDetail);
                MireTo.DebugMessage($"Image Tag Count = {source_document.ImageTags.Count}", MessageSeverity.InfoDetail);
                MireTo.DebugMessage($"Pdf Property Count = {source_document.PdfProperties.Count}", MessageSeverity.InfoDetail);
                MireTo.DebugMessage($"Document References Count = {source_document.DocumentReferences?.Count ?? 0}", MessageSeverity.InfoDetail);

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        internal static PriraTorDocument GetCurrentDocument(DocumentBatch batch)
        {
            // A null batch or a batch with no documents yields a new, empty document that is not
            // attached to any batch, so callers get a non-null object.
            return batch?.Documents.FirstOrDefault() ?? new PriraTorDocument();
        }

        internal static DocumentSources GetBatchSourceType(DocumentBatch batch)
        {
            return batch?.InitialSource ?? DocumentSources.None;
        }

        /// <summary>
        /// Only imported or workflow batches have an original source. Within the first document's
        /// pages, the distinct source document flagged as the initial batch source wins; otherwise
        /// the first one is used. Every other case returns a new, empty SourceDocument rather than
        /// null.
        /// </summary>
        internal static SourceDocument GetOriginalDocument(DocumentBatch batch)
        {
            if (batch != null)
            {
                if ((batch.InitialSource == DocumentSources.Imported) ||
                    (batch.InitialSource == DocumentSources.Workflow))
                {
                    PriraTorDocument prirator_document = batch.Documents.FirstOrDefault();
                    if (prirator_document != null)
                    {
                        var source_documents = prirator_document.GetSourceDocuments();

                        foreach (int index in Enumerable.Range(0, source_documents.Count))
                        {
                            if (source_documents[index].IsInitialBatchSource)
                            {
                                return source_documents[index];
                            }
                        }

                        return source_documents.FirstOrDefault() ?? new SourceDocument();
                    }
                }
            }

            // return empty source document
            return new SourceDocument();
        }

        /// <summary>
        /// PreviousDocumentIdentifierForDay caches the value last handed out. While it is non-empty
        /// and still equals the counter, it is returned without looking at the clock. When the
        /// identifier source is not incrementing, the cache is emptied.
        /// </summary>
        internal static string GetIncrementingDocumentIdentifierForDay(AppContext context)
        {
            var settings = context.Settings.UserSettings;
            string incrementing_day_id = settings.PreviousDocumentIdentifierForDay;
            if (settings.DocumentIdentifierSource == BatchIdentifierSources.Incrementing)
            {
                if (incrementing_day_id != settings.IncrementingDocumentIdentifierForDay ||
                    string.IsNullOrEmpty(incrementing_day_id))
                {
                    var current_instant = SystemClock.Instance.GetCurrentInstant();
                    // Elapsed time is measured from the last reset, not by calendar date. At 30
                    // hours the truncated value is 1, so the counter resets. At 9 hours, such as a
                    // reset late one evening and a call the next morning, the value truncates to 0
                    // and nothing resets.
                    if (Math.Truncate((current_instant - settings.DocumentIdentifierForDayLastResetDate).TotalDays) != 0)
                    {
                        // Width comes from the current counter, so "017" resets to "001". An empty
                        // counter gives an empty format string and plain "1".
                        int width = settings.IncrementingDocumentIdentifierForDay.NonNull().Length;
                        settings.DocumentIdentifierForDayLastResetDate = current_instant;
                        settings.IncrementingDocumentIdentifierForDay = 1.ToString(new string('0', width));
                        GalmeVik.Settings.SettingsUtil.SerialiseAndSaveAppSettings(context);
                    }

                    incrementing_day_id = settings.IncrementingDocumentIdentifierForDay;
                    // Caching the returned value means later calls skip the date check until the
                    // counter changes.
                    settings.PreviousDocumentIdentifierForDay = incrementing_day_id;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(incrementing_day_id))
                {
                    settings.PreviousDocumentIdentifierForDay = string.Empty;
                }
            }

            return incrementing_day_id;
        }

        /// <summary>
        /// Mirrors GetOriginalDocument for scanned batches: the initial-source scan source among
        /// the first document's pages, else the first one, else a new, empty ScanSource.
        /// </summary>
        internal static ScanSource GetScanSource(DocumentBatch batch)
        {
            if ((batch != null) && (batch.InitialSource == DocumentSources.Scanned))
            {
                PriraTorDocument prirator_document = batch.Documents.FirstOrDefault();
                if (prirator_document != null)
                {
                    var scan_sources = prirator_document.GetScanSources();
                    foreach (int index in Enumerable.Range(0, scan_sources.Count))
                    {
                        if (scan_sources[index].IsInitialBatchSource)
                        {
                            return scan_sources[index];
                        }
                    }

                    return scan_sources.FirstOrDefault() ?? new ScanSource();
                }
            }

            // return empty scan source
            return new ScanSource();
        }

        internal static void IncrementBatchIdentifiers(JobOrRoute job_or_route, AppContext context)
        {
            AlterBatchIdentifiers(1, job_or_route, context);
        }


        internal static void DecrementBatchIdentifiers(JobOrRoute job_or_route, AppContext context)
        {
            AlterBatchIdentifiers(-1, job_or_route, context);
        }

        /// <summary>
        /// Picks one counter in priority order: the job or route's own incrementing suffix, then
        /// the server counter if either the job or route or the user settings use the server, then
        /// the user settings' incrementing suffix. An empty suffix changes nothing and saves
        /// nothing.
        /// </summary>
        private static void AlterBatchIdentifiers(int alter_value_by, JobOrRoute job_or_route, AppContext context)
        {
            try
            {
                if (job_or_route.BatchIdentifierSource == BatchIdentifierSources.Incrementing)
                {
                    int width = job_or_route.IncrementingBatchSuffix.Length;

                    if (width > 0)
                    {
                        // The suffix is parsed as a number with 0 given to ForceConvertToInt32,
                        // then shifted and re-padded to the old width. So "0099" plus 1 becomes
                        // "0100", "999" plus 1 becomes "1000", and "000" minus 1 becomes "-001".
                        int start_number_as_int = job_or_route.IncrementingBatchSuffix.ForceConvertToInt32(0);
                        int next_number_as_int = start_number_as_int + alter_value_by;
                        job_or_route.IncrementingBatchSuffix = next_number_as_int.ToString(new string('0', width));
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                    }
                }
                else if (job_or_route.BatchIdentifierSource == BatchIdentifierSources.Server
                         || context.Settings.UserSettings.BatchIdentifierSource == BatchIdentifierSources.Server)
                {
                    // Server identifiers are only ever advanced, by one each time; a decrement
                    // request is logged and ignored, with nothing saved.
                    if (alter_value_by < 0) // can't just alter server-based identifiers...they need to be reserved in one go from the server
                    { 
                        MireTo.DebugMessage($"Server-based batch ID's cannot be decremented", MessageSeverity.WarnNormal);
                        return;
                    }

                    ++context.Settings.UserSettings.ServerBatchIdCounter;
                    SettingsUtil.SerialiseAndSaveAppSettings(context);
                }
                else if (context.Settings.UserSettings.BatchIdentifierSource == BatchIdentifierSources.Incrementing)
                {
                    int width = context.Settings.UserSettings.IncrementingBatchSuffix.NonNull().Length;

                    if (width > 0)
                    {
                        int start_number_as_int = context.Settings.UserSettings.IncrementingBatchSuffix.NonNull().ForceConvertToInt32(0);
                        int next_number_as_int = start_number_as_int + alter_value_by;
                        context.Settings.UserSettings.IncrementingBatchSuffix = next_number_as_int.ToString(new string('0', width));
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// A new document GUID is assigned on every call. With incrementing identifiers, the
        /// document counter and the per-day counter each advance by one and keep their widths, for
        /// example "0042" to "0043", and an empty counter is skipped. Settings are saved even when
        /// nothing else changed. Daily resets are left to GetIncrementingDocumentIdentifierForDay.
        /// </summary>
        internal static void IncrementDocumentIdentifiers(AppContext context, DocumentBatch batch)
        {
            batch.DocumentGuid = Guid.NewGuid();

            var settings = context.Settings.UserSettings;
            if (settings.DocumentIdentifierSource == BatchIdentifierSources.Incrementing)
            {
                if (!string.IsNullOrEmpty(settings.IncrementingDocumentIdentifier))
                {
                    int width = settings.IncrementingDocumentIdentifier.Length;

                    int start_number_as_int = settings.IncrementingDocumentIdentifier.NonNull().ForceConvertToInt32(0);
                    int next_number_as_int = start_number_as_int + 1;
                    settings.IncrementingDocumentIdentifier = next_number_as_int.ToString(new string('0', width));
                }

                // increment day only if it not empty (indicates whether it's required or not)
                if (!string.IsNullOrEmpty(settings.IncrementingDocumentIdentifierForDay))
                {
                    int day_width = settings.IncrementingDocumentIdentifierForDay.Length;

                    int start_day_number_as_int = settings.IncrementingDocumentIdentifierForDay.NonNull().ForceConvertToInt32(0);
                    int next_day_number_as_int = start_day_number_as_int + 1;
                    settings.IncrementingDocumentIdentifierForDay = next_day_number_as_int.ToString(new string('0', day_width));
                }
            }

            SettingsUtil.SerialiseAndSaveAppSettings(context);
        }


        /// <summary>
        /// Unlike the other getters here, this returns null for a null document, yet returns an
        /// empty SourceDocument when no page carries a source document.
        /// </summary>
        internal static SourceDocument GetSourceDocumentOrDefault(PriraTorDocument document)
        {
            if (document != null)
            {
                return document.GetSourceDocuments().FirstOrDefault() ?? new SourceDocument();
            }

            return null;
        }

        internal static OIFileInfo GetWorkflowFile(DocumentBatch batch)
        {
            return batch?.WorkflowFile ?? new OIFileInfo();
        }

        /// <summary>
        /// Imported batches read the first batch-level source document's file and workflow batches
        /// read the workflow file; scanned or unknown sources give an empty string. The folder and
        /// name getters below use the same dispatch.
        /// </summary>
        internal static string GetSourceFilePath(DocumentBatch batch)
        {
            switch (GetBatchSourceType(batch))
            {
                case DocumentSources.Imported:
                    return GetImportedFile(batch).Path;
                case DocumentSources.Workflow:
                    return GetWorkflowFile(batch).Path;
            }

            return string.Empty;
        }

        internal static string GetSourceFolderPath(DocumentBatch batch)
        {
            switch (GetBatchSourceType(batch))
            {
                case DocumentSources.Imported:
                    return GetImportedFile(batch).ParentFolder;
                case DocumentSources.Workflow:
                    return GetWorkflowFile(batch).ParentFolder;
            }

            return string.Empty;
        }

        internal static string GetSourceFileName(DocumentBatch batch)
        {
            switch (GetBatchSourceType(batch))
            {
                case DocumentSources.Imported:
                    return GetImportedFile(batch).Name;
                case DocumentSources.Workflow:
                    return GetWorkflowFile(batch).Name;
            }

            return string.Empty;
        }

        internal static OIFileInfo GetImportedFile(DocumentBatch batch)
        {
            // Takes the batch's first source document, not the one flagged as the initial batch
            // source as GetOriginalDocument does.
            var import_source_field = batch?.SourceDocuments.FirstOrDefault()?.SourceFile;

            return import_source_field ?? new OIFileInfo();
        }

        internal static OIFileInfo GetImportedFileCopy(DocumentBatch batch)
        {
            var import_source_field = batch?.SourceDocuments.FirstOrDefault()?.LocalCopyFile;

            return import_source_field ?? new OIFileInfo();
        }

        /// <summary>
        /// Sub folders are appended only when requested and non-empty; otherwise the root is
        /// returned unchanged.
        /// </summary>
        internal static string BuildOptionalFolderPath(string root_folder, string sub_folders, bool add_subfolders)
        {
            if (add_subfolders && !string.IsNullOrEmpty(sub_folders))
            {
                return PathUtil.Combine(new string[] { root_folder, sub_folders });
            }

            return root_folder;
        }

        /// <summary>
        /// Invalid characters are stripped first. If the base name is the placeholder "ez_no_name",
        /// compared ignoring case, the name is dropped: "C:\out\EZ_NO_NAME.pdf" is rebuilt from
        /// "C:\out" and ".pdf" through PathUtil.Combine.
        /// </summary>
        internal static string CleanOutputFilePath(string output_file_path)
        {
            output_file_path = PathUtil.RemoveInvalidPathChars(output_file_path);
            if (string.Equals(Path.GetFileNameWithoutExtension(output_file_path), "ez_no_name", StringComparison.CurrentCultureIgnoreCase))
            {
                return PathUtil.Combine(new string[] { Path.GetDirectoryName(output_file_path), Path.GetExtension(output_file_path) });
            }
            return output_file_path;
        }

        /// <summary>
        /// A missing or empty source path counts as success, so calls for optional extra files do
        /// not fail. No error message is passed, so no log file is written for these.
        /// </summary>
        internal static FileSystemResult MoveAdditionalFileToErrorFolder(string error_folder_path, string source_file, string file_description = "", string target_name = "")
        {
            if (!string.IsNullOrEmpty(source_file) && File.Exists(source_file))
            {
                return MoveFileToErrorFolder(error_folder_path, source_file, "", file_description, target_name);
            }

            return FileSystemResult.Success;
        }

        /// <summary>
        /// With an empty error folder nothing is moved and Success is returned. Otherwise the
        /// target name defaults to the source's file name, and the description defaults to the
        /// upper-case extension, so "scan.tif" gives "TIF". Folder creation and move failures
        /// return their own results, and exceptions are mapped to a FileSystemResult.
        /// </summary>
        internal static FileSystemResult MoveFileToErrorFolder(string error_folder_path, string source_file, string error_message = "", string file_description = "", string target_name = "")
        {
            try
            {
                if (!string.IsNullOrEmpty(error_folder_path))
                {
                    if (string.IsNullOrEmpty(target_name))
                    {
                        target_name = Path.GetFileName(source_file);
                    }
                    string target_file_path = PathUtil.Combine(new string[]
                    {
                        error_folder_path,
                        target_name
                    });
                    // The format adds a _yyyyMMdd_HHmmss stamp. The pattern passed describes an
                    // existing stamp of that same shape at the end of the name.
                    target_file_path = FileSystemUtil.AppendOrReplaceTimestampInFilename(target_file_path, "_yyyyMMdd_HHmmss", "_20\\d{6}_[0-2]\\d([0-5]\\d){2}$");
                    if (string.IsNullOrEmpty(file_description))
                    {
                        file_description = Path.GetExtension(source_file).TrimStart(new char[] { '.' }).ToUpper();
                    }
                    MireTo.DebugMessage("Moving " + file_description + " '" + source_file + "' to '" + target_file_path + "'", MessageSeverity.WarnNormal);
                    FileSystemResult directory_create_result = PriraTor.IO.DirectoryUtil.Create(error_folder_path);
                    if (directory_create_result != FileSystemResult.Success)
                    {
                        return directory_create_result;
                    }
                    // The versioned move may change the name, and the final path comes back
                    // through the out argument. That is why the log below is written beside the
                    // file actually created.
                    FileSystemResult file_move_result = FileSystemUtil.MoveFileUsingVersioning(source_file, target_file_path, out target_file_path);
                    if (file_move_result != FileSystemResult.Success)
                    {
                        return file_move_result;
                    }
                    if (!string.IsNullOrEmpty(error_message))
                    {
                        // The message is appended to a .log file with the moved file's base name,
                        // using the encoding detected from the moved file.
                        var target_file_encoding = PriraTor.IO.FileUtil.DetectEncodingOrDefault(target_file_path);
                        File.AppendAllText(FileSystemUtil.ReplaceFileExtension(target_file_path, "log"), error_message, target_file_encoding);
                    }
                }

                return FileSystemResult.Success;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return FileSystemUtil.FileSystemResultFromException(ex);
            }
        }

        internal static string EnsureErrorFolder(string folder_path, string alternative_parent_folder)
        {
            // Falls back to an "Errors" folder under the alternative parent; the folder is not
            // created here.
            if (string.IsNullOrEmpty(folder_path))
            {
                return PathUtil.Combine(new string[]
                {
                    alternative_parent_folder,
                    "Errors"
                });
            }
            return folder_path;
        }

        internal static bool CreateSingleDocumentCurrentBatch(AppContext context, DocumentSources initial_source)
        {
            // Always replaces the current batch with a new, empty one-document batch, whatever the
            // job or route settings say.
            context.CurrentBatch = new DocumentBatch();
            context.CurrentBatch.InitialSource = initial_source;

            context.CurrentBatch.SeparationMethod = BatchSeparationTypes.SingleDocumentBatch;

            return context.CurrentBatch != null;
        }

        /// <summary>
        /// Appending or prepending happens only when the target exists and the mode is not
        /// Overwrite. Only PDF and TIF are supported, matched ignoring case; a null type becomes
        /// empty. In every other case the source is moved or copied over the target. So Append with
        /// no existing target simply makes the source the target, and the log names the action
        /// "Append".
        /// </summary>
        internal static bool OutputToTargetFile(string output_file_type, string source_file_path, string target_file_path, OutputFileMode output_file_mode, bool delete_source_file, bool maintain_create_date, bool suppress_dialogs)
        {
            string dialog_action;
            switch (output_file_mode)
            {
                case OutputFileMode.Append:
                    dialog_action = "Append";
                    break;
                case OutputFileMode.Prepend:
                    dialog_action = "Prepend";
                    break;
                case OutputFileMode.Overwrite:
                default:
                    // Overwrite and any other mode are labelled by whether the source will be
                    // deleted.
                    dialog_action = delete_source_file ? "Moving" : "Copying";
                    break;
            }
            try
            {
                bool b_result = false;
                output_file_type = output_file_type.NonNull().ToUpperInvariant();
                if (File.Exists(target_file_path) && output_file_mode != OutputFileMode.Overwrite)
                {
                    switch (output_file_type)
                    {
                        case "PDF":
                            b_result = GalmeVik.PDF.TrackerProPdf.AppendToPdf(source_file_path, target_file_path, output_file_mode == OutputFileMode.Prepend, suppress_dialogs);
                            break;
                        case "TIF":
                            b_result = ImageUtil.AppendToTifStrict(source_file_path, target_file_path, output_file_mode == OutputFileMode.Prepend, suppress_dialogs);
                            break;
                        default:
                            // The result stays false, so an unsupported type returns false and the
                            // source is kept.
                            MireTo.LogWarningAndShowUserIf(dialog_action + " to file is not supported for the current output file type " + output_file_type, dialog_action + " to file not supported", MessageSeverity.WarnNormal, !suppress_dialogs);
                            break;
                    }
                    // The source is deleted only after a successful append or prepend.
                    if (b_result && delete_source_file)
                    {
                        FileUtil.SafeDelete(source_file_path, null);
                    }
                }
                else
                {
                    MireTo.DebugMessage(dialog_action + " output file '" + source_file_path + "' to '" + target_file_path + "'", MessageSeverity.InfoDetail);
                    if (delete_source_file)
                    {
                        b_result = FileSystemUtil.MoveFileOver(source_file_path, target_file_path);
                    }
                    else
                    {
                        b_result = FileSystemUtil.CopyFileOverDeprecated(source_file_path, target_file_path, false, false);
                    }
                    // With dialogs suppressed, the failure is still returned, just not shown to
                    // the user.
                    if (!b_result && !suppress_dialogs)
                    {
                        MireTo.LogWarningAndShowUser("Error " + dialog_action.ToLower() + " output file to target destination '" + target_file_path + "'", ApplicationInstance.ApplicationName, MessageSeverity.WarnNormal);
                    }
                    if (b_result & maintain_create_date)
                    {
                        // Only a successful move or copy gets its creation time reset, from the
                        // TIFF creation tag read as TIF whatever output_file_type is. Appended
                        // files never reach this step.
                        FileSystemUtil.SetFileCreationDateTime(target_file_path, ImageTagEditor.GetTiffTag_CreationDate(target_file_path, PriraTorFileType.TIF));
                    }
                }

                return b_result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
        internal static bool PagesNeedToBeCheckedForBlanks(DocumentBatch batch, EnhanceProfile enhancement_profile)
        {
            try
            {
                // A page needs rechecking if its stored search area differs from the profile,
                // compared as height against the horizontal area value and width against the
                // vertical one. It also needs rechecking if its white percent is negative or at or
                // above the profile's threshold. An empty batch gives false, and an error gives
                // true.
                return batch.Pages.Any(p => p.BlankPageSearchHeightPercent != enhancement_profile.BlankPageHorizontalAreaPercent ||
                                            p.BlankPageSearchWidthPercent != enhancement_profile.BlankPageVerticalAreaPercent ||
                                            p.BlankPageWhitePercent < 0 || p.BlankPageWhitePercent >= enhancement_profile.BlankPageWhitePercent);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return true;
            }
        }

        internal static bool EnhancementAppliesToPage(EnhancePagesRanges range, int count, int page_number)
        {
            // Up covers pages 1 to count, so count 3 gives pages 1 to 3. Down covers page count
            // onward, so count 3 gives page 3 and every later page. Any range not listed applies
            // to every page.
            switch (range)
            {
                case EnhancePagesRanges.Any:
                    return true;
                case EnhancePagesRanges.Up:
                    return (page_number <= count);
                case EnhancePagesRanges.Down:
                    return (page_number >= count);
            }
            return true;
        }
    }
}
