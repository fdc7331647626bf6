/*
 * Defines the contract the connector uses for one archive client: replaceable logging callbacks,
 * read-only archive location and state, the archive's field names, and operations to add a
 * document, check for an existing archive and apply settings. AddDocument returns the new
 * document's number as a uint inside a ClientResult, which the upload action formats into the
 * document reference; EnsureSettings accepts null settings by default.
 */
using System.Collections.Generic;
using PriraTor.Connectors.Archiver.Library.Models;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Archiver.Library
{
    public delegate void ClientExceptionLogger(LogLevel log_level, System.Exception ex, bool log_inner_exceptions = false);

    public delegate void ClientLogger(LogLevel log_level, string message, params object[] args);
    public interface IArchiverClient
    {
        ClientLogger LoggerCallback { get; set; }
        ClientExceptionLogger ExceptionLoggerCallback { get; set; }

        void LogMessage(LogLevel log_level, string message);
        void LogException(LogLevel log_level, System.Exception ex, bool log_inner_exceptions = false);


        string ArchivePath { get; }
        bool Initialised { get; }
        string IndexPath { get; }
        string DocumentFolderName { get; }
        string DocumentFolderPath { get; }
        List<string> Fieldnames { get; }
        uint LastUploadIndex { get; }
        ClientResult<uint> AddDocument(string document_path, string index_file_path, Dictionary<string, string> fields, ArchiveSettings settings);
        ClientResult<bool> IsExistingArchive(string path);
        ClientResult EnsureSettings(ArchiveSettings archive_settings = null);

    }
}
