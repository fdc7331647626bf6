using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Dialogs;
using GalmeVik.Email;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// E-mails the output document: sent straight away with the job's e-mail settings when
        /// the job auto-sends, otherwise through the send e-mail form. True when it was sent.
        /// </summary>
        internal static bool SendEmailMessage(Job job, AppContext context, string attachment_path, string document_reference, IWin32Window owner)
        {
            MireTo.DebugMessage($"Emailing '{attachment_path}' ({document_reference})", MessageSeverity.InfoDetail);
            if (job.AutoSendEmail)
            {
                var user_settings = context.Settings.UserSettings;
                var replace_settings = KfiUtil.GetJobReplaceSettings(context, job, 0);
                var send_options = SmtpUtil.CreateSmtpSendEmailOptions(user_settings,
                    KfiUtil.ReplacePlaceholders(job.EmailTo, replace_settings),
                    KfiUtil.ReplacePlaceholders(job.EmailCC, replace_settings), "",
                    KfiUtil.ReplacePlaceholders(job.EmailSubject, replace_settings), false,
                    KfiUtil.ReplacePlaceholders(job.EmailBody, replace_settings), attachment_path);
                string error_message = "";
                return SmtpUtil.SendEmail(context.Settings, SmtpUtil.GetSmtpConnectionOptions(user_settings), send_options, true, false, ref error_message);
            }

            using (var send_email_form = new SendEmail_Form())
            {
                return send_email_form.ShowDialog(context, owner, new[] { attachment_path }) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Runs the Galvelor OCR dialog on the document in the viewer. On OK the text is kept on
        /// the current document and written to ocroutput.txt in the cache folder, from where
        /// profiling copies it beside the output document.
        /// </summary>
        internal static void ShowGalvelorOcrDialog(Job job, IWin32Window owner, AppContext context, IProgressManager progress_manager)
        {
            var file_path = context.Viewer.SourceFilePath;
            var result = Dialog_Class.ShowGalvelorOcrDialog(job, owner, file_path, ImageUtil.GetPageCount(file_path, true), out IEnumerable<string> text_lines, context, progress_manager);
            if (result == 0)
            {
                return;
            }

            var lines = text_lines.NonNull().ToArray();
            context.CurrentDocument.GalvelorOcrText = lines;
            context.CurrentDocument.GalvelorOcrWasPerformed = result == 1;
            if (result == 1)
            {
                File.WriteAllLines(PathUtil.Combine(AppFolderPaths.Cache(context), "ocroutput.txt"), lines);
            }
        }
        /// <summary>
        /// Lets the user choose a separator page image (the open counterpart of
        /// SavePageAsSeparator). The dialog starts in separator_folder_path on separator_path, or
        /// on the default barcode/black separator name. Returns the chosen path, "" on cancel.
        /// </summary>
        internal static string GetSeparatorFileName(string separator_path, string separator_folder_path, bool is_barcode_separator, IWin32Window owner)
        {
            try
            {
                using (var file_dialog = new OIFileDialog(FileDialogTypes.FileOpen, false))
                {
                    var separator_type = is_barcode_separator ? "Barcode" : "Black";
                    file_dialog.DirectoryPath = string.IsNullOrEmpty(separator_path) ? separator_folder_path : Path.GetDirectoryName(separator_path);
                    file_dialog.FilePath = string.IsNullOrEmpty(separator_path) ? (is_barcode_separator ? "bcr_def_sep.tif" : "black_def_sep.tif") : Path.GetFileName(separator_path);
                    file_dialog.AddFileType("TIFF Images", "*.tif");
                    file_dialog.Title = "Select " + separator_type + " Separator Page";
                    if (file_dialog.ShowDialog(owner) == DialogResult.OK)
                    {
                        return file_dialog.FilePath ?? "";
                    }
                }
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return "";
        }
        /// <summary>
        /// Shows the properties of the document and of the page in the viewer: file, page counts,
        /// size, resolution, colour depth and unique colour count (used to set the job's auto
        /// binarise threshold), and with KFI processing the current field.
        /// </summary>
        internal static void DisplayDocumentProperties(IMainViewer main_viewer, ILegacyImage legacy_image, Job job, AppContext context, int page_number, int current_document_output_page_count, bool is_kfi_processing, Kfi kfi, int field_index, IWin32Window owner)
        {
            try
            {
                var file_path = context.Viewer.SourceFilePath;
                var info = ImageUtil.GetImageInfo(file_path, page_number);
                var text = new System.Text.StringBuilder();
                text.AppendLine($"Job: {job?.Name}");
                text.AppendLine($"File: {file_path}");
                text.AppendLine($"Page: {page_number} of {ImageUtil.GetPageCount(file_path, true)}");
                text.AppendLine($"Output page count: {current_document_output_page_count}");
                text.AppendLine($"Source: {DocumentUtil.GetBatchSourceType(context.CurrentBatch)}");
                text.AppendLine($"Size: {info.ImageWidth} x {info.ImageHeight} pixels");
                text.AppendLine($"Resolution: {info.ResolutionX} x {info.ResolutionY} dpi");
                text.AppendLine($"Bits per pixel: {info.ImageBPP}");
                text.AppendLine($"File size: {info.FileSize} bytes");
                if (legacy_image != null && legacy_image.HasImage)
                {
                    using (var imagxpress = ImageUtil.CreateImagXpressControl())
                    using (var processor = new Drarivan.ImagXpressSdk.Processor(imagxpress))
                    {
                        processor.Image = legacy_image.CopyToImageX(imagxpress);
                        text.AppendLine($"Unique colours: {processor.UniqueColors()}");
                    }
                }
                if (is_kfi_processing && kfi != null && field_index >= 0 && field_index < kfi.Fields.Count)
                {
                    text.AppendLine($"KFI: {kfi.Name}");
                    text.AppendLine($"Field {field_index + 1}: {kfi.Fields[field_index].Name}");
                }
                MireTo.LoggedMessageBox(text.ToString(), "Document Properties", owner, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageSeverity.InfoDetail);
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
