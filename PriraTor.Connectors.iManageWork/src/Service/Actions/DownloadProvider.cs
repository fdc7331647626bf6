/*
 * Downloads one document's content for the connector's Download action and returns it as a
 * seekable stream. GetContentStreamAsync builds a REST client through the shared Connector and
 * fetches the document's metadata by node id. It then copies the content into a temporary file
 * opened with DeleteOnClose and returns that open stream with a file name and length. Failures
 * come back as result objects rather than exceptions: an ApiException maps to the service's status
 * code, and anything else maps to StatusCodes.Error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using Download = PriraTor.Connectors.Sdk.Service.Actions.Download;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.iManageWork.Service.Actions
{
    [ActionDescriptor("Document", "Download Document", Description = "Download a document.")]
    class DownloadProvider : IDownload
    {
        private readonly Connector _connector;

        public DownloadProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings download_settings)
        {
            // No download-specific settings are registered; the action just reports success.
            return true;
        }

        public async Task<Download.GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings download_settings, string node_id, CancellationToken cancellation_token)
        {
            try
            {
                IRestClient client = null;

                // Zero and null are passed for the last two arguments here, while the lookup
                // actions pass their MaxResults. A non-success status returns early with the
                // client's error message.
                var result = _connector.CreateClient(context, connection_settings, client_authorisation, out client, out string error_message, 0, null);

                if (result != StatusCodes.Success)
                {                    
                    return new Download.GetContentStreamResult(result, error_message);
                }

                context.LogDebugMessage(LogLevel.Info, $"Getting document by id '{node_id}'");

                var documentResult = await client.GetDocumentAsync(node_id).ConfigureAwait(false);
                var document = documentResult.Data;

                // A missing document is reported as NotFound instead of going on to the download
                // call.
                if (document == null)
                {
                    return new Download.GetContentStreamResult(StatusCodes.NotFound, $"Could not get document with id '{node_id}'");
                }

                // The name is the number, 'v', the version and the extension with any leading dot
                // stripped, so document 1234, version 2, extension '.docx' gives '1234v2.docx'.
                var file_name = FileSystemUtil.RemoveInvalidNameCharacters($"{document.DocumentNumber}v{document.Version}.{document.Extension.TrimStart('.')}", context);

                var save_temp_path = FileSystemUtil.SafePathCombine(Path.GetTempPath(), file_name);

                save_temp_path = FileSystemUtil.GenerateVersionedFilePath(save_temp_path);
                context.LogDebugMessage(LogLevel.Info, $"Opening file stream with DeleteOnClose option '{save_temp_path}'");

                // DeleteOnClose removes the temporary file once the returned stream is disposed,
                // so whoever consumes ContentStream owns its cleanup. FileShare.Read lets other
                // readers open the file meanwhile.
                var download_stream = new FileStream(save_temp_path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read, 4096, FileOptions.DeleteOnClose);
                                
                try
                {
                    using (var stream_result = await client.DownloadDocumentAsync(document.Id).ConfigureAwait(false))
                    {
                        stream_result.CopyTo(download_stream);
                    }
                    // Rewinds after the copy so the consumer reads from the first byte rather than
                    // from the end.
                    download_stream.Position = 0;
                }
                catch
                {
                    // Disposing here deletes the partly written temp file before the exception
                    // passes to the outer handlers.
                    download_stream.Dispose();
                    throw;
                }

                // FileName is built again from the same number-version-extension pattern, without
                // the character filtering applied to the temp path. ContentLength is read only
                // after the full copy.
                return new Download.GetContentStreamResult(StatusCodes.Success)
                {
                    FileName = $"{document.DocumentNumber}v{document.Version}.{document.Extension.TrimStart('.')}",
                    ContentLength = download_stream.Length,
                    ContentStream = download_stream,
                };
            }
            catch (ApiException api_ex)
            {
                context.LogException(LogLevel.Error, api_ex, true);
                return new Download.GetContentStreamResult(api_ex.GetServiceStatusCode(), api_ex.Message);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                return new Download.GetContentStreamResult(StatusCodes.Error, $"GetContentStreamAsync Ex: {ex.Message}");
            }
        }
    }
}
