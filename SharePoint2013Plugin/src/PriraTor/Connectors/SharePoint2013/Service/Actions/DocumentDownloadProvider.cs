/*
 * Serves the connector's document download action. Given a node id, it opens a connection,
 * downloads the document into a memory buffer and returns that buffer as the content stream,
 * together with the file name and length. A blank node id is rejected before any connection is
 * made. Download failures and exceptions come back as error results instead of being thrown.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Download;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.SharePoint2013.Library;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.SharePoint2013.Service.Actions
{
    [ActionDescriptor("Document", "Download Document", Description = "Download a document.")]
    internal class DocumentDownloadProvider : IDownload
    {
        private readonly Connector _connectionManager;

        public DocumentDownloadProvider(Connector connection_manager)
        {
            this._connectionManager = connection_manager;
        }

        /// <summary>
        /// Adds no settings; the download needs only the node id passed to GetContentStreamAsync.
        /// </summary>
        public Boolean SettingDefinitions(IContext context, ISettings download_settings)
        {
            return true;
        }

        public async Task<GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings download_settings, String node_id, CancellationToken cancellation_token)
        {
            try
            {
                // Null or empty ids fail fast here, so no connection is opened for them.
                if (String.IsNullOrEmpty(node_id))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Invalid node id specified");
                    return new GetContentStreamResult(StatusCodes.Error, "Invalid node id specified");
                }

                using (var client = _connectionManager.CreateConnection(context, connection_settings))
                {
                    // The whole document is buffered in memory before anything is returned.
                    var memory_stream = new MemoryStream();
                    // Set only on the failure path, so the finally block disposes the buffer when
                    // no result will hold it and leaves it open when it is handed to the caller.
                    var close_kept_stream = false;
                    try
                    {
                        String fail_reason;
                        if (client.DownloadDocument(node_id, memory_stream, out fail_reason))
                        {
                            // Rewinds after writing so the consumer reads from the first byte;
                            // otherwise reading would start at the end and return nothing.
                            memory_stream.Position = 0;

                            return new GetContentStreamResult(StatusCodes.Success, "")
                            {
                                FileName = client.ExtractFileName(node_id),
                                ContentStream = memory_stream,
                                ContentLength = memory_stream.Length
                            };
                        }

                        close_kept_stream = true;
                        // fail_reason is filled by DownloadDocument and appended to the message,
                        // e.g. "Unable to download file '<id>' - <reason>".
                        return new GetContentStreamResult(StatusCodes.Error, $"Unable to download file '{node_id}' - {fail_reason}");
                    }
                    finally
                    {
                        if (close_kept_stream)
                            memory_stream.Dispose();
                    }
                }
            }
            catch (ConnectionException e)
            {
                // Connection failures keep their own status code and are returned without logging;
                // other exceptions are logged and returned as Error.
                return new GetContentStreamResult(e.StatusCode, e.Message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                return new GetContentStreamResult(StatusCodes.Error, ex.Message);
            }
        }
    }
}
