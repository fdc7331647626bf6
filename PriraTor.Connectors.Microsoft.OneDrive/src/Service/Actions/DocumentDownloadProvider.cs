namespace PriraTor.Connectors.Microsoft.OneDrive.Service.Actions
{
    using PriraTor.Connectors.Microsoft.OneDrive.Common;
    using PriraTor.Connectors.Microsoft.OneDrive.Library;
    using PriraTor.Connectors.Sdk.Common;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.Sdk.Service;
    using PriraTor.Connectors.Sdk.Service.Actions;
    using PriraTor.Connectors.Sdk.Service.Actions.Download;
    using PriraTor.Connectors.Sdk.Service.Authorisation;
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Download a document
    /// </summary>
    [ActionDescriptor("Document", "Download a Document",
        Description = "Download a document.")]
    internal class DocumentDownloadProvider : IDownload
    {
        /// <summary>
        /// Connector that signs in and creates the OneDrive client for each download.
        /// </summary>
        private readonly Connector _connector;

        public DocumentDownloadProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings download_settings)
        {
            return Settings.SettingDefinitions(context, download_settings);
        }

        public async Task<GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings download_settings, string node_id, CancellationToken cancellation_token)
        {
            // Declared outside the try so the out parameter of CreateClient has a home.
            IOneDriveClient client = null;
            try
            {
                // login to client
                ActionResult login_result = _connector.CreateClient(context, connection_settings, client_authorisation, out client);

                // was there an error
                if (login_result.Status != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    // The login status is passed through unchanged, with "Error logging on" ahead
                    // of the connector's errors.
                    return new GetContentStreamResult(login_result.Status, new[] { "Error logging on" }.Concat(login_result.Errors));
                }

                // get the settings
                var settings = new Settings();
                // Loaded after login, unlike the browse provider; ImportFilePath is read but the
                // file is chosen by node_id.
                settings.Load(download_settings);

                // node_id comes from the browse provider: Item1 is the drive id and Item2 the item
                // id.
                var ids = IdHandler.Deserialise(node_id);
                var drive_id = ids.Item1;
                var item_id = ids.Item2;

                context.LogDebugMessage(LogLevel.Debug, $"Getting document by id '{node_id}'");

                FileStream stream = null;

                // get the file and download it to a temp location: a folder of its own, so two
                // downloads of files with the same name do not collide
                var temp_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(temp_path);

                // When DeleteOnDownload is set, the client is also asked to remove the file from
                // OneDrive.
                var download_result = await client.DownloadFileAsync(item_id, temp_path, settings.DeleteOnDownload, drive_id).ConfigureAwait(false);

                if (!download_result.Success)
                {
                    // Download failures are reported as a bad path with the client's message.
                    Directory.Delete(temp_path, true);
                    return new GetContentStreamResult(StatusCodes.NotFound, download_result.ErrorMessage);
                }

                // the client returns the downloaded file's path; its name is the document's
                var file_name = Path.GetFileName(download_result.Value);

                // open up a stream on the file, moved to a unique name in the temp folder so that
                // its own folder goes
                var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Path.GetExtension(file_name));
                File.Move(Path.Combine(temp_path, file_name), file);
                Directory.Delete(temp_path);

                context.LogDebugMessage(LogLevel.Debug, $"Downloaded file from Microsoft OneDrive: {node_id}");
                context.LogDebugMessage(LogLevel.Debug, $"Opening file stream with DeleteOnClose option '{file}'");

                // DeleteOnClose removes the temp copy once the caller disposes the stream, so the
                // caller owns the stream and must close it. Open means a missing file raises an
                // error rather than yielding an empty stream.
                stream = new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.Read, 4096, FileOptions.DeleteOnClose);

                // The returned file name is made by FileSystemUtil.GenerateVersionedFilePath from
                // the downloaded name, not the temp path itself.
                return new GetContentStreamResult
                {
                    Status = StatusCodes.Success,
                    FileName = FileSystemUtil.GenerateVersionedFilePath(file_name),
                    ContentLength = stream.Length,
                    ContentStream = stream
                };
            }
            catch (OneDriveClientException oe) when (oe.StatusCode == HttpStatusCode.Unauthorized)
            {
                // Only a 401 maps to REAUTH; other failures are logged below as a bad path.
                return new GetContentStreamResult(StatusCodes.Unauthorised, oe.Message);
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Error, e, false);
                return new GetContentStreamResult(StatusCodes.NotFound, "GetContentStreamAsync Ex: " + e.Message);
            }
        }

        /// <summary>
        /// Setting names for the DocumentDownload Provider
        /// </summary>
        private class Settings
        {
            /// <summary>
            /// Keys used both to register and to read the settings, so they must stay in step.
            /// </summary>
            public const string IMPORT_FILE_PATH_PARAM_ID = "ImportFilePath";
            public const string DELETE_ON_DOWNLOAD_PARAM_ID = "DeleteOnDownload";

            public string ImportFilePath { get; private set; }
            public bool DeleteOnDownload { get; private set; }

            public void Load(ISettings action_settings)
            {
                // Value and Checked are read without null checks, so both settings must exist.
                ImportFilePath = action_settings[IMPORT_FILE_PATH_PARAM_ID].Value;
                DeleteOnDownload = action_settings[DELETE_ON_DOWNLOAD_PARAM_ID].Checked;
            }

            public static bool SettingDefinitions(IContext context, ISettings download_settings)
            {
                download_settings.AddTextSetting(IMPORT_FILE_PATH_PARAM_ID, "Import File Path",
                    "Enter the file id in Microsoft OneDrive to import from.", TextBoxValidations.None, "");

                // Off by default, so downloads leave the source file in OneDrive unless this is
                // ticked.
                download_settings.AddCheckBoxSetting(DELETE_ON_DOWNLOAD_PARAM_ID, "Delete on Download",
                    "Delete the downloaded file from Microsoft OneDrive, after download.", "true", "false", false);

                return true;
            }
        }
    }
}
