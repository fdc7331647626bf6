/*
 * Serves a document download action. Each call opens a connection through the shared
 * CmisConnector, turns the node id into a document id, and downloads the document into the system
 * temp folder. The file is then handed back as a stream. The connection lasts only for the call,
 * but the returned stream outlives it and owns the temporary file until the caller disposes it.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Download;
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.Service.Actions
{
    [ActionDescriptorAttribute("Document", "Download Document", Description = "Download a document.")]
    class DownloadProvider : IDownload
    {
        private readonly CmisConnector _connector;

        public DownloadProvider(CmisConnector connector) {
            _connector = connector;
        }

        /// <summary>
        /// Adds nothing to download_settings and reports success.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings download_settings) {
            return true;
        }

        public async Task<GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings download_settings, string node_id, CancellationToken cancellation_token) {
            IPooledConnection connSS = null;

            try {
                // A non-success status from CreateConnection ends the call with an Error result
                // before the client is touched.
                if (_connector.CreateConnection(context, connection_settings, out connSS) != StatusCodes.Success) {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return new GetContentStreamResult(StatusCodes.Error, "Error logging on");
                }
                var t1ecmClient = connSS.Instance;

                context.LogDebugMessage(LogLevel.Trace, "Getting document by id '" + node_id + "'");
                // node_id arrives as a string and is converted to a document id, whose Value is
                // what the download call receives.
                var docId = t1ecmClient.DocumentIdFromIndexString(node_id);

                context.LogDebugMessage(LogLevel.Trace, "Executing DownloadDocument");
                FileStream fsTmpFile = null;
                string tmpdir = Path.GetTempPath();

                var downloadedFile = t1ecmClient.DownloadDocument(docId.Value, tmpdir);
                if (downloadedFile.Success) {
                    var tmpfilename = downloadedFile.Value;
                    context.LogDebugMessage(LogLevel.Trace, "Downloaded file from VelviNix ECM: " + node_id);
                    context.LogDebugMessage(LogLevel.Trace, "Opening file stream with DeleteOnClose option '" + tmpfilename + "'");

                    // DeleteOnClose removes the temp file once the caller disposes the returned
                    // stream. FileShare.Read lets other readers open the file in the meantime.
                    fsTmpFile =
                     new FileStream(tmpfilename,
                       FileMode.OpenOrCreate,
                       FileAccess.ReadWrite,
                       FileShare.Read, 4096, FileOptions.DeleteOnClose);

                    // FileName drops the extension, so a temp file named report.pdf is reported as
                    // report. ContentLength is the file length when the stream is opened.
                    return new GetContentStreamResult() { Status = StatusCodes.Success, FileName = Path.GetFileNameWithoutExtension(tmpfilename), ContentLength = fsTmpFile.Length, ContentStream = fsTmpFile };
                }
                else
                    return new GetContentStreamResult(StatusCodes.Error, downloadedFile.ErrorMessage);
            }
            catch (Exception ex) {
                // Any exception, including one from CreateConnection or DownloadDocument, is
                // logged and returned as an Error whose message is prefixed with the method name.
                context.LogException(LogLevel.Error, ex);
                return new GetContentStreamResult(StatusCodes.Error, "GetContentStreamAsync Ex: " + ex.Message);
            }
            finally {
                // Runs on every exit path, including the early error returns. The null check
                // covers an exception thrown before connSS was assigned.
                connSS?.Dispose();
            }
        }
    }
}
