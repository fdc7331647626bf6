using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Download;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.DocuShare.Service.Actions
{
	using StatusCodes = PriraTor.Connectors.Sdk.Service.StatusCodes;

	[ActionDescriptor(
		"Document",
		"Download a Document",
		Description = "Download a document.")]
	internal class DocumentDownloadProvider : IDownload
	{
		private readonly Connector _connector;

		public DocumentDownloadProvider(Connector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings download_settings)
		{
			return true;
		}

		public Task<GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings download_settings, string node_id, CancellationToken cancellation_token)
		{
			IPooledConnection conn = null;
			try
			{
				// DocuShare seems to use this stange DOCUMENT:{id}.{num} format with File being 
				// synonymous with Document in the DocuShare Web UI and URL links. Only a leading
				// "Document" type is replaced, so a custom type name containing it stays as it is.
				node_id = Regex.Replace(node_id, "^DOCUMENT\\b", "File", RegexOptions.IgnoreCase);

				// Create the DS Object
				var result = _connector.CreateConnection(context, connection_settings, out conn);
				if (result != 0)
				{
					context.LogDebugMessage(LogLevel.Warning, "Error logging on");
					return Task.FromResult(new GetContentStreamResult(StatusCodes.Error, "Error logging on"));
				}

				IWebClient dsClient = conn.Instance;
				context.LogDebugMessage(LogLevel.Trace, "Getting document by id '" + node_id + "'");
				// A null object info stops the download before any file is written to the temp
				// folder.
				var obj = dsClient.GetObjectInfo(node_id);
				if (obj == null)
				{
					return Task.FromResult(new GetContentStreamResult(StatusCodes.Error,
						"Could not get document with id '" + node_id + "'"));
				}

				FileStream fs = null;

				// The file lands in a folder of its own under the temp folder, under the name the
				// server returns, so two downloads of files with the same name do not collide; it
				// then moves to a unique name in the temp folder and its own folder goes.
				string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(path);
				var res = dsClient.DownloadFile(node_id, path);
				if (!res.Success)
				{
					Directory.Delete(path, true);
					return Task.FromResult(new GetContentStreamResult(StatusCodes.Error, res.ErrorMessage));
				}
				var fileName = res.Value;
				string fullFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Path.GetExtension(fileName));
				File.Move(Path.Combine(path, fileName), fullFilePath);
				Directory.Delete(path);
				context.LogDebugMessage(LogLevel.Trace, "Downloaded file from DocuShare: " + node_id);
				context.LogDebugMessage(LogLevel.Trace, "Opening file stream with DeleteOnClose option '" + fullFilePath + "'");
				// DeleteOnClose makes the temp file vanish when the caller disposes the returned
				// stream; FileShare.Read still lets other readers open it meanwhile. Open
				// means a missing file raises an exception rather than yielding an empty stream.
				fs = new FileStream(fullFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read, 4096, FileOptions.DeleteOnClose);

				return Task.FromResult(new GetContentStreamResult
					{
						Status = StatusCodes.Success,
						FileName = FileSystemUtil.GenerateVersionedFilePath(fileName, 0),
						ContentLength = fs.Length,
						ContentStream = fs
					});
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);
				return Task.FromResult(new GetContentStreamResult(StatusCodes.Error, "GetContentStreamAsync Ex: " + ex.Message));
			}
			finally
			{
				// Disposing the connection here does not affect the returned stream, which the
				// caller owns and must close to delete the file.
				conn?.Dispose();	// Release connection back into the pool
			}
		}
	}
}
