/*
 * Downloads the newest version of a document into a temporary file and returns the open stream to
 * the caller, optionally checking the document out. The steps run in order: get a client from the
 * Connector, read the document profile, list its versions and pick the highest, create a temp
 * file, download into it, lock it if the Checkout setting is on, and return the stream. On success
 * the stream belongs to the caller. On any earlier failure it is disposed here and the exception
 * is turned into an Error result.
 */
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Download;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions
{
  [ActionDescriptor("DownloadDocument", "Download Document", Description = "Download a document.")]
  internal class DownloadDocumentProvider : IDownload
  {
    #region Members

    /// <summary>
    /// Serves as both the setting key and its label; it is read through
    /// download_settings[CHECKOUT].Checked.
    /// </summary>
    private const string CHECKOUT = "Checkout";

    private readonly Connector _connector;

    #endregion


    #region Ctor

    public DownloadDocumentProvider(Connector connector)
    {
      _connector = connector ?? throw new ArgumentNullException(nameof(connector));
    }

    #endregion


    #region IActionProvider Members

    public bool SettingDefinitions(IContext context, ISettings setting_definitions)
    {
      setting_definitions.AddCheckBoxSetting(CHECKOUT, CHECKOUT, "Checkout document on download", "true", "false", false);
      return true;
    }

    #endregion


    #region IDownload Methods

    public async Task<GetContentStreamResult> GetContentStreamAsync(IContext context, ISettings connection_settings, Sdk.Service.Authorisation.ClientAuthorisation client_authorisation, ISettings download_settings, string document_number, CancellationToken cancellation_token)
    {
      try
      {
        var (status_code, client, reason_phrase) = await _connector.GetOrCreateClientAsync(context, connection_settings);
        if (status_code != StatusCodes.Success)
        {
          return new GetContentStreamResult(status_code, reason_phrase);
        }

        context.LogDebugMessage(LogLevel.Info, $"Getting document info: DOCNUMER={document_number}");
        // The profile is read before any lock is taken, so its Status and TypistId reflect the
        // state before this download.
        var document = await client.DocumentsProfileByIdGetAsync(document_number, client.ConnectionInfo.Library);

        context.LogDebugMessage(LogLevel.Info, $"Getting latest version info: DOCNUMER={document_number}");
        // Sorts the returned versions by Version and takes the last one. For example, versions 1,
        // 3, 2 give 3. An empty list makes Last throw InvalidOperationException, which ends in the
        // Error result.
        var version =
          (await client.DocumentsVersionsByIdGetAsync(document_number, client.ConnectionInfo.Library, 0, 100, null, "VERSION_ID"))
          .List
          .OrderBy(version => version.Version)
          .Last();

        var version_id = Convert.ToString(version.AdditionalProperties["VERSION_ID"]);
        var version_label = Convert.ToString(version.AdditionalProperties["VERSION_LABEL"]);
        // Convert.ToString turns a null object into an empty string. A missing extension for
        // document 4711 therefore gives the file name "4711.".
        var file_extension = Convert.ToString(version.AdditionalProperties["FILE_EXTENSION"]);

        // For example, document 4711 with extension docx starts as "4711.docx" under the temp
        // folder. That path then goes through FileSystemUtil.GenerateVersionedFilePath.
        var temp_file_path = Path.Combine(Path.GetTempPath(), document_number + "." + file_extension);
        temp_file_path = FileSystemUtil.GenerateVersionedFilePath(temp_file_path);

        context.LogDebugMessage(LogLevel.Info, $"Creating file stream '{temp_file_path}'");

        // FileMode.Create overwrites any existing file at this path. FileShare.None keeps other
        // handles out while this stream is open.
        var file_stream = new FileStream(temp_file_path, FileMode.Create, FileSystemRights.ReadData | FileSystemRights.WriteData | FileSystemRights.AppendData | FileSystemRights.ReadExtendedAttributes | FileSystemRights.WriteExtendedAttributes | FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes | FileSystemRights.Delete | FileSystemRights.ReadPermissions, FileShare.None, 4096, FileOptions.None);
        // Called straight after creation, before any download, so it applies both when the finally
        // block disposes the stream and when the caller later closes it.
        FileSystemUtil.SetStreamToBeDeletedOnClose(context, file_stream);

        // Stays true until the result is ready. An exception from the download or the lock request
        // leaves it true, so the finally block disposes the stream.
        var close_stream = true;

        try
        {
          context.LogDebugMessage(LogLevel.Info, $"Download version contents: Id={version_id} Label={version_label}");
          await client.DocumentsVersionsByIdAndVersionGetAsync(document_number, version_id,client.ConnectionInfo.Library, null,null, file_stream);

          // If checkout is enabled, lock the document after download.
          if (download_settings[CHECKOUT].Checked)
          {
            // If Status is "3" and the typist matches the connection's user ID (ignoring case), no
            // request is sent. In every other case a %LOCK update is sent for the chosen version.
            if (document.Status == "3" && string.Equals(document.TypistId, client.ConnectionInfo.UserId, StringComparison.CurrentCultureIgnoreCase))
            {
              context.LogDebugMessage(LogLevel.Info, $"Document is already checked out to {client.ConnectionInfo.UserId}");
            }
            else
            {
              context.LogDebugMessage(LogLevel.Info, $"Locking document");
              var status_update = new DocumentOperation() { Status = "%LOCK",  VersionId = version_id };
              await client.DocumentsProfileByIdPutAsync(document_number, client.ConnectionInfo.Library, status_update);
            }
          }

          // Cleared only after the download and any lock have succeeded. From this point the
          // caller owns the stream through ContentStream.
          close_stream = false;

          var result = new GetContentStreamResult(StatusCodes.Success, string.Empty)
          {
            FileName = Path.GetFileName(temp_file_path),
            ContentLength = file_stream.Length,
            ContentStream = file_stream
          };

          return result;
        }
        finally
        {
          if (close_stream)
          {
            context.LogDebugMessage(LogLevel.Info, $"Disposing file stream");
            file_stream.Dispose();
          }
        }
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex, false);
        return new GetContentStreamResult(StatusCodes.Error, ex.Message);
      }
    }

    #endregion
  }
}
