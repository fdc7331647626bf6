/*
 * Downloads a single SharePoint document, identified by node id, fully into memory and returns it
 * as a content stream with its file name and length. The action declares no settings, and each
 * call opens and disposes its own client.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Download;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.SharePoint2016.Library;

namespace PriraTor.Connectors.SharePoint2016.Service.Actions
{
    [ActionDescriptor("Document", "Download Document", Description = "Download a document.")]
    class DocumentDownloadProvider : IDownload
    {
        private readonly Connector _connectionManager;

        public DocumentDownloadProvider(Connector connection_manager)
        {
            _connectionManager = connection_manager;
        }

        /// <summary>
        /// No download settings are declared; the method only returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings download_settings)
        {
            return true;
        }

        public async Task<GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings download_settings, string node_id, CancellationToken cancellation_token)
        {
            try
            {
                // A null or empty id is rejected before any connection is made.
                if (string.IsNullOrEmpty(node_id))
                {
                    context.LogDebugMessage(LogLevel.Info, "Invalid node id specified");
                    return new GetContentStreamResult(StatusCodes.Error, "Invalid node id specified");
                }

                using (var client = _connectionManager.CreateConnection(context, connection_settings))
                {
                    // The whole document is buffered in memory, so ContentLength is the full
                    // downloaded size, and the stream stays usable after the client is disposed at
                    // the end of the using block.
                    var stream = new MemoryStream();
                    // Set to true only on the failure path, so the finally block disposes the
                    // stream only then; on success the stream is handed to the result and left
                    // open for its reader.
                    bool raw_stream_owned_externally = false;

                    try
                    {
                        string error_msg;

                        if (client.DownloadDocument(node_id, stream, out error_msg))
                        {
                            // Rewinds after writing so whoever reads ContentStream starts at the
                            // document's first byte.
                            stream.Position = 0;

                            return new GetContentStreamResult(StatusCodes.Success, "")
                            {
                                FileName = client.ExtractFileName(node_id),
                                ContentStream = stream,
                                ContentLength = stream.Length,
                            };
                        }
                        else
                        {
                            raw_stream_owned_externally = true;

                            // The error text joins the node id with the message DownloadDocument
                            // returned through error_msg.
                            return new GetContentStreamResult(StatusCodes.Error, "Unable to download file '" + node_id + "' - " + error_msg);
                        }
                    }
                    finally
                    {
                        if (raw_stream_owned_externally)
                        {
                            stream.Dispose();
                        }
                    }
                }
            }
            catch (ConnectionException e)
            {
                // Connection failures keep their own status code and are not logged; other
                // exceptions are logged and reported as Error.
                return new GetContentStreamResult(e.StatusCode, e.Message);
            }
            catch (System.Exception e)
            {
                context.LogException(LogLevel.Error, e);

                return new GetContentStreamResult(StatusCodes.Error, e.Message);
            }
        }
    }
}
