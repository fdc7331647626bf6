/*
 * Turns a node id into a readable stream of that document's current version for the SDK download
 * action. GetContentStreamAsync gets a session from the shared Connector, asks ObjectiveClient for
 * the version details, and passes the version label, file size and name to the download. The
 * download writes into a new temporary folder. Each failure path, thrown or not, ends in a
 * GetContentStreamResult with a status code rather than an exception escaping. No download
 * settings are defined.
 */
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Download;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.ObjectiveWebTalk.Service.Actions
{
    /// <summary>
    /// Downloads the current version of a document (registered by the service Connector): the
    /// document is inspected for its version label and size, read into a temporary file, and that
    /// file's stream is returned from its start (deleted when the caller closes it).
    /// </summary>
    [ActionDescriptor(
        "Document",
        "Download Document",
        Description = "Download the current version of a document.")]
    internal class DocumentDownloadProvider : IDownload
    {
        /// <summary>
        /// Gives each call its session; the constructor rejects null, so later uses need no check.
        /// </summary>
        private readonly Connector _connector;

        public DocumentDownloadProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Adds nothing and returns true, so the download action has no settings to fill in.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings download_settings)
        {
            return true;
        }

        public async Task<GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings download_settings, string node_id,
            CancellationToken cancellation_token)
        {
            try
            {
                // A failed session lookup stops here with Error and the connector's message,
                // before any client is built.
                if (!_connector.GetOrCreateSession(context, connection_settings, out ObjectiveSession objectiveSession, out string session_error_message))
                {
                    context.LogDebugMessage(LogLevel.Error, "Get or create session failed");
                    return new GetContentStreamResult(StatusCodes.Error, $"Get or create session failed - {session_error_message}");
                }

                var oc = new ObjectiveClient(objectiveSession, context);

                // Only version info is requested; metadata is skipped because nothing below reads
                // it.
                var document_info = oc.InspectDocument(node_id, get_version_info: true, get_metadata: false);

                // Both a null inspection result and a document without a version are reported as
                // NotFound rather than Error.
                if (document_info?.Version == null)
                {
                    context.LogDebugMessage(LogLevel.Warning, $"Could not find a version of document id {node_id}");
                    return new GetContentStreamResult(StatusCodes.NotFound, $"Could not find a version of document id {node_id}");
                }

                // A fresh GUID-named folder per call ("N" gives 32 hex digits, no dashes) keeps
                // two downloads of same-named documents from colliding.
                var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);

                // The label and size from the inspection pick the version fetched; the Progress
                // instance has no handler, so its reports go nowhere.
                var file_stream = await oc.DownloadDocumentAsync(node_id, document_info.Version.Label, document_info.Version.FileSize,
                                                                 folder, document_info.Name, new Progress<int>(), cancellation_token).ConfigureAwait(false);

                // A null stream means no file came back, reported as Error.
                if (file_stream == null)
                {
                    return new GetContentStreamResult(StatusCodes.Error, $"Download of document id {node_id} failed");
                }

                // The file is removed once the consumer closes the stream.
                FileSystemUtil.SetStreamToBeDeletedOnClose(context, file_stream);
                // Rewinds so the consumer reads the whole file, whatever position the download
                // left.
                file_stream.Seek(0, SeekOrigin.Begin);

                // The file name is taken from the file actually written, and the length is its
                // size on disk.
                return new GetContentStreamResult
                {
                    FileName = Path.GetFileName(file_stream.Name),
                    ContentLength = file_stream.Length,
                    ContentStream = file_stream
                };
            }
            catch (Exception e)
            {
                // Any exception, cancellation included, is logged and turned into an Error result
                // carrying its message.
                context.LogException(LogLevel.Error, e);
                return new GetContentStreamResult(StatusCodes.Error, e.Message);
            }
        }
    }
}
