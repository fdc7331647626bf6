/*
 * Hands the current batch back to its input folder in one of two ways: the cached local copies of
 * its source documents are moved back, or the viewer's current image is compacted into a TIF file
 * there. Either way, index and zone exception files are then moved back, and the workflow image
 * and metadata are deleted.
 */
using System.IO;
using System.Linq;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// Hands the current import folder batch back to the import folder for another operator.
        /// With delete_only (nothing profiled yet) the original file(s) go back unchanged;
        /// otherwise the current image is saved there. Index and zone exception files go back
        /// too, and the workflow copy is removed so that polling does not resume it.
        /// </summary>
        internal static void ReleaseDocument(bool delete_only, Job job, AppContext context)
        {
            var batch = context.CurrentBatch;
            var source_file_exists = batch.SourceDocuments.Any(imported_document => File.Exists(imported_document.LocalCopyPath));
            // Originals go back only when delete_only is set and at least one local copy still
            // exists; if every copy is gone, the else branch saves the current image instead.
            if (delete_only && source_file_exists)
            {
                foreach (SourceDocument imported_document in batch.SourceDocuments)
                {
                    string version_filepath = FileSystemUtil.GenerateVersionedFilePath(imported_document.SourcePath, 0);
                    MireTo.DebugMessage($"Releasing original document '{imported_document.LocalCopyPath}' to '{version_filepath}'");
                    FileSystemUtil.MoveFileOverWithTimestamp(imported_document.LocalCopyPath, version_filepath);
                }
            }
            else
            {
                OIFileInfo import_file = DocumentUtil.GetImportedFile(batch);
                // Without a recorded import path, the TIF is named after the batch's source file
                // and placed in the job's input directory.
                string filepath = !string.IsNullOrEmpty(import_file.Path)
                    ? FileSystemUtil.ReplaceFileExtension(import_file.Path, "tif")
                    : PathUtil.Combine(job.GetDefInputDirectoryOrDefault(context), DocumentUtil.GetSourceFileName(batch));
                MireTo.DebugMessage($"Releasing current image to '{filepath}'");
                ImageUtil.CompactFile(context.Viewer.SourceFilePath, FileSystemUtil.GenerateVersionedFilePath(filepath, 0));
                foreach (SourceDocument imported_document in batch.SourceDocuments)
                {
                    // The local copies are deleted only after the compacted image has been
                    // written, because that image now stands in for them.
                    FileUtil.SafeDelete(imported_document.LocalCopyPath);
                }
            }

            // If no source path was recorded, the file goes to the job's input directory under its
            // workflow file name; zone exceptions below follow the same rule.
            if (!string.IsNullOrEmpty(batch.IndexWorkflowPath))
            {
                if (string.IsNullOrEmpty(batch.IndexSourcePath))
                {
                    batch.IndexSourcePath = PathUtil.Combine(job.GetDefInputDirectoryOrDefault(context), Path.GetFileName(batch.IndexWorkflowPath));
                }
                FileSystemUtil.MoveFileUsingVersioning(batch.IndexWorkflowPath, batch.IndexSourcePath);
            }

            if (!string.IsNullOrEmpty(batch.ZoneExceptionsWorkflowPath))
            {
                if (string.IsNullOrEmpty(batch.ZoneExceptionsSourcePath))
                {
                    batch.ZoneExceptionsSourcePath = PathUtil.Combine(job.GetDefInputDirectoryOrDefault(context), Path.GetFileName(batch.ZoneExceptionsWorkflowPath));
                }
                FileSystemUtil.MoveFileUsingVersioning(batch.ZoneExceptionsWorkflowPath, batch.ZoneExceptionsSourcePath);
            }

            // Runs after both branches and after the side files have moved, so the batch's
            // workflow state is removed last.
            FileUtil.SafeDelete(DocumentUtil.GetWorkflowFile(batch).Path);
            FileUtil.SafeDelete(GetWorkflowMetadataFilePathForJob(job, context));
        }
    }
}
