using System.IO;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.PDF
{
    /// <summary>
    /// Appends or prepends the pages of one PDF to another. The result is built in a temporary
    /// file and moved over the target, so a failure leaves the target untouched; a missing target
    /// fails.
    /// </summary>
    internal static class TrackerProPdf
    {
        internal static bool AppendToPdf(string source_pdf_path, string target_pdf_path, bool prepend_pdf, bool suppress_dialogs)
        {
            string action = prepend_pdf ? "Prepend" : "Append";
            if (!File.Exists(target_pdf_path))
            {
                if (suppress_dialogs)
                    MireTo.DebugMessage(action + " to PDF failed, the destination file does not exist.", MessageSeverity.WarnNormal);
                else
                    MireTo.LogWarningAndShowUser(action + " to PDF failed, the destination file does not exist.", action + " to PDF failed", MessageSeverity.ErrorSevere);
                return false;
            }

            string temp_path = FileSystemUtil.GenerateTempFilePath(Path.GetDirectoryName(Path.GetFullPath(target_pdf_path)), "pdf", "~");
            var files = prepend_pdf ? new[] { source_pdf_path, target_pdf_path } : new[] { target_pdf_path, source_pdf_path };
            if (!Pdf.CombinePdfFiles(files, temp_path, false))
            {
                FileSystemUtil.SafeDeleteFile(temp_path);
                if (!suppress_dialogs)
                    MireTo.LogWarningAndShowUser(action + " to PDF failed for '" + target_pdf_path + "'.", action + " to PDF failed", MessageSeverity.ErrorSevere);
                return false;
            }
            return FileSystemUtil.MoveFileOver(temp_path, target_pdf_path);
        }
    }
}
