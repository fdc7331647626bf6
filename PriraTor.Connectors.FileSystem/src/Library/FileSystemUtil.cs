/*
 * Copies one source file into a target folder as an OutputRequest directs, and returns the written
 * path or an error message in an OutputResult. The steps run in order: the folder is checked or
 * created, the final name is built and cleaned, any clash with an existing file is resolved, and
 * then the file is copied. The copy can go through a temporary name that is renamed at the end.
 * Expected failures come back as a failed result, and exceptions are logged and turned into one
 * too, so callers only check Success.
 */
using PriraTor.Connectors.FileSystem.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.IO;
using System.Threading.Tasks;
using SdkFileSystemUtil = PriraTor.Connectors.Sdk.Common.FileSystemUtil;

namespace PriraTor.Connectors.FileSystem.Library
{
    /// <summary>
    /// Writes files to a folder (local or on a connected network share) as an <see cref="OutputRequest"/> says.
    /// </summary>
    internal static class FileSystemUtil
    {
        /// <summary>
        /// Used as the buffer size for both streams and for the copy.
        /// </summary>
        private const int BUFFER_SIZE = 81920;

        /// <summary>
        /// Copies the request's source file into its target folder under the target name (the source file's
        /// name when none is given; the source file's extension is added when the name lacks it), handling a
        /// missing folder, an existing file and the temporary extension as requested.
        /// </summary>
        public static async Task<OutputResult> OutputFileAsync(ILogger logger, OutputRequest request, IPooledConnection connection)
        {
            string transfer_path = null;
            try
            {
                if (!string.IsNullOrEmpty(connection?.Parameters?.Share))
                    logger.LogDebugMessage(LogLevel.Trace, $"Writing through network share '{connection.Parameters.Share}'");

                var folder = request.TargetFolder;
                if (string.IsNullOrEmpty(folder))
                    return Failed("No target folder was given");

                // A missing folder is an error unless CreateMissingFolders is set.
                // Directory.CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(folder))
                {
                    if (!request.CreateMissingFolders)
                        return Failed($"The target folder '{folder}' does not exist");

                    logger.LogDebugMessage(LogLevel.Trace, $"Creating folder '{folder}'");
                    Directory.CreateDirectory(folder);
                }

                // Example: a source "scan.pdf" with no target name keeps "scan.pdf". With the
                // target name "Invoice", the extension check adds ".pdf" to give "Invoice.pdf".
                var extension = Path.GetExtension(request.SourceFile);
                var name = string.IsNullOrEmpty(request.TargetName) ? Path.GetFileName(request.SourceFile) : request.TargetName;
                if (!SdkFileSystemUtil.FileHasExtension(name, extension))
                    name += extension;

                var target_path = Path.Combine(folder, SdkFileSystemUtil.RemoveInvalidNameCharacters(name, logger, LogLevel.Trace));
                if (File.Exists(target_path))
                {
                    // Abort fails, and SubVersion switches to a new versioned path. Overwrite
                    // keeps the path, so the existing file is replaced by the copy below.
                    switch (request.FileConflictOption)
                    {
                        case OutputFileConflictOptions.Abort:
                            return Failed($"The file '{target_path}' already exists");
                        case OutputFileConflictOptions.SubVersion:
                            target_path = SdkFileSystemUtil.GenerateVersionedFilePath(target_path);
                            break;
                        case OutputFileConflictOptions.Overwrite:
                            logger.LogDebugMessage(LogLevel.Trace, $"Overwriting '{target_path}'");
                            break;
                    }
                }

                // With the temporary extension, the copy goes to a path such as "Invoice.pdf.tmp"
                // and gets its final name only after it is fully written.
                transfer_path = request.UseTemporaryExtension ? target_path + request.TemporaryExtension : target_path;
                logger.LogDebugMessage(LogLevel.Trace, $"Copying '{request.SourceFile}' to '{transfer_path}'");
                using (var source = new FileStream(request.SourceFile, FileMode.Open, FileAccess.Read, FileShare.Read, BUFFER_SIZE, true))
                using (var target = new FileStream(transfer_path, FileMode.Create, FileAccess.Write, FileShare.None, BUFFER_SIZE, true))
                {
                    await source.CopyToAsync(target, BUFFER_SIZE).ConfigureAwait(false);
                }

                if (transfer_path != target_path)
                {
                    // File.Move throws when the destination exists, so an existing target (the
                    // Overwrite case) is deleted first.
                    if (File.Exists(target_path))
                        File.Delete(target_path);
                    File.Move(transfer_path, target_path);
                }

                // The final path, which may be versioned, is what the upload action records as the
                // document reference.
                return new OutputResult { Success = true, Value = target_path };
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, ex);
                // A part-written temporary file is not left behind.
                if (transfer_path != null && request.UseTemporaryExtension)
                    SdkFileSystemUtil.SafeDeleteFile(transfer_path, logger);
                return Failed(ex.Message);
            }
        }

        private static OutputResult Failed(string error_message)
        {
            return new OutputResult { Success = false, ErrorMessage = error_message };
        }
    }
}
