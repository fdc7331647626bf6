/*
 * Serves a record's electronic file as a download stream. GetContentStreamAsync borrows a
 * connection from the shared Connector and looks the record up by the number passed as node_id. It
 * rejects missing, checked-out or non-electronic records, then has the client proxy import the
 * file locally and returns an open read stream over it. Once a connection has been obtained, the
 * finally block hands it back to the Connector on every path, including the early returns.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Download;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using StatusCodes = PriraTor.Connectors.Sdk.Service.StatusCodes;
using PriraTor.Connectors.HPRecordsManager.Common;

namespace PriraTor.Connectors.HPRecordsManager.Service.Actions
{
    [ActionDescriptor("Record", "Download Record", Description = "Download a record's electronic file.")]
    internal class RecordDownloadProvider : IDownload
    {
        private readonly Connector _connector;

        public RecordDownloadProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// No download-specific settings are added, so download_settings is left as passed in.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings download_settings)
        {
            return true;
        }

        public async Task<GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings download_settings, string node_id, CancellationToken cancellation_token)
        {
            // Create a connection from the settings
            Connection connection;
            string output_msg;
            // A connection failure is reported as ServiceUnavailable rather than Error. It returns
            // before the try block, so ReleaseConnection is never called for a connection that was
            // never obtained.
            if (!_connector.GetConnection(context, connection_settings, out connection, out output_msg))
            {
                context.LogDebugMessage(LogLevel.Debug, $"Connect failed - {output_msg}");
                return new GetContentStreamResult(StatusCodes.ServiceUnavailable, output_msg);
            }

            try
            {
                var client = connection.ClientProxy;
                Library.IRecordInfo record;
                try
                {
                    record = client.GetRecordInfoByNumber(node_id);
                }
                finally
                {
                    // Runs even when the lookup throws, so the proxy's queued log messages reach
                    // the context before the outer catch turns the exception into an Error result.
                    ProxyUtil.ProcessLogMessages(context, client);
                }
                if (record == null)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Could not find record number {node_id}");                    
                    return new GetContentStreamResult(StatusCodes.NotFound, $"Could not find record number {node_id}");
                }
                // Any non-empty CheckedOutPath counts as checked out, and that case is reported
                // with NotFound, the same status as a missing record.
                if (!string.IsNullOrEmpty(record.CheckedOutPath))
                {
                    context.LogDebugMessage(LogLevel.Debug, $"The record {node_id} is currently checked out");
                    return new GetContentStreamResult(StatusCodes.NotFound, $"The record {node_id} is currently checked out");
                }

                if (!record.IsElectronic)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Record {node_id} has no electronic file to download");
                    return new GetContentStreamResult(StatusCodes.NotFound, $"Record {node_id} has no electronic file to download");
                }

                string lcl_file_name = "";
                if (!client.ImportRecord(record.Uri, out lcl_file_name, out output_msg))
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Download record {node_id} failed - {output_msg}");
                    return new GetContentStreamResult(StatusCodes.Error, $"Download record {node_id} failed - {output_msg}");
                }

                context.LogDebugMessage(LogLevel.Trace, $"Opening readonly file stream '{lcl_file_name}'");
                // FileShare.Read lets other readers open the same file. The stream is not disposed
                // here: ownership passes to the caller through ContentStream, and the finally
                // block only releases the connection.
                FileStream file = new FileStream(lcl_file_name, FileMode.Open, FileAccess.Read, FileShare.Read);
                FileSystemUtil.SetStreamToBeDeletedOnClose(context, file);
                // FileName joins the record Uri and Extension with a dot. For example, Uri 1234
                // and extension pdf give 1234.pdf, and an empty extension leaves a trailing dot,
                // as in 1234.
                return new GetContentStreamResult(StatusCodes.Success, "")
                {
                    FileName = record.Uri.ToString() + "." + record.Extension,
                    ContentLength = file.Length,
                    ContentStream = file
                };
            }
            catch (Exception ex)
            {
                // Any exception, including one from opening the file, becomes an Error result that
                // carries only the message and is not logged.
                return new GetContentStreamResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                _connector.ReleaseConnection(context, connection);
            }
        }
    }
}
