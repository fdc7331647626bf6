/*
 * Manages a folder-based document archive whose XML index file holds settings, a field structure
 * and one record per stored document. Construction runs InitArchive, which either opens an
 * existing index or only creates the archive directory and flags that the index must still be
 * built. AddDocument is the main path: on first use it builds the archive, otherwise it checks the
 * upload's fields; it then reloads the index if its write time changed, applies limit settings,
 * picks a document folder, copies the files, appends a record and saves the index. A running byte
 * count of everything written is kept in _archiveSizeInBytes, stored in the index on each save and
 * checked against the size limit. The index's last-write time is recorded after each open and
 * save, so this client's own saves are not mistaken for outside edits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using PriraTor.Connectors.Archiver.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using File = System.IO.File;

namespace PriraTor.Connectors.Archiver.Library
{
    public class ArchiverClient : IArchiverClient
    {
        /// <summary>
        /// Written into new or migrated settings as the index format version; MigrateArchive treats
        /// a missing version as "1.0" and upgrades it to this value.
        /// </summary>
        private const string ARCHIVE_VERSION = "1.5.0";

        private ILogger _logger;
        /// <summary>
        /// Deserialised index contents; null until OpenArchive or CreateArchive sets it, so members
        /// that dereference it directly rely on one of those having run first.
        /// </summary>
        private Store _store;

        private string _archivePath;

        /// <summary>
        /// Zero selects the base document folder; a positive value selects the numbered folder
        /// built from DOCUMENT_FOLDER_FORMAT, as chosen by SetDocumentFolderPath.
        /// </summary>
        private int _documentFolderIndex;
        /// <summary>
        /// Running total of archive bytes: copied search pages, document and index files, and the
        /// serialised XML of the store and each record. It is loaded from Settings.SizeInBytes on
        /// open and written back there on each save.
        /// </summary>
        private long _archiveSizeInBytes;

        private bool _archiveInitialised;
        /// <summary>
        /// True when InitArchive found no existing archive; the next AddDocument then calls
        /// CreateArchive, which clears the flag only after a successful save.
        /// </summary>
        private bool _archiveNeedsCreating;

        /// <summary>
        /// Cleaned field names in archive order, read from Structure.Fields on open or built from
        /// the first upload's keys on creation.
        /// </summary>
        private List<string> _fieldNames;

        /// <summary>
        /// UTC last-write time of the index as seen right after this client's last open or save;
        /// ReloadArchiveIfIndexChanged compares against it.
        /// </summary>
        private DateTime _indexModTime;
        private DateTime _lastUpload;
        private uint _lastUploadIndex;

        /// <summary>
        /// Either callback may be null; LogMessage and LogException then do nothing.
        /// </summary>
        private ClientLogger _loggerCallback;
        private ClientExceptionLogger _exceptionLoggerCallback;

        public ClientLogger LoggerCallback
        {
            get => _loggerCallback;
            set => _loggerCallback = value;
        }

        public ClientExceptionLogger ExceptionLoggerCallback
        {
            get => _exceptionLoggerCallback;
            set => _exceptionLoggerCallback = value;
        }

        public string ArchivePath
        {
            get => _archivePath;
            // Set-once rule: a second assignment throws, so the archive location cannot change
            // after the constructor fixes it.
            private set
            {
                if (this._archivePath == null)
                    this._archivePath = value;
                else
                    throw new ArgumentException(
                        "Can't set the archive path once it's already been set.");
            }
        }

        public bool Initialised => _archiveInitialised;

        public string IndexPath => Path.Combine(ArchivePath, ArchiverConstants.INDEX_FILENAME);

        public string DocumentFolderName
        {
            get
            {
                // For example, index 0 gives DOCUMENT_FOLDER itself, while index 3 gives
                // DOCUMENT_FOLDER_FORMAT filled in with 3.
                return _documentFolderIndex == 0
                    ? ArchiverConstants.DOCUMENT_FOLDER
                    : string.Format(ArchiverConstants.DOCUMENT_FOLDER_FORMAT, _documentFolderIndex);
            }
        }

        public string DocumentFolderPath => Path.Combine(ArchivePath, DocumentFolderName);

        public List<string> Fieldnames
        {
            get
            {
                // Until the first AddDocument builds a new archive there are no field names, so
                // reading them throws instead of returning null.
                if (_archiveNeedsCreating)
                    throw new ArchiveNotInitialisedException();
                return _fieldNames;
            }
        }

        /// <summary>
        /// Set only after a successful AddDocument, so it stays 0 before the first upload.
        /// </summary>
        public uint LastUploadIndex => _lastUploadIndex;

        #region Constructors
        /// <summary>
        /// Adapts the ILogger's debug and exception methods into the two callbacks, then runs
        /// InitArchive; a failed init is kept in Initialised rather than thrown.
        /// </summary>
        public ArchiverClient(string archive_path, ILogger logger)
        {
            this._logger = logger;

            this._loggerCallback = new ClientLogger(logger.LogDebugMessage);
            this._exceptionLoggerCallback = new ClientExceptionLogger(logger.LogException);

            this.ArchivePath = archive_path;

            var init_result = this.InitArchive();
            _archiveInitialised = init_result.Success;
        }

        /// <summary>
        /// Works like the ILogger constructor but takes the callbacks directly; either may be
        /// omitted, which silences that kind of logging.
        /// </summary>
        public ArchiverClient(string archive_path, ClientLogger logger_callback = null,
            ClientExceptionLogger exception_logger_callback = null)
        {
            this._loggerCallback = logger_callback;
            this._exceptionLoggerCallback = exception_logger_callback;

            this.ArchivePath = archive_path;

            var init_result = this.InitArchive();
            _archiveInitialised = init_result.Success;
        }
        #endregion

        public void LogMessage(LogLevel log_level, string message)
        {
            this._loggerCallback?.Invoke(log_level, message);
        }

        public void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false)
        {
            this._exceptionLoggerCallback?.Invoke(log_level, ex, log_inner_exceptions);
        }

        #region Serialisation
        /// <summary>
        /// Serialises an object to XML.
        /// </summary>
        /// <param name="obj">The object to serialise.</param>
        /// <param name="file_path">The file path to write the serialised result to.</param>
        public static void SerializeObject<T>(T obj, string file_path)
        {
            // FileMode.Create below truncates an existing file, so the index is rewritten in full
            // on every save.
            var settings = new XmlWriterSettings
            {
                CloseOutput = true,
                Encoding = System.Text.Encoding.UTF8,
                Indent = true,
            };

            using (var w = new FileStream(file_path, FileMode.Create, FileAccess.ReadWrite))
            {
                using (var writer = XmlWriter.Create(w, settings))
                {
                    var ns = new XmlSerializerNamespaces();
                    // Registering an empty prefix and namespace stops XmlSerializer from adding
                    // its default xsi and xsd namespace declarations to the root element.
                    ns.Add("", "");

                    var serializer = new XmlSerializer(typeof(T));

                    serializer.Serialize(writer, obj, ns);
                }
            }
        }

        /// <summary>
        /// Returns the amount of bytes that this object's XML serialisation takes.
        /// Warning: This method does not catch XML serialisation exceptions.
        /// </summary>
        /// <param name="obj">The object to serialise.</param>
        /// <param name="include_xml_declaration">True to include the XML declaration, false to ignore it.</param>
        private long XmlBytes<T>(T obj, bool include_xml_declaration = true)
        {
            long bytes = 0;

            // Uses the same writer settings as SerializeObject so the count matches what lands on
            // disk; dropping the declaration lets a record be measured as a fragment of the
            // existing index.
            XmlWriterSettings settings = new XmlWriterSettings
            {
                CloseOutput = true,
                Encoding = System.Text.Encoding.UTF8,
                Indent = true,
                OmitXmlDeclaration = !include_xml_declaration,
            };

            using (var w = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(w, settings))
                {
                    var ns = new XmlSerializerNamespaces();
                    ns.Add("", "");

                    var serializer = new XmlSerializer(typeof(T));

                    serializer.Serialize(writer, obj, ns);
                    // The writer buffers output, so it is flushed before reading the length; the
                    // length is read inside the using because CloseOutput closes the MemoryStream
                    // when the writer is disposed.
                    writer.Flush();

                    bytes = w.Length;
                }
            }

            return bytes;
        }

        /// <summary>
        /// Deserialises a serialised object from a stream.
        /// </summary>
        public static T DeserialiseObject<T>(System.IO.Stream stream)
        {
            // When not explicitly using a StreamReader, XmlReader detects the wrong
            // encoding for some reason.
            // To stop that from happening, explicitly read it out as a string.
            using (var stream_reader = new StreamReader(stream))
            {
                // Disposing the StreamReader here also closes the stream that was passed in.
                return DeserialiseObject<T>(stream_reader);
            }
        }

        /// <summary>
        /// Deserialises a serialised object.
        /// </summary>
        public static T DeserialiseObject<T>(StreamReader stream_reader)
        {
            // Parsing goes through CustomXmlTextReader over the text reader, per the encoding note
            // above, rather than an XmlReader over raw bytes.
            using (var reader = new CustomXmlTextReader(stream_reader))
            {
                var serializer = new XmlSerializer(typeof(T));
                return (T) serializer.Deserialize(reader);
            }
        }
        #endregion

        #region Static helper methods
        /// <summary>
        /// Returns the directory that the current connector DLL is in.
        /// </summary>
        public static string GetCurrentConnectorDirectory()
        {
            // CodeBase is a file URI whose path is escaped, so unescaping turns sequences such as
            // %20 back into spaces before taking the directory part.
            UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
        }

        /// <summary>
        /// Copies a directory and its files recursively.
        /// </summary>
        /// <param name="source">The directory to copy from.</param>
        /// <param name="target">The directory to copy to.</param>
        /// <returns>The amount of bytes copied over.</returns>
        public static long CopyRecursively(DirectoryInfo source, DirectoryInfo target)
        {
            long copySizeInBytes = 0;
            // Subfolder byte counts are added to the returned total. Existing target files are
            // overwritten.
            foreach (DirectoryInfo dir in source.GetDirectories())
                copySizeInBytes += ArchiverClient.CopyRecursively(dir, target.CreateSubdirectory(dir.Name));

            foreach (FileInfo file in source.GetFiles())
            {
                // The count uses each source file's length; any previous size of an overwritten
                // target file is not subtracted.
                file.CopyTo(Path.Combine(target.FullName, file.Name), true);
                copySizeInBytes += file.Length;
            }

            return copySizeInBytes;
        }
        #endregion

        /// <summary>
        /// Returns the new record ID on success. Each check returns an error result instead of
        /// throwing, all checks run before any file is copied, and failures after copying roll back
        /// the copied files and the running size.
        /// </summary>
        public ClientResult<uint> AddDocument(string document_path, string index_file_path, Dictionary<string, string> fields, ArchiveSettings settings)
        {
            // List of copied file paths for rollback
            List<string> copied_files = new List<string>();

            // If the archive doesn't exist, create it
            if (_archiveNeedsCreating)
            {
                // On the first upload the fields define the archive structure, so there is nothing
                // to validate them against; CreateArchive's save also records the index mod time,
                // so the reload below does not fire.
                var create_archive_result = this.CreateArchive(settings, fields);
                if (!create_archive_result.Success)
                {
                    return ClientResult<uint>.Error(create_archive_result);
                }
            }
            else
            {
                // For an existing archive the upload must carry exactly the archive's field names;
                // only Success is checked here and the returned flag is ignored.
                var validate_fields_result = this.ValidateFields(fields);
                if (!validate_fields_result.Success)
                {
                    return ClientResult<uint>.Error(validate_fields_result);
                }
            }

            // The index is reloaded before the settings check, so the limits it writes are kept
            // and the later checks and the record ID see the reloaded store.
            var reload_archive_result = this.ReloadArchiveIfIndexChanged();
            if (!reload_archive_result.Success)
            {
                return ClientResult<uint>.Error(reload_archive_result);
            }

            var validate_settings_result = this.ValidateSettings(settings);
            if (!validate_settings_result.Success)
            {
                return ClientResult<uint>.Error(validate_settings_result);
            }

            var document_file_info = new FileInfo(document_path);
            FileInfo index_file_info = null;
            if (!string.IsNullOrEmpty(index_file_path))
            {
                index_file_info = new FileInfo(index_file_path);
            }

            if (!document_file_info.Exists)
            {
                return ClientResult<uint>.Error("Archiver cannot find document file: " + document_path);
            }

            // With StoreIndexes on, an index file is required; a null or empty index_file_path
            // leaves index_file_info null and fails this check.
            if (_store?.Settings?.StoreIndexes == true && !(index_file_info?.Exists ?? false))
            {
                return ClientResult<uint>.Error("Archiver cannot find KFI index file: " + index_file_path);
            }

            long document_size = document_file_info.Length;
            // The index length is read only when StoreIndexes is on, and the check above
            // guarantees that case has an existing file.
            long index_size = (_store?.Settings?.StoreIndexes == true ? index_file_info.Length : 0);

            // Example: a 10 MB limit is 10,485,760 bytes; with 10,000,000 bytes used, a
            // 485,760-byte document reaches the limit exactly and is refused.
            var max_archive_check_result = this.ValidateMaxArchiveSize(document_size, index_size);
            if (!max_archive_check_result.Success)
            {
                return ClientResult<uint>.Error(max_archive_check_result);
            }

            // Chosen on every upload because a max file count can move later uploads into a new
            // numbered folder.
            var document_folder_result = this.SetDocumentFolderPath();
            if (!document_folder_result.Success)
            {
                return ClientResult<uint>.Error(document_folder_result);
            }

            if (!Directory.Exists(this.DocumentFolderPath))
            {
                Directory.CreateDirectory(this.DocumentFolderPath);
            }

            uint id = this.GetNextRecordID();

            // With original names off, record 42 for "scan.pdf" is stored as "42.pdf"; with them
            // on, two uploads sharing a file name collide and the second is rejected below.
            string document_filename = _store?.Settings?.UseOriginalFilenames == true 
                ? document_file_info.Name 
                : string.Format("{0}{1}", id, document_file_info.Extension);

            string index_filename = "";

            if (_store?.Settings?.StoreIndexes == true)
            {
                 index_filename = _store?.Settings?.UseOriginalFilenames == true
                    ? index_file_info.Name
                    : string.Format("{0}{1}", id, index_file_info.Extension);
            }


            LogMessage(LogLevel.Info,
                $"Using document filename '{document_filename}', index filename '{index_filename}'");

            long archive_size_before_copy = _archiveSizeInBytes;

            // Existing files are never overwritten; a name collision is reported before anything
            // is copied, so no rollback is needed on this path.
            if (File.Exists(Path.Combine(this.DocumentFolderPath, document_filename)))
            {
                return ClientResult<uint>.Error($"The document file '{document_filename}' already exists in the archive document directory");
            }
            else if (_store?.Settings?.StoreIndexes == true && File.Exists(Path.Combine(this.DocumentFolderPath, index_filename)))
            {
                return ClientResult<uint>.Error($"The index file '{index_filename}' already exists in the archive document directory");
            }
            else
            {
                try
                {
                    string file_path = Path.Combine(this.DocumentFolderPath, document_filename);
                    // File.Copy without the overwrite flag throws if the target appeared after the
                    // check above, which sends control to the catch block.
                    File.Copy(document_path, file_path);
                    copied_files.Add(file_path);
                    // The running size is raised as each file lands. A later rollback deletes the
                    // files and restores this total.
                    _archiveSizeInBytes += document_file_info.Length;

                    if (_store?.Settings?.StoreIndexes == true)
                    {
                        file_path = Path.Combine(this.DocumentFolderPath, index_filename);
                        File.Copy(index_file_path, file_path);
                        copied_files.Add(file_path);
                        _archiveSizeInBytes += index_file_info.Length;
                    }
                }
                catch (Exception ex)
                {
                    // Only files listed so far are deleted; for example, if the index copy fails,
                    // just the copied document is removed and the size is reset.
                    this.Rollback(copied_files);
                    _archiveSizeInBytes = archive_size_before_copy;
                    this.LogException(LogLevel.Error, ex, true);
                    return ClientResult<uint>.Error("Failed to copy a file into the archive document directory");
                }
            }

            ArchiveRecord archive_record = new ArchiveRecord();
            // Record paths are relative to the archive root with "/" separators, e.g. the folder
            // name followed by "/42.pdf".
            string archive_document_relative_path = this.DocumentFolderName + "/" + document_filename;
            // Built even when indexes are off, but stored on the record only when StoreIndexes is
            // on.
            string archive_index_relative_path = this.DocumentFolderName + "/" + index_filename;

            archive_record.Index = id;
            archive_record.Path = archive_document_relative_path;

            if (_store?.Settings?.StoreIndexes == true)
            {
                archive_record.IndexPath = archive_index_relative_path;
            }

            var xmlDoc = new XmlDocument();
            if (fields?.Keys?.Any() == true)
            {
                foreach (string key in fields.Keys)
                {
                    // Each field becomes a child element named by the cleaned key, e.g. key
                    // "Invoice No" becomes element Invoice_No holding the field's value.
                    var node = xmlDoc.CreateElement(this.CleanFieldname(key));
                    node.InnerText = fields[key];

                    archive_record.Any.Add(node);
                }
            }

            // Records can be null after deserialising an index that holds no records yet.
            if (_store.Records == null)
            {
                _store.Records = new List<ArchiveRecord>();
            }

            _store.Records.Add(archive_record);

            // Measured without an XML declaration because the record is written inside the
            // existing index, not as its own document.
            _archiveSizeInBytes += this.XmlBytes(archive_record, false);

            // If saving fails, the copied files are deleted, the record is removed from the
            // in-memory Records list and the running size is restored.
            var save_archive_result = this.SaveArchive();
            if (!save_archive_result.Success)
            {
                this.Rollback(copied_files);
                _store.Records.Remove(archive_record);
                _archiveSizeInBytes = archive_size_before_copy;
                return ClientResult<uint>.Error(save_archive_result);
            }

            this.LogMessage(LogLevel.Debug, $"Uploaded record {id} to archive {this.ArchivePath}");

            this._lastUploadIndex = id;
            this._lastUpload = DateTime.Now;

            return ClientResult<uint>.Ok(id);
        }

        /// <summary>
        /// Deletes each listed file in the order it was copied, logging each file name at debug
        /// level.
        /// </summary>
        private void Rollback(List<string> copied_files)
        {
            foreach (string file_path in copied_files)
            {
                var filename = Path.GetFileName(file_path);
                this.LogMessage(LogLevel.Debug, $"Rolling back {filename}");
                File.Delete(file_path);
            }
        }

        /// <summary>
        /// The original-filenames and store-indexes flags fix how files are named and stored, so a
        /// mismatch with the stored settings is refused; the two limits may change and are written
        /// into the store, reaching the index at the next save.
        /// </summary>
        private ClientResult ValidateSettings(ArchiveSettings settings)
        {
            if (_store?.Settings?.UseOriginalFilenames != settings.UseOriginalFilenames)
            {
                return ClientResult.Error($"The archive setting 'Use original filenames' cannot be changed after archive creation, please set it back to {settings.UseOriginalFilenames}");
            }

            if (_store?.Settings?.StoreIndexes != settings.StoreIndexes)
            {
                return ClientResult.Error($"The archive setting 'Store indexes' cannot be changed after archive creation, please set it back to {settings.StoreIndexes}");
            }

            if (_store?.Settings?.MaxArchiveSize != settings.MaxArchiveSize)
            {
                // A limit of 0 means no limit, so it is logged as "unlimited".
                string before = (_store?.Settings?.MaxArchiveSize == 0) ? "unlimited" : $"{_store?.Settings?.MaxArchiveSize}";
                string after = (settings.MaxArchiveSize == 0) ? "unlimited" : $"{settings.MaxArchiveSize}";

                this.LogMessage(LogLevel.Debug, $"Changing max archive size setting from {before} to {after}");
                _store.Settings.MaxArchiveSize = settings.MaxArchiveSize;
            }

            if (_store?.Settings?.MaxFileCount != settings.MaxFileCount)
            {
                string before = (_store?.Settings?.MaxFileCount == 0) ? "unlimited" : $"{_store?.Settings?.MaxFileCount}";
                string after = (settings.MaxFileCount == 0) ? "unlimited" : $"{settings.MaxFileCount}";

                this.LogMessage(LogLevel.Debug, $"Changing max file count setting from {before} to {after}");
                _store.Settings.MaxFileCount = settings.MaxFileCount;
            }

            return ClientResult.Ok();
        }

        /// <summary>
        /// MaxArchiveSize is in megabytes and 0 disables the check; the cast to long makes the
        /// megabyte-to-byte product use 64-bit arithmetic.
        /// </summary>
        private ClientResult ValidateMaxArchiveSize(long document_size, long index_size)
        {
            if (_store.Settings.MaxArchiveSize > 0 && (((long)_store.Settings.MaxArchiveSize * 1024 * 1024) <= (_archiveSizeInBytes + document_size + index_size)))
            {
                return ClientResult.Error($"Maximum archive size of {_store.Settings.MaxArchiveSize}MB has been reached. Please start a new archive to upload this document.");
            }

            return ClientResult.Ok();
        }

        /// <summary>
        /// Check to see if the archive index has been modified outside of this process and reload if so
        /// </summary>
        private ClientResult ReloadArchiveIfIndexChanged()
        {
            // Any write to the index since this client's last open or save changes this time and
            // triggers a full reopen.
            var lastWrite = new FileInfo(this.IndexPath).LastWriteTimeUtc;

            // Reopening replaces the in-memory store and re-reads the running size and field names
            // from the file.
            if (this._indexModTime != lastWrite)
            {
                this.LogMessage(LogLevel.Warning, "Archive index has been modified, reloading the archive...");
                // Reload the archive if it has been changed outside of the current connector
                return this.OpenArchive();
            }

            return ClientResult.Ok();
        }

        /// <summary>
        /// Checks if the archive directory at the given path is a valid existing archive.
        /// </summary>
        public ClientResult<bool> IsExistingArchive(string path)
        {
            // A directory counts as an archive only when it holds the index file and either the
            // base document folder or numbered folder 1; I/O errors become an error result rather
            // than an exception.
            try
            {
                bool exists = false;
                if (Directory.Exists(path))
                {
                    exists = (Directory.Exists(Path.Combine(path, ArchiverConstants.DOCUMENT_FOLDER))
                             || Directory.Exists(Path.Combine(path, string.Format(ArchiverConstants.DOCUMENT_FOLDER_FORMAT, 1))))
                             && File.Exists(Path.Combine(path, ArchiverConstants.INDEX_FILENAME));
                }

                return ClientResult<bool>.Ok(exists);
            }
            catch (Exception ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult<bool>.Error("Error accessing archive path: " + path);
            }
        }

        /// <summary>
        /// Initialises the archive, opening it if it already exists or creating its directory otherwise.
        /// </summary>
        private ClientResult InitArchive()
        {
            var is_existing_archive = this.IsExistingArchive(this.ArchivePath);

            // A failed existence check is treated like a missing archive and falls through to
            // directory creation.
            if (is_existing_archive.Success && is_existing_archive.Value)
            {
                this.LogMessage(LogLevel.Debug, "Archive already exists at '" + this.ArchivePath + "'");

                _archiveNeedsCreating = false;

                // If the archive already exists, we don't need to do anything else, except
                // open the existing one
                return this.OpenArchive();
            }

            try
            {
                // Only the directory is created here; the index, search pages and structure wait
                // for the first AddDocument, which supplies the fields and settings.
                Directory.CreateDirectory(_archivePath);
                _archiveNeedsCreating = true;

                return ClientResult.Ok();
            }
            catch (UnauthorizedAccessException ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Not allowed to create archive directory at '" + this.ArchivePath + "'.\r\nPlease see the log for details.");
            }
            catch (PathTooLongException ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Could not create archive directory, path is too long: '" + this.ArchivePath + "'.\r\nPlease see the log for details.");
            }
            catch (DirectoryNotFoundException ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Could not create archive directory because the parent directory was inaccessible: '" + this.ArchivePath + "'.\r\nPlease see the log for details.");
            }
            catch (Exception ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Could not create archive directory at '" + this.ArchivePath + "'.\r\nPlease see the log for details.");
            }
        }

        /// <summary>
        /// Opens an existing archive to read and write PriraTor records.
        /// </summary>
        private ClientResult OpenArchive()
        {
            this.LogMessage(LogLevel.Debug, "Opening existing archive");

            try
            {
                using (var stream = new FileStream(IndexPath, FileMode.Open, FileAccess.Read))
                {
                    _store = DeserialiseObject<Store>(stream);
                }

                // The stored byte count seeds the running size; a store without settings starts at
                // 0.
                _archiveSizeInBytes = (long)(_store?.Settings?.SizeInBytes ?? 0);

                // Store the mod time as soon as we open the file so we can check if another process
                // has opened the file at a later point.
                this._indexModTime = new FileInfo(IndexPath).LastWriteTimeUtc;

                // Runs after the mod time is taken, so changes made by migration stay in memory
                // until the next SaveArchive writes them.
                var migrate_result = this.MigrateArchive();
                if (!migrate_result.Success)
                    return migrate_result;

                // Read field names from archive - they need to be directly retrieved from the archive
                // array so we maintain the correct order. The record array fields will be ordered alphabetically.
                this._fieldNames = _store.Structure?.Fields?.Select(x => x.Name).ToList();

                this.LogMessage(LogLevel.Info, "Archive opened");

                return ClientResult.Ok();
            }
            catch (FileNotFoundException ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Archive index file not found (is another process working with the file?) " + this.IndexPath);
            }
            catch (NullReferenceException ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Error reading archive settings. Please see the log file for more details.");
            }
            catch (Exception ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Failed loading archive structure " + this.ArchivePath);
            }
        }

        /// <summary>
        /// Migrates an existing archive to the latest version format, if possible.
        /// </summary>
        private ClientResult MigrateArchive()
        {
            try
            {
                // Without settings there is no version to check, so opening continues unchanged.
                if (this._store?.Settings == null)
                {
                    return ClientResult.Ok();
                }

                // Migration from archive version 1.0 to 1.5.0
                string version = "1.0";
                if (_store.Settings.Version != null)
                {
                    version = _store.Settings.Version;
                }

                // Only "1.0", or a missing version, is migrated; any other version string passes
                // through unchanged.
                if (version == "1.0")
                {
                    this.LogMessage(LogLevel.Debug, "Upgrading archive format from version " + version);

                    _store.Settings.Version = ArchiverClient.ARCHIVE_VERSION;
                    _store.Settings.SizeInBytes = 0;

                    string usage_file_path = Path.Combine(this.ArchivePath, ArchiverConstants.USAGE_FILENAME);
                    // A legacy usage file holding a plain byte count replaces the running size and
                    // is then deleted; if it is absent, the size loaded from settings stays.
                    // TryParse always assigns its out argument, so unparsable text sets the
                    // running size to 0 and leaves the file in place.
                    if (File.Exists(usage_file_path) && long.TryParse(File.ReadAllText(usage_file_path).Trim(), out this._archiveSizeInBytes))
                    {
                        File.Delete(usage_file_path);
                        this.LogMessage(LogLevel.Debug, "Upgraded archive format to version 1.5.0");
                    }
                }

                return ClientResult.Ok();
            }
            catch (Exception ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Failed when migrating archive to newer index format. See log file for details.");
            }
        }

        /// <summary>
        /// Ensures the archive settings are present.
        /// </summary>
        /// <param name="archive_settings"></param>
        public ClientResult EnsureSettings(ArchiveSettings archive_settings = null)
        {
            try
            {
                // Builds settings only when a store exists without them; with a null argument both
                // limits are 0 (no limit) and both flags are false. Existing settings are left
                // untouched, which is why CreateArchive clears them first.
                if (_store != null && _store.Settings == null)
                {
                    this._store.Settings = new ArchiveSettings
                    {
                        ActualPath = this.ArchivePath,
                        CustomSearchPath = archive_settings?.CustomSearchPath,
                        DiscPath = this.ArchivePath,
                        MaxArchiveSize = archive_settings?.MaxArchiveSize ?? 0,
                        MaxFileCount = archive_settings?.MaxFileCount ?? 0,
                        SizeInBytes = 0,
                        StoreIndexes = archive_settings?.StoreIndexes == true,
                        UseOriginalFilenames = archive_settings?.UseOriginalFilenames == true,
                        Version = ArchiverClient.ARCHIVE_VERSION,
                    };
                }

                return ClientResult.Ok();
            }
            catch (Exception ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error(ex.Message);
            }
        }

        /// <summary>
        /// Creates a new archive.
        /// </summary>
        private ClientResult CreateArchive(ArchiveSettings settings, Dictionary<string, string> fields)
        {
            // Builds the archive on the first upload: copies the search pages into the root,
            // creates fresh settings and the field structure, measures the store and saves the
            // index.
            try
            {
                _archiveSizeInBytes = 0;

                // Picks and logs a document folder; its result is not checked here because
                // AddDocument picks the folder again before copying.
                this.SetDocumentFolderPath();

                string search_files = System.IO.Path.Combine(GetCurrentConnectorDirectory(), ArchiverConstants.HTML_SOURCE_FOLDER);
                // A non-empty custom path must exist, otherwise creation fails before anything is
                // copied.
                if (!string.IsNullOrEmpty(settings.CustomSearchPath))
                {
                    if (Directory.Exists(settings.CustomSearchPath))
                    {
                        search_files = settings.CustomSearchPath;
                        this.LogMessage(LogLevel.Debug, "Using custom search files path: '" + settings.CustomSearchPath + "'");
                    }
                    else
                    {
                        return ClientResult.Error("Custom search files path does not exist: '" + settings.CustomSearchPath + "'");
                    }
                }

                var source_folder = new DirectoryInfo(search_files);

                // The search pages are copied into the archive root, and their bytes count toward
                // the size limit. CopyRecursively includes the sizes of files in subfolders.
                _archiveSizeInBytes += ArchiverClient.CopyRecursively(source_folder, new DirectoryInfo(_archivePath));

                if (_store == null)
                {
                    _store = new Store();
                }

                _store.Settings = null;
                this.EnsureSettings(settings);

                // Field order follows the dictionary's key enumeration; e.g. keys "Name" and "Date
                // Filed" become Name at index 0 and Date_Filed at index 1.
                _fieldNames = fields?.Keys?.ToList()?.Select(n => CleanFieldname(n))?.ToList() ?? new List<string>();
                foreach (var field in _fieldNames.Select((f, i) => new { Fieldname = f, Index = i }))
                {
                    _store.Structure.Fields.Add(new ArchiveField
                    {
                        Index = (uint)field.Index,
                        Name = field.Fieldname
                    });
                }

                // The whole store is measured with its declaration because it is written as the
                // complete index file; records added later are measured on their own.
                _archiveSizeInBytes += this.XmlBytes(_store, true);


                var save_result = this.SaveArchive();
                if (!save_result.Success)
                {
                    return ClientResult.Error(save_result);
                }

                // Cleared only after the index is saved, so a failed creation is retried on the
                // next AddDocument.
                this._archiveNeedsCreating = false;

                return ClientResult.Ok();
            }
            catch (Exception ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Failed to create new archive. See log file for details.");
            }
        }

        /// <summary>
        /// Example: "1st Name" becomes "1st_Name", then EncodeLocalName escapes the leading digit,
        /// giving "_x0031_st_Name". ValidateFields compares both raw and cleaned keys against names
        /// in this form.
        /// </summary>
        private string CleanFieldname(string field_name)
        {
            // .NET XmlElement doesn't allow for whitespace in the key name, so replace all whitespace with
            // an underscore first.
            field_name = field_name.Replace(' ', '_');

            // .NET XmlElement then doesn't allow for certain reserved keywords or keywords with a number
            // at the beginning, etc, so escape the XML element name for use as a local XML name.
            return System.Xml.XmlConvert.EncodeLocalName(field_name);
        }

        /// <summary>
        /// Saves changes to the current archive.
        /// </summary>
        private ClientResult SaveArchive()
        {
            try
            {
                // The running size is written into the settings first so the saved index carries
                // the current total.
                _store.Settings.SizeInBytes = (ulong) _archiveSizeInBytes;

                SerializeObject(_store, IndexPath);
                // Recording the new mod time straight after writing keeps
                // ReloadArchiveIfIndexChanged from treating this client's own save as an outside
                // change.
                this._indexModTime = new FileInfo(IndexPath).LastWriteTimeUtc;

                return ClientResult.Ok();
            }
            catch (UnauthorizedAccessException ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Could not write to the archive index file. See log file for details.");
            }
            catch (Exception ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Failed when saving the archive. See log file for details.");
            }
        }

        /// <summary>
        /// Validates that the given fields array matches the current archive.
        /// </summary>
        private ClientResult<bool> ValidateFields(Dictionary<string, string> fields)
        {
            if (fields == null || this._fieldNames == null)
            {
                return ClientResult<bool>.Error("Fields are null");
            }

            if (fields.Count != this._fieldNames.Count)
            {
                return ClientResult<bool>.Error("The fields defined in the upload do not match the fields defined in the archive.");
            }

            int length = 0;
            foreach (var key in fields.Keys)
            {
                // A key matches when it equals a stored name as given or after cleaning, so "Date
                // Filed" matches a stored "Date_Filed".
                if (!this._fieldNames.Contains(key) && !this._fieldNames.Contains(this.CleanFieldname(key)))
                {
                    return ClientResult<bool>.Error("The fields defined in the upload do not match the fields defined in the archive.");
                }

                // Values that are non-blank after trimming are counted, and whether any exist
                // becomes the result's value.
                if (fields[key]?.Trim() != "")
                {
                    length++;
                }
            }

            return ClientResult<bool>.Ok(length > 0);
        }

        /// <summary>
        /// Returns the next available unique ID to store a record.
        /// </summary>
        private uint GetNextRecordID()
        {
            try
            {
                // IDs are the highest existing index plus one, e.g. records 1, 2 and 5 give 6;
                // gaps in the sequence are not reused.
                return (this._store?.Records?.Select(x => x.Index).Max() ?? 0) + 1;
            }
            catch (InvalidOperationException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sets the current documents folder path, depending on the current file size and amount of files.
        /// </summary>
        private ClientResult SetDocumentFolderPath()
        {
            try
            {
                // Numbered folders are used when a file limit is set or numbered folder 1 already
                // exists; otherwise every document goes into the base folder.
                if ((this._store?.Settings?.MaxFileCount ?? 0) > 0 ||
                    Directory.Exists(Path.Combine(this.ArchivePath, string.Format(ArchiverConstants.DOCUMENT_FOLDER_FORMAT, 1))))
                {
                    int index;

                    // Find all directories up to the last directory
                    for (index = 1; Directory.Exists(Path.Combine(this.ArchivePath, string.Format(ArchiverConstants.DOCUMENT_FOLDER_FORMAT, index))); index++)
                    ;

                    // If there are already file documents in the last directory and there is a max file limit,
                    // and the max file limit is not exceeded, then continue using the last directory
                    if ((index > 1) && (this._store.Settings.MaxFileCount == 0 || (Directory.GetFiles(Path.Combine(this.ArchivePath, string.Format(ArchiverConstants.DOCUMENT_FOLDER_FORMAT, index - 1)))).Length < this._store.Settings.MaxFileCount))
                    {
                        // Example: folders 1 and 2 exist with a limit of 100; if folder 2 holds 99
                        // files it is reused, and with 100 the index stays at 3 so AddDocument
                        // creates folder 3. The count covers every file in the folder, stored
                        // index files included, and with no numbered folders the index stays 1.
                        index--;
                    }

                    _documentFolderIndex = index;
                }
                else
                {
                    _documentFolderIndex = 0;
                }

                this.LogMessage(LogLevel.Debug, $"Using documents folder: {this.DocumentFolderPath}");

                return ClientResult.Ok();
            }
            catch (Exception ex)
            {
                this.LogException(LogLevel.Error, ex, true);
                return ClientResult.Error("Could not set document folder path. Please see the log file for details.");
            }
        }


    }
}
