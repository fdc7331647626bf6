/*
 * Runs an upload command in a separate PriraTor.exe process and exchanges data through files. The
 * input object has its passwords encrypted and is written as indented UTF-8 JSON. The child
 * process is started with the command name, the integration id and the three file paths, and the
 * caller waits for it up to Timeout. After a timely exit, the output file is read back as JSON and
 * its passwords are decrypted. The path properties and Timeout must be set before a Run method is
 * called; any empty path is replaced by a new temporary file for that call.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

using Newtonsoft.Json;

using PriraTor.IntegrationServices.Commands;
using PriraTor.IntegrationServices.Commands.Input;
using PriraTor.IntegrationServices.Commands.Output;

using GalmeVik.Common;

namespace GalmeVik.IntegrationServices
{
    internal class UploadCommandProcess
        : PriraTor.IntegrationServices.Plugins.IUploadCommandProcess
    {
        #region Propertiess

        /// <summary>
        /// Passed to WaitForExit, so the value is in milliseconds.
        /// </summary>
        public int Timeout { get; set; }

        public string LogFilePath { get; set; }

        public string InputFilePath { get; set; }

        public string OutputFilePath { get; set; }

        #endregion

        #region IUploadCommandProcess Implementations

        public UpdatePropertiesCommandOutput RunUpdatePropertiesCommand(string integration_id, UpdatePropertiesCommandInput input)
        {
            return RunCommand<UpdatePropertiesCommandInput, UpdatePropertiesCommandOutput>(integration_id, "UpdateProperties", input);
        }

        public UploadDocumentCommandOutput RunUploadDocumentCommand(string integration_id, UploadDocumentCommandInput input)
        {
            return RunCommand<UploadDocumentCommandInput, UploadDocumentCommandOutput>(integration_id, "UploadDocument", input);
        }

        #endregion

        #region Implementationss

        private TOutput RunCommand<TInput, TOutput>(string integration_id, string command, TInput input)
            where TInput : ICommandInputOutput<TInput>
            where TOutput : ICommandInputOutput<TOutput>
        {
            try
            {
                // Each empty path gets its own file from Path.GetTempFileName. That method creates
                // the file on disk, and nothing here deletes it afterwards.
                var input_file_path = InputFilePath;
                if (string.IsNullOrEmpty(input_file_path))
                {
                    input_file_path = Path.GetTempFileName();
                }

                var output_file_path = OutputFilePath;
                if (string.IsNullOrEmpty(output_file_path))
                {
                    output_file_path = Path.GetTempFileName();
                }

                var log_file_path = LogFilePath;
                if (string.IsNullOrEmpty(log_file_path))
                {
                    log_file_path = Path.GetTempFileName();
                }

                // FileMode.Create truncates any existing input file. The nested usings close and
                // flush the file before the child process starts and opens it.
                using (var input_stream = new FileStream(input_file_path, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    using (var writer = new StreamWriter(input_stream, System.Text.Encoding.UTF8))
                    {
                        using (var json_writer = new JsonTextWriter(writer))
                        {
                            MireTo.DebugMessage("Encrypting password values", PriraTor.Models.MessageSeverity.InfoDetail);
                            // The object written to disk is the one returned by EncryptPasswords,
                            // not the object the caller passed in.
                            input = input.EncryptPasswords();

                            var serializer = new JsonSerializer();
                            serializer.Formatting = Formatting.Indented;
                            MireTo.DebugMessage("Serialising command input as type '" + typeof(TInput).Name + "'", PriraTor.Models.MessageSeverity.InfoDetail);
                            serializer.Serialize(json_writer, input);
                        }
                    }
                }

                // A false result means the wait timed out, and control falls through to the
                // TimeoutException. After a true result, a missing or malformed output file makes
                // the read or the deserialisation throw instead.
                if (RunAndWaitForExit(integration_id, command, input_file_path, output_file_path, log_file_path, Timeout))
                {
                    using (var output_stream = new FileStream(output_file_path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    {
                        using (var reader = new StreamReader(output_stream, System.Text.Encoding.UTF8))
                        {
                            using (var json_reader = new JsonTextReader(reader))
                            {
                                var serializer = new JsonSerializer();
                                serializer.Formatting = Formatting.Indented;
                                MireTo.DebugMessage("Deserialising command output as type '" + typeof(TOutput).Name + "'", PriraTor.Models.MessageSeverity.InfoDetail);
                                var output = serializer.Deserialize<TOutput>(json_reader);
                                MireTo.DebugMessage("Decrypting password values", PriraTor.Models.MessageSeverity.InfoDetail);
                                return output.DecryptPasswords();
                            }
                        }
                    }
                }
                // Reached only after a timeout, because every successful read returns from inside
                // the using blocks.
                throw new TimeoutException("Upload command took too long to complete");
            }
            catch(Exception ex)
            {
                // Every failure is logged here, including the TimeoutException thrown above, and
                // then rethrown unchanged.
                MireTo.DebugError(ex);
                throw;
            }
        }

        /// <summary>
        /// Runs PriraTor.exe from the application folder. A timeout of zero or less waits without
        /// limit. The exit code is never checked, so a failed child is noticed only when reading or
        /// parsing its output fails.
        /// </summary>
        private static bool RunAndWaitForExit(string integration_id, string command, string input_file_path, string output_file_path, string log_file_path, int timeout)
        {
            var process_info = new ProcessStartInfo();
            process_info.FileName = System.IO.Path.Combine(GalmeVik.Common.ApplicationInstance.ApplicationPath, "PriraTor.exe");
            // The command name is appended without quotes. Each path and the integration id go
            // through QuoteArgument, so values that contain spaces or quotes arrive at the child
            // process as single arguments.
            process_info.Arguments = "-UploadTask " + command + " -UploadIntegration " + QuoteArgument(integration_id) + " -UploadInputFile " + QuoteArgument(input_file_path) + " -UploadOutputFile " + QuoteArgument(output_file_path) + " -LogFilePath " + QuoteArgument(log_file_path);

            MireTo.DebugMessage("Starting process: " + process_info.FileName + " " + process_info.Arguments, PriraTor.Models.MessageSeverity.InfoDetail);
            var process = Process.Start(process_info);
            if (timeout > 0)
            {
                MireTo.DebugMessage(string.Format("Waiting for exit (timeout = {0}ms)", timeout), PriraTor.Models.MessageSeverity.InfoDetail);
                return process.WaitForExit(timeout);
            }
            else
            {
                MireTo.DebugMessage("Waiting for exit (no timeout)", PriraTor.Models.MessageSeverity.InfoDetail);
                process.WaitForExit();
                return true;
            }
        }

        /// <summary>
        /// Quotes a value under the Windows command-line parsing rules. Backslashes are counted and
        /// written as they are, unless they come before a quote, where they are doubled plus one,
        /// or reach the end, where they are doubled because the closing quote follows. For example,
        /// C:\a\ becomes "C:\a\\", a"b becomes "a\"b", and a null value becomes "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            var builder = new StringBuilder("\"");
            var backslashes = 0;
            foreach (var ch in value ?? "")
            {
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (ch == '"')
                {
                    builder.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    builder.Append('\\', backslashes);
                }
                backslashes = 0;
                builder.Append(ch);
            }
            builder.Append('\\', backslashes * 2);
            builder.Append('"');
            return builder.ToString();
        }

        #endregion
    }
}
