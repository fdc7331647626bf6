/*
 * Turns an input file into a TIFF by running an external command configured in the conversion
 * options, then taking the file that command writes. The run command and the output path may each
 * contain a "RenderInputFile" placeholder, which is replaced with the source path. Progress is
 * reported in three steps: before the command runs, after it finishes, and once the TIFF is in
 * place. If the output is already a TIFF it is moved onto the target; any other output goes
 * through the general rendering code. The temporary output file is deleted whether the conversion
 * succeeds or fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PriraTor.IO;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace GalmeVik.Rendering
{
    class CommandLineConverter : ITiffConverter
    {
        #region Constants

        /// <summary>
        /// Output files with these extensions are moved onto the target unchanged instead of being
        /// converted again.
        /// </summary>
        private readonly string[] NATIVE_FILE_TYPES = { "tif", "tiff" };

        #endregion Constants

        #region Events

        /// <summary>
        /// Occurs when any progress has changed in the rendering operation
        /// </summary>
        public event ProgressChangedDelegate ProgressChanged;

        #endregion Events

        #region Properties

        string[] ITiffConverter.SupportedFileTypes
        {
            get { return null; }
        }

        string[] ITiffConverter.SupportedMimeTypes
        {
            get { return null; }
        }

        public bool IsContainerType
        {
            get { return false; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The command works on the source file alone, so the workload is that single path and no
        /// separators are requested.
        /// </summary>
        public string[] GetWorkload(string source_file_path, ConvertToTiffOptions convert_options, string original_copy_folder, out bool insert_separators)
        {
            insert_separators = false;
            return new string[] { source_file_path };
        }
        /// <summary>
        /// Deletes the target, builds and checks the command and output path, runs the command,
        /// then moves or converts its output onto the target. Returns true on success; every
        /// failure is thrown rather than returned as false.
        /// </summary>
        public bool ConvertToTiff(string source_file_path, 
                                  string target_file_path, 
                                  TiffConverterInitialisation converter_initialisation, 
                                  ConvertToTiffOptions convert_options, 
                                  IProgressManager progress_manager, 
                                  IWin32Window owner)
        {
            if (!File.Exists(source_file_path))
                throw new System.IO.FileNotFoundException("File does not exist: " + source_file_path);
            // An existing target is removed before any work starts; if it cannot be deleted the
            // call fails at once rather than later, when the result is written.
            if (!FileUtil.SafeDelete(target_file_path))
                throw new System.Exception("Unable to delete the target file: " + target_file_path);

            try
            {
                ConvertToTiffOptions.CustomImportOptions custom_options = convert_options.CustomOptions;
                // For example, a command of "tool.exe RenderInputFile out.pdf" with source
                // C:\in\a.doc becomes "tool.exe C:\in\a.doc out.pdf".
                string run_command = FilePlaceholderReplacer.Replace(custom_options.RunCommand, "RenderInputFile", source_file_path);

                MireTo.DebugMessage("Run Command = " + run_command);
                if (string.IsNullOrWhiteSpace(run_command))
                    throw new Exception("Run Command is required");

                string output_filepath = FilePlaceholderReplacer.Replace(custom_options.OutputFilePath, "RenderInputFile", source_file_path);

                MireTo.DebugMessage("Output Filepath = " + output_filepath);
                if (string.IsNullOrWhiteSpace(output_filepath))
                    throw new Exception("Output Filepath is required");
                // The output path must be absolute, because it is checked for existence and then
                // moved or converted directly.
                if (!PriraTor.IO.PathUtil.IsValidAbsoluteFilePath(output_filepath))
                    throw new Exception("Output Filepath is not a valid file path");

                try
                {
                    // Any leftover file at the output path is removed first, so a stale file from
                    // an earlier run cannot pass the existence check below.
                    FileUtil.SafeDelete(output_filepath);
                    OnProgressChanged(1, 3);

                    int exit_code = 0;
                    MireTo.DebugMessage("Run command - " + run_command);
                    // The exit code is only checked when the call reports that it waited for the
                    // process; otherwise it is ignored.
                    bool wait_for_exit = WindowsProcessUtil.ExecuteCommandAndWait(run_command, WindowStates.SW_SHOWNORMAL, out exit_code);
                    if (wait_for_exit && exit_code != 0)
                        throw new Exception(string.Format("Run command failed, exit code = {0}", exit_code));
                    OnProgressChanged(2, 3);

                    if (!File.Exists(output_filepath))
                        throw new FileNotFoundException("Output file '" + output_filepath + "' does not exist");

                    // A TIFF output needs no further rendering, so it is moved onto the target
                    // path under file locking.
                    if (PriraTor.IO.PathUtil.FileHasExtension(output_filepath, NATIVE_FILE_TYPES))
                    {
                        if ((FileSystemUtil.MoveFileUsingLocking(output_filepath, target_file_path) != PriraTor.IO.FileSystemResult.Success))
                            throw new Exception("Move file '" + output_filepath + "' to '" + target_file_path + "'");
                    }
                    else
                    {
                        bool multi_page;
                        string output_ocr_text;
                        // Only the clone has FileNameFilters set to null; the caller's options
                        // object is not touched.
                        ConvertToTiffOptions convert_options_clone = convert_options.Clone();
                        convert_options_clone.CustomOptions.FileNameFilters = null;

                        if (!Rendering_Code.ConvertToTif(output_filepath, target_file_path, converter_initialisation, convert_options_clone, progress_manager, owner, out multi_page, out output_ocr_text))
                            throw new Exception("Convert output file '" + output_filepath + "' to tiff failed");
                    }
                    OnProgressChanged(3, 3);

                    return true;
                }
                finally
                {
                    // Runs on both success and failure; after a successful move the output file is
                    // already gone.
                    FileUtil.SafeDelete(output_filepath);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // The error is logged and then rethrown with "throw;", which keeps the original
                // stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Called when the progress changed
        /// </summary>
        /// <param name="progress_position"></param>
        /// <param name="progress_increments"></param>
        private void OnProgressChanged(int progress_position, int progress_increments)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(CommonFunctions.CalculatePercentage(progress_position, progress_increments));
            }
        }

        #endregion Methods
    }
}
