/*
 * Static helpers for running a job: they resolve the job's input and output folders, pick the
 * enhancement profile for each document source, name output files and settle clashes with existing
 * files, run forms recognition across a job's recognition jobs, delete import files after
 * profiling, and pack a problem image with a text report and supporting files. The methods keep no
 * state of their own and work only through the Job, AppContext, batch and the MireTo logger passed
 * to them. A few helpers feed larger ones: GetPageName feeds GetPossibleJobOutputPaths, which
 * feeds GetOutputFileName; GenerateProblemImageReport serves SaveProblemImage;
 * GetValidRecognitionJobs serves PerformFormsRecognition. Most methods catch every exception, log
 * it through MireTo.DebugError and return a fallback such as false, an empty string or the
 * no-enhancements profile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Drarivan.ImagXpressSdk;
using PriraTor.Collections.Extensions;
using PriraTor.Environment;
using PriraTor.Environment.Windows;
using PriraTor.Models;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.Integrations.Plugins;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;


namespace GalmeVik.Common
{
    using Upload = PriraTor.Models.Upload;
    static partial class JobUtil
    {

        /// <summary>
        /// The raw directory is read from the job for replace_settings.Context, and placeholders in
        /// it are then expanded with the same settings, so the returned path is ready to use.
        /// </summary>
        public static string CurrentInputFolder(Job job, ReplacePlaceholderSettings replace_settings)
        {
            return KfiUtil.ReplacePlaceholders(job.GetDefInputDirectoryOrDefault(replace_settings.Context), replace_settings);
        }

        /// <summary>
        /// Works like CurrentInputFolder, using the job's output directory.
        /// </summary>
        public static string CurrentOutputFolder(Job job, ReplacePlaceholderSettings replace_settings)
        {
            return KfiUtil.ReplacePlaceholders(job.GetDefOutputDirectoryOrDefault(replace_settings.Context), replace_settings);
        }

        /// <summary>
        /// All three must hold: SplitImage is set, the license is not Lite, and at least one row or
        /// column split is defined. A null License counts as not Lite, and a null split list counts
        /// as empty. For example, SplitImage true, no license, RowSplits empty and ColumnSplits
        /// holding one entry gives true.
        /// </summary>
        public static bool ImageSplittingEnabled(EnhanceProfile enhancement_profile, AppContext context)
        {
            if (enhancement_profile.SplitImage)
            {
                if (!(context.License?.IsLite ?? false))
                {
                    if (enhancement_profile.RowSplits?.Any() ?? false)
                        return true;

                    if (enhancement_profile.ColumnSplits?.Any() ?? false)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The profile name is compared with the literal "(none)", so a null or any other name
        /// counts as enabled. Viewer and any unlisted source reach default and give false, even
        /// though GetSelectedEnhancementProfile has a Viewer case.
        /// </summary>
        public static bool EnhancementEnabledForDocumentSource(Job current_job, DocumentSources document_source)
        {
            switch (document_source)
            {
                case DocumentSources.Scanner:
                    return current_job.CurrentScanProfile().UseEnhancementProfile != "(none)";

                case DocumentSources.Import_File:
                    return current_job.ImportFileEnhancementProfile != "(none)";

                case DocumentSources.Import_Folder:
                    return current_job.ImportFolderEnhancementProfile != "(none)";

                default:
                    return false;
            }
        }

        /// <summary>
        /// Each case logs the chosen profile name before returning the profile. An unlisted source,
        /// or any exception thrown while looking up or logging a profile, gives the job's
        /// no-enhancements profile. CreateSeparatorPageFromJobSettings guards this result with ??.
        /// </summary>
        public static EnhanceProfile GetSelectedEnhancementProfile(Job current_job, DocumentSources document_source)
        {
            try
            {
                switch (document_source)
                {
                    case DocumentSources.Scanner:
                        // The lookup runs once for the log and again for the return value. A
                        // failure in either lands in the catch below.
                        MireTo.DebugMessage("Using scanning enhancement profile '" + current_job.CurrentScanningEnhancementProfile().Name.NonNull() + "' for job '" + current_job.Name.NonNull() + "'", MessageSeverity.InfoDetail);
                        return current_job.CurrentScanningEnhancementProfile();

                    case DocumentSources.Import_File:
                        MireTo.DebugMessage("Using import file enhancement profile '" + current_job.ImportFileEnhancementProfile.NonNull() + "' for job '" + current_job.Name.NonNull() + "'", MessageSeverity.InfoDetail);
                        return current_job.CurrentImportFileEnhancementProfile();

                    case DocumentSources.Import_Folder:
                        MireTo.DebugMessage("Using import folder enhancement profile '" + current_job.ImportFolderEnhancementProfile.NonNull() + "' for job '" + current_job.Name.NonNull() + "'", MessageSeverity.InfoDetail);
                        return current_job.CurrentImportFolderEnhancementProfile();

                    case DocumentSources.Viewer:
                        MireTo.DebugMessage("Using viewer enhancement profile '" + current_job.ViewerEnhancementProfile.NonNull() + "' for job '" + current_job.Name.NonNull() + "'", MessageSeverity.InfoDetail);
                        // Viewer profiles are found by name through
                        // EnhancementProfileOrNullByName, unlike the other sources, which use the
                        // job's Current... accessors.
                        return current_job.EnhancementProfileOrNullByName(current_job.ViewerEnhancementProfile);

                    default:
                        MireTo.DebugMessage("Enhancement settings disabled because the document source is not a scanning or import source", MessageSeverity.WarnNormal);
                        return current_job.NoEnhancementsProfile();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // Reached only after an exception, because every case in the switch returns.
            MireTo.DebugMessage("Enhancement settings disabled because an error occurred in GetSelectedEnhancementProfile", MessageSeverity.WarnNormal);
            return current_job.NoEnhancementsProfile();
        }

        /// <summary>
        /// Only scanner batches are searched, and only their first document. A scan source marked
        /// IsInitialBatchSource is preferred, and otherwise the first scan source is used. A null
        /// batch, a non-scanner batch, no documents or no scan sources all give a new empty
        /// ScanSource, so callers never receive null.
        /// </summary>
        public static ProcessingInfo.ScanSource GetCurrentScanSource(DocumentBatch current_batch)
        {
            if (current_batch?.InitialSource == DocumentSources.Scanner)
            {
                var document = current_batch.Documents.FirstOrDefault();
                if (document != null)
                {
                    ProcessingInfo.ScanSource scan_source = null;
                    if ((scan_source = document.GetScanSources().FirstOrDefault(s => s.IsInitialBatchSource)) != null)
                        return scan_source;
                    if ((scan_source = document.GetScanSources().FirstOrDefault()) != null)
                        return scan_source;
                }
            }
            return new ProcessingInfo.ScanSource();
        }

        /// <summary>
        /// Builds &lt;problem_images_folder&gt;/&lt;job name&gt; with a resources subfolder. The
        /// image copy, the -report and -log text files go in the job folder, while the config,
        /// license, KFI template and log copy go under resources. Returns true once the report is
        /// written. Any exception returns false, and files already copied stay on disk.
        /// </summary>
        public static bool SaveProblemImage(AppContext context, Job current_job, string current_file_path, string original_file_path, string problem_images_folder, string problem_description, int page_number, string build_version, string build_date, DocumentSources batch_source, DocumentKfi document_kfi)
        {
            try
            {
                string new_folder_path = PathUtil.Combine(problem_images_folder, current_job.Name.NonNull());
                string extra_resource_folder = PathUtil.Combine(new_folder_path, "resources");

                // Parents are created before children, so each Create gets a path whose parent
                // already exists.
                DirectoryUtil.Create(problem_images_folder);
                DirectoryUtil.Create(new_folder_path);
                DirectoryUtil.Create(extra_resource_folder);

                // An upload is looked up only when the job resolves to a KFI, so current_upload is
                // null whenever current_kfi is null. GenerateProblemImageReport relies on this.
                Kfi current_kfi = KfiUtil.GetKfiForJob(context.Settings.UserSettings, current_job);
                var current_upload = current_kfi != null ? KfiUtil.GetUploadFromJobAndKfi(context.Settings.UserSettings, current_job, context.Settings.UserSettings.Uploads, current_kfi) : null;

                var image_info = ImageUtil.GetImageInfo(current_file_path, page_number);
                var page_count = ImageUtil.GetPageCount(current_file_path);

                // An empty original path means no source file name is known. A name is then built
                // from the current file's creation time in yyyyMMdd-HHmmss form.
                if (original_file_path == "")
                    original_file_path = "Scanned Document - " + FileSystemUtil.GetFileCreationDateTime(current_file_path).ToString("yyyyMMdd-HHmmss") + ".tif";

                // The original file name is kept but given the current file's extension, because
                // the bytes copied are the current file's. For example, original invoice.pdf and
                // current page.tif give invoice.tif in the job folder.
                string orig_file_path = PathUtil.Combine(new_folder_path, Path.GetFileName(original_file_path));
                orig_file_path = FileSystemUtil.ReplaceFileExtension(orig_file_path, Path.GetExtension(current_file_path));

                // The copy returns the path actually written, which may be a versioned name if the
                // target exists. The report and log names are derived from that returned path, so
                // the three files stay paired.
                orig_file_path = FileSystemUtil.CopyFileUsingVersioning(current_file_path, orig_file_path, 0);
                string report_filename = FileSystemUtil.AppendTextToFilename(FileSystemUtil.ReplaceFileExtension(orig_file_path, "txt"), "-report");
                string log_filename = FileSystemUtil.AppendTextToFilename(FileSystemUtil.ReplaceFileExtension(orig_file_path, "txt"), "-log");

                // The config file is always copied. The license below is copied only when its file
                // exists.
                string source_config_path = context.ConfigFile.FilePath.NonNull();
                string destination_config_path = PathUtil.Combine(extra_resource_folder, Path.GetFileName(source_config_path));
                FileSystemUtil.CopyFileOverDeprecated(source_config_path, destination_config_path, false, false);

                var license_path = context.License.FilePath.NonNull();
                if (File.Exists(license_path))
                    FileSystemUtil.CopyFileOverDeprecated(license_path, PathUtil.Combine(extra_resource_folder, Path.GetFileName(license_path)), false, false);

                // The logger states are recorded before they are changed, so the report shows the
                // user's own settings.
                bool screen_flag = MireTo.Instance.GetLoggerEnabled("Screen");
                bool file_flag = MireTo.Instance.GetLoggerEnabled("File");
                // File logging is switched on just for the log copy and switched off again only if
                // it was off before.
                if (!file_flag)
                    MireTo.SetLoggerEnabled("File", true);
                if (File.Exists(MireTo.LogFilePath))
                    FileSystemUtil.CopyFileOverDeprecated(MireTo.LogFilePath, log_filename, false, false);
                if (!file_flag)
                    MireTo.SetLoggerEnabled("File", false);

                if (current_kfi != null)
                {
                    // The template is copied into a Templates subfolder of resources, and only
                    // when the file exists.
                    string template_path = current_kfi.GetTemplatePath(context).NonNull();
                    if (File.Exists(template_path))
                    {
                        string template_dest_path = PathUtil.Combine(extra_resource_folder, "Templates");
                        template_dest_path = PathUtil.Combine(template_dest_path, Path.GetFileName(template_path));
                        FileSystemUtil.CopyFileOverDeprecated(template_path, template_dest_path, false, false);
                    }
                }

                // The report is written last, after all copies. A failure in any earlier step
                // skips it.
                var report_as_lines = GenerateProblemImageReport(current_job, current_kfi, current_upload, context, image_info, problem_description, page_count, original_file_path, build_version, build_date, batch_source, document_kfi, screen_flag, file_flag);
                File.WriteAllLines(report_filename, report_as_lines);

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Each section is a heading underlined with dashes of the same length, and sections are
        /// separated by two blank lines. An exception part way through is logged and the lines
        /// built so far are still returned, so SaveProblemImage writes a partial report rather than
        /// none.
        /// </summary>
        static IEnumerable<string> GenerateProblemImageReport(Job current_job, Kfi current_kfi, Upload current_upload, AppContext context, ImageInfo image_info, string problem_description, int page_count, string original_file_path, string build_version, string build_date, DocumentSources batch_source, DocumentKfi document_kfi, bool debug_to_screen, bool debug_to_file)
        {
            var report = new List<string>();
            try
            {
                // Two empty strings, added between sections as a blank gap.
                var empty_hr = Enumerable.Repeat("", 2).ToList();

                report.Add("Problem File Report - created " + DateTime.Now.ToString("yyyy'/'MM'/'dd HH':'mm':'ss"));
                // The underline matches the length of the line just added; for example "Problem
                // Description" (19 characters) gets 19 dashes.
                report.Add(new string('-', report.Last().Length));
                report.Add("PC: " + System.Environment.MachineName);
                report.Add("User: " + System.Environment.UserName);
                report.Add("PriraTor Version: " + ApplicationInstance.ApplicationVersion + " (Build " + build_version + " - " + build_date + ")");
                report.Add("Operating System: " + WindowsEnvironment.WindowsVersionName);
                report.Add("Memory (Current Working Set): " + ByteFormatter.FormatValue(System.Environment.WorkingSet, PriraTor.Environment.ByteFormats.Auto, "#,##0", "#,##0.0"));
                report.Add("Debug to Screen: " + (debug_to_screen ? "Yes" : "No"));
                report.Add("Debug to File: " + (debug_to_file ? "Yes" : "No"));

                report.AddRange(empty_hr);
                report.Add("Problem Description");
                report.Add(new string('-', report.Last().Length));
                report.Add(problem_description);

                report.AddRange(empty_hr);
                report.Add("Image Details");
                report.Add(new string('-', report.Last().Length));
                report.Add("File name: " + original_file_path);
                report.Add("Page: " + image_info.PageNumber.ToString());
                report.Add("Page Count: " + page_count.ToString());
                report.Add("Source: " + DocumentSourceName(batch_source));
                report.Add("File size: " + ByteFormatter.FormatValue(image_info.FileSize, PriraTor.Environment.ByteFormats.Bytes, "#,##0", "#,##0.0"));
                report.Add("BPP: " + image_info.ImageBPP.ToString());
                report.Add("Height: " + image_info.ImageHeight.ToString() + " pixels");
                report.Add("Width: " + image_info.ImageWidth.ToString() + " pixels");
                report.Add("DPI (X): " + image_info.ResolutionX);
                report.Add("DPI (Y): " + image_info.ResolutionY);
                // The "0.0#" format prints one or two decimals, so 11 shows as 11.0 and 27.94 as
                // 27.94.
                report.Add("Print Height: " + ImageUtil.ConvertToImageUnits(image_info.ImageHeight, image_info.ResolutionY, ResolutionUnits.Inches, ResolutionUnits.MetricCentimeters).ToString("0.0#") + " cms; " + ImageUtil.ConvertToImageUnits(image_info.ImageHeight, image_info.ResolutionY, ResolutionUnits.Inches, ResolutionUnits.Inches).ToString("0.0#") + " inches");
                report.Add("Print Width: " + ImageUtil.ConvertToImageUnits(image_info.ImageWidth, image_info.ResolutionX, ResolutionUnits.Inches, ResolutionUnits.MetricCentimeters).ToString("0.0#") + " cms; " + ImageUtil.ConvertToImageUnits(image_info.ImageWidth, image_info.ResolutionX, ResolutionUnits.Inches, ResolutionUnits.Inches).ToString("0.0#") + " inches");
                report.Add("Format: " + ImageUtil.FormatImageFormat(image_info.ImageFormat));
                report.Add("Compression: " + ImageUtil.FormatImageCompression(image_info.Compression));

                report.AddRange(empty_hr);
                report.Add("Job - " + current_job.Name);
                report.Add(new string('-', report.Last().Length));
                report.Add("Integration Type: " + current_job.IntegrationType.NonNull());
                if (current_kfi != null)
                    report.Add("KFI: " + current_kfi.Name);
                else
                    report.Add("KFI: (none)");
                if (current_upload != null)
                    report.Add("Upload: " + current_upload.Name);
                else
                    report.Add("Upload: (none)");

                if (current_kfi != null)
                {
                    report.AddRange(empty_hr);
                    report.Add("KFI - " + current_kfi.Name);
                    report.Add(new string('-', report.Last().Length));

                    var template_path = current_kfi.GetTemplatePath(context).NonNull();
                    if (File.Exists(template_path))
                        report.Add("Template: " + template_path);
                    else
                        report.Add("Template: (none)");

                    report.Add("Field Count: " + current_kfi.Fields.Count.ToString());

                    // Field values are listed only when the document's field count equals the
                    // KFI's. Each value is read at kfi_field.Index and numbered from 1, so Index 0
                    // named Name prints as "1. Name = '...'".
                    if (document_kfi != null && document_kfi.Fields.Count == current_kfi.Fields.Count)
                    {
                        foreach (var kfi_field in current_kfi.Fields)
                            report.Add(string.Format("{0}. {1} = '{2}'", kfi_field.Index + 1, kfi_field.Name, document_kfi.Fields[kfi_field.Index].FieldValue.NonNull()));
                    }
                }
                if (current_upload != null)
                {
                    report.AddRange(empty_hr);
                    report.Add("Upload - " + current_upload.Name);
                    report.Add(new string('-', report.Last().Length));
                    // An empty job UploadName means the upload came from the KFI. When called from
                    // SaveProblemImage, current_kfi is non-null here because an upload is only
                    // looked up once a KFI was found.
                    if (string.IsNullOrEmpty(current_job.UploadName))
                        report.Add("Upload Linked From: KFI - " + current_kfi.Name);
                    else
                        report.Add("Upload Linked From: Job - " + current_job.Name);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return report;
        }

        /// <summary>
        /// A format ending in HEX (any case) appends a fixed-width hex page number whose width is
        /// the format length minus 3; for example "0000HEX" uses width 4. Otherwise the decimal
        /// page number is appended when the format is non-empty or the file is a .tif, so format
        /// "000" and page 7 append "007". With neither, the path is returned unchanged.
        /// </summary>
        internal static string GetPageName(string file_path, int page_number, string page_number_format)
        {
            if (page_number_format.NonNull().EndsWith("HEX", StringComparison.CurrentCultureIgnoreCase))
                return file_path.AppendTextToFilename(CommonFunctions.FixedHex(page_number, page_number_format.Length - 3));
            else if (!string.IsNullOrEmpty(page_number_format) || file_path.FileHasExtension(".tif"))
                return file_path.AppendTextToFilename(page_number.ToString(page_number_format.NonNull()));
            return file_path;
        }

        /// <summary>
        /// Lists every name the output may take on disk: the path as given and its PDF twin, plus,
        /// for single-page output, the page-1 names of both. For example out.tif with format "000"
        /// adds out.tif and out.pdf with 001 appended.
        /// </summary>
        internal static IList<string> GetPossibleJobOutputPaths(string output_document_path, Job job)
        {
            var paths = new List<string>();
            paths.Add(output_document_path);
            paths.Add(FileSystemUtil.ReplaceFileExtension(output_document_path, "pdf"));
            if (!job.MultiPage)
            {
                paths.Add(GetPageName(output_document_path, 1, job.PageNumberFormat));
                paths.Add(GetPageName(FileSystemUtil.ReplaceFileExtension(output_document_path, "pdf"), 1, job.PageNumberFormat));
            }
            return paths;
        }

        /// <summary>
        /// Returns the full output path to use, or an empty string when the user cancels the dialog
        /// or an error occurs. A clash with any of the job's possible output names, not only the
        /// exact path, counts as an existing file.
        /// </summary>
        internal static string GetOutputFileName(string output_file_path, bool auto_create_subversion, Job job, System.Windows.Forms.IWin32Window owner)
        {
            string final_filename = "";
            try
            {
                output_file_path = PathUtil.RemoveInvalidPathChars(output_file_path);
                // The base name ez_no_name is dropped, leaving the directory combined with only
                // the extension.
                if (string.Equals(Path.GetFileNameWithoutExtension(output_file_path), "ez_no_name", StringComparison.CurrentCultureIgnoreCase))
                    output_file_path = PathUtil.Combine(Path.GetDirectoryName(output_file_path), Path.GetExtension(output_file_path));
                var paths_to_check = GetPossibleJobOutputPaths(output_file_path, job);
                if (paths_to_check.Any(path => File.Exists(path)))
                {
                    // OverwriteFile sets the name here, but the block below replaces it for every
                    // action except AskForNewName.
                    switch (job.ExistingFileAction)
                    {
                        case NamingConflictActions.OverwriteFile: final_filename = Path.GetFileName(output_file_path); break;
                        case NamingConflictActions.UseNextVersion: break;
                    }
                    // With auto_create_subversion, the first name from GenerateVersionedFilePaths
                    // over all candidate paths is taken; otherwise the original name is kept,
                    // which means overwriting.
                    if (job.ExistingFileAction != NamingConflictActions.AskForNewName)
                    {
                        if (auto_create_subversion)
                            final_filename = Path.GetFileName(FileSystemUtil.GenerateVersionedFilePaths(paths_to_check).FirstOrDefault());
                        else
                            final_filename = Path.GetFileName(output_file_path);
                    }
                    // Empty when the action is AskForNewName or when versioning produced no name,
                    // and only then is the user asked.
                    if (string.IsNullOrEmpty(final_filename))
                    {
                        using (OIFileDialog dlgSaveAs = new OIFileDialog(FileDialogTypes.FileSave, false))
                        {
                            dlgSaveAs.Title = ApplicationInstance.ApplicationInstanceName + " - " + (auto_create_subversion ? "Failed to create subversion, please choose a new filename" : "Filename already in use, please enter a new filename");
                            dlgSaveAs.FilePath = output_file_path;
                            if (output_file_path.FileHasExtension("tif"))
                                dlgSaveAs.AddFileType("TIFF Images", "*.tif");
                            else
                            {
                                string extension = Path.GetExtension(output_file_path);
                                dlgSaveAs.AddFileType(extension.ToUpper().TrimStart('.') + " Document", "*" + extension.ToLower());
                            }
                            dlgSaveAs.DefaultFilter = 0;

                            owner = owner ?? SimpleNativeWindow.FromActiveWindow();
                            // The dialog is shown again while it returns OK with an empty path.
                            // Cancel ends the loop, and if no path was picked final_filename is
                            // still empty.
                            while (dlgSaveAs.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                            {
                                var path = dlgSaveAs.FilePath;
                                // The dialog gives a full path, whereas the else branch below
                                // joins the directory with a bare file name.
                                final_filename = path;
                                if (!string.IsNullOrEmpty(path))
                                    break;
                            }
                        }
                    }
                    else
                        final_filename = PathUtil.Combine(Path.GetDirectoryName(output_file_path), final_filename);
                }
                else
                    final_filename = output_file_path;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return final_filename;
        }

        internal static bool DisplayProfilingMessages(Job job, Kfi kfi)
        {
            // For a KFI integration (case-insensitive) the KFI's own suppress flag is also
            // checked. For any other type, short-circuiting means kfi is never touched and may be
            // null.
            return !job.SuppressProfileMessages && (!string.Equals(job.IntegrationType, "KFI", StringComparison.CurrentCultureIgnoreCase) || !kfi.SuppressKfiMessages);
        }

        /// <summary>
        /// Errors are logged and swallowed. SourceFilesRemoved is set before any deletion, so a
        /// second call for the same batch does nothing even if an earlier deletion threw.
        /// </summary>
        internal static void DeleteImportFilesAfterProfileDocument(Job job, DocumentBatch batch)
        {
            try
            {
                // delete the import file now the document has successfully been profiled
                // If "Delete Import File after Profile" is enabled
                // AND the source is from a file import (a folder import's file is already moved
                // out of the import folder when it is imported)
                // AND the event BatchComplete hasn't already been called for this batch
                if (job.DeleteImportFileAfterProfiling && batch.InitialSource == DocumentSources.Import_File && !batch.SourceFilesRemoved)
                {
                    batch.SourceFilesRemoved = true; // If this is forms recognition it will be called twice
                    MireTo.DebugMessage("Deleting import files as they can no longer be used after a successful profile", MessageSeverity.InfoNormal);
                    // now check if any of the original source documents were left on disk and delete them
                    foreach (var source_doc in batch.SourceDocuments)
                    {
                        MireTo.DebugMessage("Deleting file '" + source_doc.SourcePath + "'", MessageSeverity.InfoNormal);
                        FileUtil.SafeDelete(source_doc.SourcePath);
                    }

                    // delete the index file if one was supplied
                    if (!string.IsNullOrWhiteSpace(batch.IndexSourcePath))
                        FileUtil.SafeDelete(batch.IndexSourcePath);

                    // delete the zone exceptions file if one was supplied
                    if (!string.IsNullOrWhiteSpace(batch.ZoneExceptionsSourcePath))
                        FileUtil.SafeDelete(batch.ZoneExceptionsSourcePath);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Works on a copy of the job's list and walks it backwards, so RemoveAt never shifts an
        /// entry not yet checked. A name is dropped when its job is missing, its KFI is missing or
        /// the KFI has no recognition points. The remaining names keep their order, which sets the
        /// order in which forms are tried.
        /// </summary>
        static List<string> GetValidRecognitionJobs(UserSettings user_settings, Job primary_job)
        {
            var recognition_jobs = primary_job.RecognitionJobs.NonNull().ToList();
            for (int i = recognition_jobs.Count - 1; i >= 0; i--)
            {
                if (user_settings.Jobs.ContainsName(recognition_jobs[i]))
                {
                    Job sub_job = user_settings.Jobs[recognition_jobs[i]];
                    if (user_settings.Kfis.ContainsName(sub_job.KfiName))
                    {
                        if (!user_settings.Kfis[sub_job.KfiName].HasRecognitionPoints())
                        {
                            MireTo.DebugMessage(sub_job.KfiName + " KFI no longer has recgnition points. Removing related job " + recognition_jobs[i] + " from selected recognition jobs", MessageSeverity.WarnNormal);
                            recognition_jobs.RemoveAt(i);
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage(sub_job.KfiName + " KFI no longer exists. Removing related job " + recognition_jobs[i] + " from selected recognition jobs", MessageSeverity.WarnNormal);
                        recognition_jobs.RemoveAt(i);
                    }
                }
                else
                {
                    MireTo.DebugMessage(recognition_jobs[i] + " job no longer exists. Removing from selected recognition jobs", MessageSeverity.WarnNormal);
                    recognition_jobs.RemoveAt(i);
                }
            }
            return recognition_jobs;
        }

        /// <summary>
        /// Valid recognition jobs are tried in order, each first unrotated and then, if
        /// RecognitionRotate is set, rotated 180. The loop stops on a match or when RecogniseForm
        /// sets continue_if_missing to false. The return value is continue_if_missing, not whether
        /// a form matched, so true with a null recognition_job means nothing matched but processing
        /// may go on. False comes from having no valid jobs, a stop request or an exception.
        /// </summary>
        internal static bool PerformFormsRecognition(Job primary_job, string file_path, out Job recognition_job, int starting_page, int document_page_count, AppContext context)
        {
            recognition_job = null;
            try
            {
                var recognition_jobs = GetValidRecognitionJobs(context.Settings.UserSettings, primary_job);
                if (recognition_jobs.Count == 0)
                {
                    MireTo.DebugMessage("Recognition failed. " + primary_job.Name + " no longer has any selected recognition jobs.", MessageSeverity.ErrorSevere);
                    return false;
                }

                bool continue_if_missing = true;
                using (PointRecognition pointRecognition = new PointRecognition(context))
                {
                    bool found = false;
                    for (int i = 0; i < recognition_jobs.Count && !found && continue_if_missing; i++)
                    {
                        recognition_job = context.Settings.UserSettings.Jobs[recognition_jobs[i]];
                        var form = context.Settings.UserSettings.Kfis[recognition_job.KfiName];
                        found = FormsRecognitionUtil.RecogniseForm(pointRecognition, recognition_job.Name, form, out continue_if_missing, file_path, starting_page, document_page_count, false, context);

                        // if not matched and this job is setup to rotate the document then
                        if (!found && primary_job.RecognitionRotate)
                        {
                            // This second attempt overwrites continue_if_missing from the first.
                            found = FormsRecognitionUtil.RecogniseForm(pointRecognition, recognition_job.Name, form, out continue_if_missing, file_path, starting_page, document_page_count, true, context);

                            // form was recognised on a rotated document - now rotate all the rest of the pages to be the same orientation
                            if (found)
                            {
                                MireTo.DebugMessage("Form recognised rotated 180 - Rotating remaining pages...", MessageSeverity.InfoNormal);
                                // The file and the batch's page models from starting_page onward
                                // are both rotated, so the in-memory pages match the file on disk.
                                ImageUtil.RotateWholeDocument(file_path, 180, starting_page, primary_job.UseUncompressedColourTIFS);
                                context.CurrentBatch.Pages.Where(p => p.BatchPageNumber >= starting_page).ToList().ForEach(p => p.ApplyRotation(180));
                            }
                        }
                        // Cleared so that recognition_job is only non-null for a matched job.
                        if (!found)
                            recognition_job = null;
                    }
                }

                return continue_if_missing;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        internal static PluginSettingsContext GetPluginSettingsContext(Job job_settings, ReplacePlaceholderSettings replace_settings, System.Windows.Forms.IWin32Window owner)
        {
            // With no owner, IntPtr.Zero is passed as the window handle.
            return Plugins_Code.GetSettingsContextEx(false, owner?.Handle ?? IntPtr.Zero, replace_settings, job_settings.FilesToImport, job_settings.FilesToDelete);
        }

        /// <summary>
        /// The separator page is fully black and marked as sourced from the Viewer whatever
        /// document_source is passed in. SeparatorLimit is the job's white percent as a decimal
        /// fraction; the cast comes before the division, so 95 becomes 0.95 rather than 0. The
        /// enhancement profile is looked up twice, and each lookup logs. A null profile falls back
        /// to the no-enhancements profile.
        /// </summary>
        internal static DocumentPage CreateSeparatorPageFromJobSettings(Job job, DocumentSources document_source)
        {
            return new DocumentPage()
            {
                PercentBlack = 100,
                SeparatorLimit = (decimal)job.SeparatorPageWhitePercent / 100,
                BlankPageWhitePercent = 0,
                BlankPageSearchWidthPercent = (GetSelectedEnhancementProfile(job, document_source) ?? job.NoEnhancementsProfile()).BlankPageHorizontalAreaPercent,
                BlankPageSearchHeightPercent = (GetSelectedEnhancementProfile(job, document_source) ?? job.NoEnhancementsProfile()).BlankPageVerticalAreaPercent,
                PageSource = DocumentSources.Viewer,
                IsSeparator = true
            };
        }
    }
}
