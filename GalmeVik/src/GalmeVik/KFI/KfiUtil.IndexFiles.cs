/*
 * Helpers on KfiUtil for designing and outputting a KFI: recognising one field on one page of a
 * source file, ordering items that reference each other, deleting fields after confirmation,
 * creating partner fields for browse integrations, and working out and writing index files.
 * GetIndexFilePaths builds a list with one entry per kfi.IndexFiles item, holding an empty string
 * for each disabled file. OutputIndexFiles then reads that list by position, so it must be given a
 * list built from the same KFI. DetermineItemProcessingOrder produces the order that
 * DetermineItemProcessingTree walks. Most methods catch exceptions, pass them to MireTo.DebugError
 * and return false or their default result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Integrations;
using PriraTor.Models;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Uploads;
using PriraTor.Environment;
using PriraTor.Primitives.Extensions;
using PriraTor.IO;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Documents.Models;
using PriraTor.Collections.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    using Upload = PriraTor.Models.Upload;
    using OutputDocument = GalmeVik.ProcessingInfo.OutputDocument;
    internal static partial class KfiUtil
    {
        /// <summary>
        /// Runs design-mode recognition of one field against a single page of one source file. It
        /// then copies confidence, fill percentage, questionable fill, mark count and the final
        /// zone rectangle into the document's entry for that field, and can re-anchor the zone from
        /// what was found. An exception is logged and swallowed, and the result is returned as it
        /// stood at that point, which is Empty if the failure came before recognition set it.
        /// </summary>
        internal static FieldRecognitionResult PerformRecognitionOnFieldForTesting(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, ReplacePlaceholderSettings replace_settings, AppContext context, Kfi kfi, KfiField field_settings, string source_file_path, bool update_zone_anchors, int override_zone_page_number = 0, bool find_all_discovery_matches = false, bool apply_zone_offsets = false)
        {
            FieldRecognitionResult result = FieldRecognitionResult.Empty;
            try
            {
                // Anchors are cleared first so the values set after recognition come only from
                // this run. If recognition throws, or the type is neither Zone nor Ocr, they are
                // left at zero.
                if (update_zone_anchors)
                {
                    field_settings.ZoneAnchorLeft = 0;
                    field_settings.ZoneAnchorTop = 0;
                }

                var options = new FieldRecognitionOptions()
                {
                    DesignMode = true,
                    RecognitionType = field_settings.RecognitionType,
                    OcrEngine = field_settings.OcrEngine,
                    CalculateZonePosition = true,
                    ApplyTemplatePageOffsets = apply_zone_offsets,
                    ApplyRelativeZoneOffsets = apply_zone_offsets,
                    FindAllDiscoveryMatches = find_all_discovery_matches
                };
                // The rectangle comes from the stored zone coordinates and is passed by ref to the
                // recognition call. Whatever that call leaves in it is what gets stored as the
                // field's ZoneRectangle.
                var calculated_area = Rectangle.FromLTRB(field_settings.ZoneLeft, field_settings.ZoneTop, field_settings.ZoneRight, field_settings.ZoneBottom);
                // Any positive override wins, and zero or a negative value falls back to the
                // field's page. For example, override 3 with ZonePageNumber 1 uses page 3.
                var zone_page_number = override_zone_page_number > 0 ? override_zone_page_number : field_settings.ZonePageNumber;

                // ensure ocr cache is reset to avoid stale data
                if (field_settings.RecognitionType == RecognitionTypes.Ocr && kfi_processing_info.Pages.Contains(zone_page_number))
                {
                    kfi_processing_info.Pages[zone_page_number].DiscoveryOcrCache = null;
                }

                // The reference array holds a single file and page, so recognition sees only that
                // one page.
                var source_file_reference = new FilePageReference(zone_page_number, source_file_path);
                IFilePageReference[] reference_array = { source_file_reference };

                PerformRecognitionOnField(image_processor, kfi_processing_info, replace_settings, context, kfi, field_settings, reference_array, options, ref calculated_area, out result);

                // GetOrCreate makes sure the field has an entry even if the document had none for
                // this index.
                var document_field = kfi_processing_info.Fields.GetOrCreate(field_settings.Index);
                document_field.RecognitionConfidence = Convert.ToDecimal(result.Confidence);
                document_field.ZoneFillPercentage = Convert.ToDecimal(result.FillPercentage);
                document_field.HasQuestionableFill = result.HasQuestionableFill;
                document_field.LineMarkCount = result.MarkCount;
                document_field.ZoneRectangle = calculated_area;

                // if it's correcting position && didn't fail, update edit parameters
                if (update_zone_anchors && (EnumMethods.IsEqual(field_settings.RecognitionType, RecognitionTypes.Zone) || EnumMethods.IsEqual(field_settings.RecognitionType, RecognitionTypes.Ocr)))
                {
                    MireTo.DebugMessage("Updating zone anchors on field", MessageSeverity.InfoDetail);
                    // The anchor is the search area's origin plus the found area's offset inside
                    // it. For example, a search area left of 100 and an area left of 25 give an
                    // anchor left of 125.
                    field_settings.ZoneAnchorLeft = result.SearchArea.Left + result.Area.Left;
                    field_settings.ZoneAnchorTop = result.SearchArea.Top + result.Area.Top;
                }

                // ensure ocr cache is reset to avoid stale data
                if (field_settings.RecognitionType == RecognitionTypes.Ocr && kfi_processing_info.Pages.Contains(zone_page_number))
                {
                    kfi_processing_info.Pages[zone_page_number].DiscoveryOcrCache = null;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return result;
        }

        /// <summary>
        /// Runs the same recognition as the testing variant on the field's stored page, with no
        /// page override. It then loads two images of the zone: before_image as loaded, and
        /// after_image with enhancements applied. Both out images start as null and stay null if
        /// the failure comes before they are loaded. The recognition result is returned even if an
        /// image step fails.
        /// </summary>
        internal static FieldRecognitionResult PerformRecognitionOnField(ImageProcessor_Class image_processor, DocumentKfi kfi_processing_info, ReplacePlaceholderSettings replace_settings, AppContext context, Kfi kfi, KfiField field_settings, string source_file_path, bool update_zone_anchors, bool find_all_discovery_matches, bool apply_zone_offsets,
                                                          out Drarivan.ImagXpressSdk.ImageX before_image, out Drarivan.ImagXpressSdk.ImageX after_image)
        {
            FieldRecognitionResult result = FieldRecognitionResult.Empty;
            before_image = null;
            after_image = null;

            try
            {
                result = PerformRecognitionOnFieldForTesting(image_processor, kfi_processing_info, replace_settings, context, kfi, field_settings, source_file_path, update_zone_anchors, 0, find_all_discovery_matches, apply_zone_offsets);

                Rectangle calculated_area;

                // An OCR run that found text and a non-empty search area supplies the area
                // directly. Otherwise the position is recalculated from the first discovery
                // profile, or from null when the field has none.
                if (EnumMethods.IsEqual(field_settings.RecognitionType, RecognitionTypes.Ocr) && !result.SearchArea.IsEmpty && !string.IsNullOrEmpty(result.Text))
                {
                    // use updated search area
                    calculated_area = result.SearchArea;
                }
                else
                {
                    calculated_area = CalculateFieldZonePosition(kfi_processing_info, kfi, field_settings, field_settings.DiscoveryProfiles.FirstOrDefault(), source_file_path, field_settings.ZonePageNumber, apply_zone_offsets, apply_zone_offsets, false, true, context);
                }

                FieldRecognition_Class.LoadZoneImageFromFile(image_processor, field_settings, source_file_path, field_settings.ZonePageNumber, calculated_area, true, out before_image);

                // need to calculate position again in case ocr was used and altered the anchor positions
                if (EnumMethods.IsEqual(field_settings.RecognitionType, RecognitionTypes.SignatureDetection))
                {
                    calculated_area = CalculateFieldZonePosition(kfi_processing_info, kfi, field_settings, field_settings.DiscoveryProfiles.FirstOrDefault(), source_file_path, field_settings.ZonePageNumber, apply_zone_offsets, apply_zone_offsets, true, true, context);
                }

                var page_info = kfi_processing_info.Pages.GetOrCreate(field_settings.ZonePageNumber);

                SizeF processed_area = SizeF.Empty;
                
                // after_image is loaded again from the file and then enhanced in place through the
                // ref parameter, with no dynamic enhancements.
                FieldRecognition_Class.LoadZoneImageFromFile(image_processor, field_settings, source_file_path, field_settings.ZonePageNumber, calculated_area, true, out after_image);
                FieldImageUtil.ApplyEnhancements(image_processor, kfi, field_settings, calculated_area, kfi_processing_info, page_info, ref after_image, out processed_area, DynamicEnhancements.None);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return result;
        }

        /// <summary>
        /// Orders items so each one follows every item it references; references[i] lists the
        /// indices that item i references. The scan appends the first item whose references are all
        /// already ordered, then restarts from index 0. For example, [[1],[],[0]] gives 1, then 0,
        /// then 2. Items in a cycle, items that reference themselves, and items with an
        /// out-of-range reference never qualify. A list that holds the same index twice also never
        /// qualifies, because Intersect removes duplicates and its count then stays below the
        /// list's count.
        /// </summary>
        internal static List<int> DetermineItemProcessingOrder(List<List<int>> references)
        {
            List<int> order = new List<int>(references.Count);

            List<int> unassigned = Enumerable.Range(0, references.Count).ToList();

            int x = 0;
            while (x < unassigned.Count)
            {
                var reference_list_count = references[unassigned[x]].Count;
                // An item qualifies when it has no references, or when the distinct overlap with
                // the current order is as large as its reference list.
                if (reference_list_count == 0 || references[unassigned[x]].Intersect(order).Count() == reference_list_count)
                {
                    order.Add(unassigned[x]);
                    unassigned.RemoveAt(x);
                    // Restarting at zero means the lowest-index ready item is always taken next,
                    // so ties keep their original index order.
                    x = 0;
                }
                else
                {
                    x++;
                }
            }
            // Items that could never qualify are appended in their original index order, so the
            // result always contains every index exactly once.
            if (unassigned.Count > 0)
            {
                order = order.Concat(unassigned).ToList();
            }
            return order;
        }

        /// <summary>
        /// For each item, gathers every item that depends on it directly or through a chain of
        /// references. For example, references [[1],[2],[]] give [[],[0],[0,1]]: item 1 is needed
        /// by 0, and item 2 is needed by 1 and, through 1, by 0.
        /// </summary>
        internal static List<List<int>> DetermineItemProcessingTree(List<List<int>> references, List<int> processing_order)
        {
            // Build an output structure for processing items
            //
            // In this structure each item will have a collection of the items that depend on it
            //
            // - Elements that reference no other items are skipped
            // - Elements are left unordered as list of dependent items may grow during processing
            // - Ordering of dependent elements is not important as the branch is processed en masse

            List<List<int>> recalculation_tree = new List<List<int>>(references.Count);

            // initialise with empty lists
            for (int i = 0; i < references.Count; i++)
            {
                recalculation_tree.Add(new List<int>(0));
            }

            // process ordered list as a hierarchy of dependences
            foreach (var item in processing_order)
            {
                // Each root call starts with an empty branch, so the item's own dependents are
                // gathered from scratch along its reference chains.
                ApplyProcessingBranch(references, processing_order, recalculation_tree, item, new List<int>(1));
            }

            return recalculation_tree;
        }

        /// <summary>
        /// Walks references depth first from item. Every item on the current branch is added to
        /// each target the last item references, and the walk then recurses into that target. Items
        /// with no references end the walk.
        /// </summary>
        private static void ApplyProcessingBranch(List<List<int>> references, List<int> processing_order, List<List<int>> processing_tree, int item, List<int> processing_branch)
        {
            if (references[item].Count > 0)
            {
                // add current item to current branch
                var branch_with_item = new List<int>(processing_branch);
                // The branch is copied rather than extended in place, so sibling targets of the
                // same item receive the same prefix and not each other's entries.
                branch_with_item.Add(item);
                foreach (var target in references[item])
                {
                    // Items already on the branch, the item itself included, are skipped so an
                    // item does not list itself or recurse around a cycle.
                    if (!branch_with_item.Contains(target))
                    {
                        // Concat followed by Distinct keeps each dependent once, in the order it
                        // was first seen.
                        processing_tree[target] = processing_tree[target].Concat(branch_with_item).Distinct().ToList();
                        ApplyProcessingBranch(references, processing_order, processing_tree, target, branch_with_item);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a field, asking the user first when other fields or an OMR group reference it.
        /// force_delete skips the question, and skip_move_warning suppresses only the warning shown
        /// after deletion. The method returns true when deletion was confirmed, false when the user
        /// declines, and false on any exception, even one that happens after DeleteField ran.
        /// </summary>
        internal static bool DeleteFieldWithPrompting(Kfi current_kfi, int delete_field_index, bool force_delete, bool skip_move_warning)
        {
            bool result = false;
            try
            {
                var number_of_references = current_kfi.Fields.ReferencesToField(delete_field_index).Count();
                var is_referenced_in_omr_group = current_kfi.OmrGroups.FieldIsReferenced(delete_field_index);

                // No prompt is needed when the delete is forced or when nothing references the
                // field.
                bool delete_confirmed = force_delete || ((number_of_references == 0) && !is_referenced_in_omr_group);
                if (!delete_confirmed)
                {
                    // The message shows the field number counting from one. For example, a field
                    // at index 2 named Total that is referenced by 3 fields and an OMR group gives
                    // "Field 3 'Total' is referenced by 3 other field(s) and at least one OMR
                    // group. Continue with Delete?".
                    delete_confirmed = MessageBox.Show($"Field {delete_field_index + 1} '{current_kfi.Fields[delete_field_index].Name}' is referenced by " +
                                                       (number_of_references > 0 ? $"{number_of_references} other field(s)" : "") +
                                                       (number_of_references > 0 & is_referenced_in_omr_group ? " and " : "") +
                                                       (is_referenced_in_omr_group ? "at least one OMR group" : "") +
                        ". Continue with Delete?", "Delete Index",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                }
                if (delete_confirmed)
                {
                    // cached previous custom output will be checked after performing deletion
                    var csv_files = Enumerable.Range(0, current_kfi.IndexFiles.Count).
                        Where(i => current_kfi.IndexFiles[i].Enabled && current_kfi.IndexFiles[i].UseCustomFormat && current_kfi.IndexFiles[i].FileType == IndexFileTypes.Csv);
                    // The snapshot is keyed by index file position and holds each enabled
                    // custom-format CSV file's data format before the deletion.
                    var previous_custom_output = csv_files.ToDictionary(i => i, i => current_kfi.IndexFiles[i].CsvDataFormat.NonNull());

                    current_kfi.DeleteField(delete_field_index);

                    // check if the custom output format has been altered by the field deletion
                    if (csv_files.Any(i => !current_kfi.IndexFiles[i].CsvDataFormat.NonNull().Equals(previous_custom_output[i], StringComparison.CurrentCultureIgnoreCase)) && !skip_move_warning)
                    {
                        MessageBox.Show("Custom output for the KFI has changed. Please check that the custom header information does not need to be manually updated.", "",
           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                result = delete_confirmed;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// A null input returns null, as the attribute tells the compiler. Otherwise the result
        /// keeps, in their original order and including duplicates, the names that match a job
        /// route name ignoring case under the current culture.
        /// </summary>
        [return: NotNullIfNotNull("job_names")]
        internal static IEnumerable<string>? FilterValidRedirectToJobNames(PriraTorSettings settings_file, IEnumerable<string>? job_names)
        {
            if (job_names == null)
            {
                return null;
            }
            // RouteToNames is called again for each name tested, and ToList materialises the
            // result at call time.
            return job_names.Where(name => settings_file.UserSettings.Jobs.RouteToNames().Contains(name, StringComparer.CurrentCultureIgnoreCase)).ToList();
        }

        /// <summary>
        /// Creates a partner field named after the field plus " ID" when the field's browse action
        /// reports that it returns hidden data. Any nonzero PartnerOffset returns at once, so only
        /// fields whose offset is zero are considered. Exceptions are logged and no partner is
        /// created.
        /// </summary>
        internal static void CreatePartnerIfNeeded(Kfi kfi, KfiField field, AppContext context, ReplacePlaceholderSettings replace_settings)
        {
            if (field.PartnerOffset != 0)
            {
                return;
            }

            try
            {
                if (FieldSupportsIntegrationBrowse(kfi, field))
                {
                    var integration_provider = string.Empty;
                    var use_alternative_integration = false;
                    // A field-level AlternativeEdrms overrides the KFI's integration type, and the
                    // connection settings are then loaded from the field instead of from the KFI.
                    if (string.IsNullOrEmpty(field.AlternativeEdrms))
                    {
                        integration_provider = kfi.EdrmsIntegrationType;
                    }
                    else
                    {
                        integration_provider = field.AlternativeEdrms;
                        use_alternative_integration = true;
                    }

                    // If no integration with that name supports KFI browsing, the method does
                    // nothing.
                    if (context.Integrations.IntegrationExistsFiltered(integration_provider, IntegrationFilters.SupportsKfiBrowsing, false))
                    {
                        var int_context = new IntegrationContext(context, SimpleNativeWindow.UnsureOwner(), replace_settings, false);
                        var integration_wrapper = context.Integrations.GetIntegration(context, integration_provider, int_context, IntegrationFilters.SupportsKfiBrowsing);

                        IIntegrationSettings loaded_connection_settings = null;
                        if (use_alternative_integration)
                        {
                            loaded_connection_settings = integration_wrapper.LoadConnectionSettings(int_context, new BrowseConnectionSettingsStore(field));
                        }
                        else
                        {
                            loaded_connection_settings = integration_wrapper.LoadConnectionSettings(int_context, new BrowseConnectionSettingsStore(kfi));
                        }

                        var action_id = field.ConnectorBrowseActionId;
                        // Only the local copy of the action id is passed by ref, so any change the
                        // lookup makes never reaches field.ConnectorBrowseActionId.
                        var browse_provider = IntegrationManager.GetActionProviderByName<IIntegrationKfiBrowseProvider>(integration_wrapper.KfiBrowseProviders, ref action_id);
                        if (browse_provider != null)
                        {
                            var action_settings = browse_provider.LoadSettings(int_context, ActionSettingsStore.ForKfiBrowse(field), new BrowseExtensionData(field.Index));
                            if (browse_provider.FieldReturnsHiddenData(int_context, loaded_connection_settings, action_settings))
                            {
                                // For example, a field named Customer gets a partner named
                                // "Customer ID".
                                kfi.CreatePartner(field, field.Name + " ID");
                            }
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
        /// A count of -1 means every field. The count is read when the method is called, but names
        /// are built lazily as the result is enumerated, so a count past the end fails only at that
        /// point.
        /// </summary>
        internal static IEnumerable<string> GetNumberedFieldNames(Kfi kfi, int count = -1)
        {
            if (count == -1)
            {
                count = kfi.Fields.Count;
            }

            return Enumerable.Range(0, count).Select(i => GetNumberedFieldName(kfi, i));
        }

        internal static string GetNumberedFieldName(Kfi kfi, int field_index)
        {
            // Numbers count from one. For example, index 0 named Date gives "1. Date".
            return $"{field_index + 1}. {kfi.Fields[field_index].Name}";
        }

        internal static bool AnyIndexFileCombinesOutputWithDefaultFileName(Kfi kfi)
        {
            // True when any enabled index file combines output and does not use a custom name.
            return EnabledIndexFiles(kfi).Any(f => f.CombinedOutput && !f.UseCustomName);
        }

        /// <summary>
        /// The result is Undefined when no file is enabled, XML for an Xml file, and CSV for any
        /// other file type.
        /// </summary>
        private static IndexFileType PrimaryIndexFileType(Kfi kfi)
        {
            // primary index file is output type of first enabled index file
            var primary_index_file = EnabledIndexFiles(kfi).FirstOrDefault();
            if (primary_index_file == null)
            {
                return IndexFileType.Undefined;
            }

            return primary_index_file.FileType == IndexFileTypes.Xml ? IndexFileType.XML : IndexFileType.CSV;
        }

        internal static IEnumerable<KfiIndexFile> EnabledIndexFiles(this Kfi kfi)
        {
            return kfi.IndexFiles.Where(f => f.Enabled);
        }

        /// <summary>
        /// Checks that the index file an upload points to exists and is enabled. A negative
        /// KfiFileIndex falls back to default_index, clamped to zero, so -1 with a default of -1
        /// checks file 0. On failure the message numbers files from one; on success the message is
        /// null.
        /// </summary>
        private static bool IndexFileValidForUpload(Kfi kfi, Upload upload, int default_index, out string message)
        {
            // file index is zero based and is user define in upload, or
            // default if based on primary index file if unset
            var file_index = upload.KfiFileIndex;
            if (file_index < 0)
            {
                file_index = Math.Max(0, default_index);
            }

            if (file_index >= kfi.IndexFiles.Count)
            {
                message = $"Upload '{upload.Name.NonNull()}' references Index file #{file_index + 1} when the KFI '{kfi.Name.NonNull()}' only contains {kfi.IndexFiles.Count} output files";
                return false;
            }

            var file = kfi.IndexFiles[file_index];
            if (!file.Enabled)
            {
                message = $"Upload '{upload.Name.NonNull()}' references the disabled Index file #{file_index + 1} '{file.Name.NonNull()}' of the KFI '{kfi.Name.NonNull()}'";
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Checks only the leading run of the upload chain whose source is BeforeProcessing,
        /// stopping at the first upload with another source. The first upload defaults to the first
        /// enabled index file, and every later one to the second enabled file, or to the first when
        /// only one is enabled. With enabled indices [1,3], the first upload defaults to 1 and the
        /// rest to 3. Every failure message is collected instead of stopping at the first.
        /// </summary>
        internal static bool IndexFilesValidForUploadChain(Kfi kfi, PrimaryCollection<Upload> uploads, Upload upload, List<string> error_messages)
        {
            var chained_uploads = UploadUtil.GetUploadChain(uploads, upload)
                .TakeWhile(u => u.SourceType == UploadSources.BeforeProcessing);

            var results = true;

            var enabled_indices = Enumerable.Range(0, kfi.IndexFiles.CountOrZero()).Where(i => kfi.IndexFiles[i].Enabled).ToList();

            var index1 = -1;
            var index2 = -1;

            // With no enabled files both defaults stay at -1, which IndexFileValidForUpload clamps
            // to file 0.
            if (enabled_indices.Count > 0)
            {
                index1 = enabled_indices[0];

                if (enabled_indices.Count > 1)
                {
                    index2 = enabled_indices[1];
                }
                else
                {
                    index2 = index1;
                }
            }

            foreach (var chain_up in chained_uploads)
            {
                if (!IndexFileValidForUpload(kfi, chain_up, index1, out string message))
                {
                    error_messages.Add(message);
                    results = false;
                }

                // for's its the file index that the upload will be referencing that is important
                index1 = index2;
            }

            return results;
        }

        /// <summary>
        /// Yields lazily the positions of enabled index files that do not combine output.
        /// </summary>
        internal static IEnumerable<int> IndexFilesWithSingleOutput(Kfi kfi)
        {
            return Enumerable.Range(0, kfi.IndexFiles.CountOrZero()).
                Where(i => kfi.IndexFiles[i].Enabled && !kfi.IndexFiles[i].CombinedOutput);
        }

        /// <summary>
        /// Fills index_file_paths with one entry per IndexFiles item at the same position, using an
        /// empty string for a disabled file. It clears the list first and returns false on an
        /// exception, which leaves the list partly filled. The folder is the root target folder
        /// when IgnoreSubFolders is set, otherwise the OutputFolder with placeholders replaced,
        /// otherwise the target document's folder.
        /// </summary>
        internal static bool GetIndexFilePaths(Kfi kfi, string root_target_folder, string target_document_path, string previous_base_name, ReplacePlaceholderSettings replace_settings, List<string> index_file_paths)
        {
            index_file_paths.Clear();

            try
            {
                // maintain a list of the output path information
                // - current output folder
                // - output file name

                // for each enabled KFI index output - work out the final index path and add to list
                for (int i = 0; i < (kfi.IndexFiles?.Count ?? 0); i++)
                {
                    var output_file = kfi.IndexFiles[i];
                    if (output_file.Enabled)
                    {
                        // A clone per file keeps the TargetRootFolder change below out of the
                        // caller's settings and out of other files' settings.
                        var output_path_replace_settings = replace_settings.Clone();

                        // output folder
                        string output_folder;
                        if (output_file.IgnoreSubFolders)
                        {
                            output_folder = root_target_folder;
                        }
                        else if (!string.IsNullOrEmpty(output_file.OutputFolder))
                        {
                            output_folder = ReplacePlaceholders(output_file.OutputFolder, output_path_replace_settings);
                        }
                        else
                        {
                            output_folder = Path.GetDirectoryName(target_document_path);
                        }

                        // This is set after the folder placeholders are replaced but before the
                        // filename placeholders, so only the filename sees this file's folder.
                        output_path_replace_settings.TargetRootFolder = output_folder;

                        // output filename
                        string output_filename = null;
                        if (output_file.UseCustomName)
                        {
                            // if custom name then use pre-defined name
                            output_filename = output_file.CustomName.NonNull();
                        }
                        else if (kfi.PromptForKfiOutputFileName || kfi.UseImportFileNameAsKfiOutputFileName)
                        {
                            // if !custom & prompt/get filename from original then use value
                            output_filename = previous_base_name;
                        }

                        // if use original name & name is missing use the value from the document
                        if (string.IsNullOrEmpty(output_filename))
                        {
                            // With no name chosen yet, a combined file falls back to the KFI name,
                            // and any other file falls back to the target document's name without
                            // its extension.
                            if (output_file.CombinedOutput)
                            {
                                output_filename = kfi.Name.NonNull();
                            }
                            else
                            {
                                output_filename = Path.GetFileNameWithoutExtension(target_document_path);
                            }
                        }

                        output_filename = ReplacePlaceholders(output_filename, output_path_replace_settings);

                        // add the file extension if necessary
                        string extension = output_file.FileExtension.NonNull();
                        // The check looks for a dot anywhere in the extension. For example, "csv"
                        // becomes ".csv", ".csv" is unchanged, and an empty extension becomes ".".
                        if (!extension.Contains('.'))
                        {
                            extension = "." + extension;
                        }

                        // add the file to the list, if the full name already exists create new one
                        string file_path = PathUtil.Combine(output_folder, output_filename + extension);

                        // Only non-combined files are renamed, and only against paths already in
                        // the list, ignoring case and never checking the disk. For example, if
                        // files 0 and 1 both resolve to doc.csv, file 1 becomes doc_2.csv, then
                        // doc_2(2).csv, doc_2(3).csv and so on while the name is taken.
                        if (!output_file.CombinedOutput && index_file_paths.Any(p => p.Equals(file_path, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            file_path = PathUtil.Combine(output_folder, $"{output_filename}_{i + 1}{extension}");

                            // check if this is unique too
                            int num_append = 2;
                            while (index_file_paths.Any(p => p.Equals(file_path, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                file_path = PathUtil.Combine(output_folder, $"{output_filename}_{i + 1}({ num_append }){extension}");
                                num_append++;
                            }
                        }

                        index_file_paths.Add(file_path);
                    }
                    else
                    {
                        index_file_paths.Add("");
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Writes the default CSV layout with UTF-8 encoding to the exception path, creating its
        /// folder if needed. Field output values are used, and placeholders resolve against the
        /// target document and its folder. The caller's settings are cloned, not changed, and an
        /// exception returns false.
        /// </summary>
        internal static bool OutputExceptionIndexFile(this Kfi kfi, string target_document_path, string exception_index_file_path, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                replace_settings = replace_settings.Clone();
                replace_settings.UseFieldOutputValues = true;
                replace_settings.TargetDocumentPath = target_document_path;
                replace_settings.TargetRootFolder = Path.GetDirectoryName(target_document_path);

                var folder = Path.GetDirectoryName(exception_index_file_path);
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                OutputDefaultCsv(kfi, exception_index_file_path, Encoding.UTF8, replace_settings);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Writes each enabled index file to the path at the same position in index_file_paths. It
        /// returns false at the first empty path, failed write or exception, and any files already
        /// written stay on disk. A single settings clone is shared by all files, and
        /// TargetRootFolder is reset for each one.
        /// </summary>
        internal static bool OutputIndexFiles(Kfi kfi, string target_document_path, string root_target_folder, List<string> index_file_paths, DocumentKfi document_kfi, OutputDocument output_document_info, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                replace_settings = replace_settings.Clone();
                replace_settings.UseFieldOutputValues = true;
                replace_settings.OutputDocumentInfo = output_document_info;

                for (int i = 0; i < (kfi.IndexFiles?.Count ?? 0); i++)
                {
                    var output_file = kfi.IndexFiles[i];
                    if (output_file.Enabled)
                    {
                        var output_file_path = index_file_paths[i];
                        if (output_file.IgnoreSubFolders)
                        {
                            replace_settings.TargetRootFolder = root_target_folder;
                        }
                        else
                        {
                            replace_settings.TargetRootFolder = Path.GetDirectoryName(target_document_path);
                        }

                        if (string.IsNullOrWhiteSpace(output_file_path))
                        {
                            MireTo.DebugMessage($"No target path provided for index file {i}", MessageSeverity.ErrorSevere);
                            return false;
                        }

                        // For combined output an existing file is removed only if it is empty, so
                        // a file with content stays in place for the writer. Any other output file
                        // is deleted before it is written.
                        if (output_file.CombinedOutput)
                        {
                            // Remove empty file if it already exists
                            FileSystemUtil.DeleteFileIfEmpty(output_file_path);
                        }
                        else
                        {
                            FileUtil.SafeDelete(output_file_path);
                        }

                        var folder = Path.GetDirectoryName(output_file_path);
                        if (!Directory.Exists(folder))
                        {
                            Directory.CreateDirectory(folder);
                        }

                        // File types other than Csv and Xml match no case, so nothing is written
                        // for them here.
                        switch (output_file.FileType)
                        {
                            case IndexFileTypes.Csv:
                                if (!OutputCsvIndexFile(kfi, output_file, output_file_path, replace_settings, document_kfi))
                                {
                                    return false;
                                }
                                break;

                            case IndexFileTypes.Xml:
                                if (!OutputXmlIndexFile(kfi, output_file, output_file_path, replace_settings, document_kfi))
                                {
                                    return false;
                                }
                                break;
                        }

                        // if requested create a backup
                        if (output_file.SaveBackup)
                        {
                            // create a backup
                            File.Copy(output_file_path, FileSystemUtil.AppendTextToFilename(output_file_path, "_bak"), true);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }
    }
}
