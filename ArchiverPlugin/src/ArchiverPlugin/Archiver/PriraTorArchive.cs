/*
 * Manages an on-disk document archive: a root directory holding the XML index store.xml, one or
 * more document folders and a copy of the search HTML files. The constructor either opens an
 * existing index or creates the root directory, and defers building the index to the first
 * AddDocument call, which supplies the settings and field names. AddDocument checks fields and
 * settings, reloads the index if its file timestamp changed, and checks the size limit. It then
 * picks a document folder, copies the document and optional index file, appends a record element
 * and saves, deleting the copied files if a later step fails. A running byte total is kept in
 * memory and written into the settings node on every save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml;
using PriraTor.Plugins.Common;

namespace ArchiverPlugin.Archiver
{
  /*
   * Archive class represents the details of an PriraTor AIS archive and
   * has methods to create new archives and add documents to existing archives
   */
  public class PriraTorArchive
  {
    /// <summary>
    /// Unsuffixed folder name, used while _documentFolderIndex is 0.
    /// </summary>
    readonly private string DOCUMENT_FOLDER = "Documents";
    /// <summary>
    /// D4 pads the suffix to four digits, e.g. folder index 3 gives "Documents0003".
    /// </summary>
    readonly private string DOCUMENT_FOLDER_FORMAT = "Documents{0:D4}";
    readonly private string INDEX_FILENAME = "store.xml";
    readonly private string USAGE_FILENAME = "Volume_Disk_Usage.cfg";
    /// <summary>
    /// Skeleton index parsed by CreateArchive; both CreateArchive and OpenArchive navigate
    /// store/structure/fields, store/settings and store/data from this shape.
    /// </summary>
    readonly private string EMPTY_INDEX_XML = "<?xml version='1.0' encoding='UTF-8'?><store><structure><fields/></structure><settings/><data/></store>";
    readonly private string HTML_SOURCE_FOLDER = "Archiver Search HTML";
    /// <summary>
    /// Written to new archives and to archives upgraded by MigrateArchive.
    /// </summary>
    readonly private string ARCHIVE_VERSION = "1.5.0";
    /// <summary>
    /// Element names under the settings node; OpenArchive reads five of them back into
    /// ArchiveSettings, and SaveArchive rewrites only the size element.
    /// </summary>
    readonly private string ARCHIVE_VERSION_SETTING = "EzeArchiveVersion";
    readonly private string ARCHIVE_SIZE_SETTING = "EzeArchiveSizeInBytes";
    readonly private string DISC_PATH_SETTING = "EzeArchiveDiscPath";
    readonly private string ACTUAL_PATH_SETTING = "EzeArchiveActualPath";
    readonly private string STORE_INDEXES_SETTING = "EzeArchiveStoreIndexes";
    readonly private string USE_ORIGINAL_FILENAMES_SETTING = "EzeArchiveStoreImagesWithOriginalFilenames";
    readonly private string CUSTOM_SEARCH_PATH_SETTING = "EzeArchiveCustomSearchPath";
    readonly private string MAX_ARCHIVE_SIZE_SETTING = "EzeArchiveVolumeSizeInMB";
    readonly private string MAX_FILE_COUNT_SETTING = "EzeArchiveMaxFileCount";

    /// <summary>
    /// INDEX_ATTR serves both as a record's numeric id and as a field's position in the fields
    /// list.
    /// </summary>
    readonly private string RECORD_NODE = "record";
    readonly private string INDEX_ATTR = "index";
    readonly private string INDEXPATH_ATTR = "indexpath";
    readonly private string PATH_NODE = "path";
    readonly private string STORE_NODE = "store";
    readonly private string STRUCTURE_NODE = "structure";
    readonly private string FIELDS_NODE = "fields";
    readonly private string FIELD_NODE = "field";
    readonly private string FIELDNAME_NODE = "name";
    readonly private string SETTINGS_NODE = "settings";
    readonly private string DATA_NODE = "data";

    /// <summary>
    /// The three node fields below point into this document and are reassigned together whenever it
    /// is replaced, in OpenArchive and CreateArchive.
    /// </summary>
    private XDocument _indexDoc;
    private XElement _settingsNode;
    private XElement _fieldsNode;
    private XElement _dataNode;
    private string _archivePath;
    /// <summary>
    /// 0 selects the plain "Documents" folder; positive values select a suffixed folder. Set only
    /// by SetDocumentFolderPath.
    /// </summary>
    private int _documentFolderIndex;
    /// <summary>
    /// Sum of the copied search files' count from CopyRecursively, the index XML size, every copied
    /// document and index file, and each record's XML size.
    /// </summary>
    private long _archiveSizeInBytes;
    /// <summary>
    /// True also when the root directory was merely created and the index still has to be built.
    /// </summary>
    private bool _archiveInitialised;
    /// <summary>
    /// Stays true until CreateArchive has saved a new index.
    /// </summary>
    private bool _archiveNeedsCreating;
    private ArchiveSettings _archiveSettings;
    /// <summary>
    /// Cleaned field names in index order; ValidateFields compares uploads against this list.
    /// </summary>
    private List<string> _fieldNames;

    /// <summary>
    /// UTC write time of store.xml after the last load or save; ReloadArchiveIfIndexChanged
    /// compares the file's current time against it to spot outside changes.
    /// </summary>
    private DateTime _indexModTime;
    private DateTime _lastUpload;
    /// <summary>
    /// Id of the record added by the latest successful AddDocument; 0 until one succeeds.
    /// </summary>
    private int _lastUploadIndex;

    /// <summary>
    /// Write-once: the constructor sets it, and any later non-null-to-anything assignment throws
    /// ArgumentException.
    /// </summary>
    public string ArchivePath
    {
      get { return _archivePath; }
      private set
      {
        if(_archivePath == null)
        {
          _archivePath = value;
        }
        else
        {
          throw new ArgumentException("Can't set the archive path once it's already been set.");
        }
      }
    }

    public bool Initialised
    {
      get { return _archiveInitialised; }
    }

    public string IndexPath
    {
      get { return Path.Combine(ArchivePath, INDEX_FILENAME); }
    }

    public string DocumentFolderName
    {
      get 
      { 
        // E.g. index 2 gives "Documents0002", index 0 gives "Documents".
        return _documentFolderIndex > 0 ? 
          String.Format(DOCUMENT_FOLDER_FORMAT, _documentFolderIndex) : DOCUMENT_FOLDER;
      }
    }

    public string DocumentFolderPath
    {
      get { return Path.Combine(ArchivePath, DocumentFolderName); }
    }

    public List<string> Fieldnames
    {
      get
      {
        // Only the pending-creation state is guarded here; the list is returned as loaded or
        // built.
        if(_archiveNeedsCreating) throw new ArchiveNotInitialisedException();

        return _fieldNames;
      }
    }

    public int LastUploadIndex
    {
      get { return _lastUploadIndex; }
    }

    // ---------------------------------------------------

    /* Setup an archive path where archives will be stored. 
     * Documents to go to the via this path will automatically be placed into 
     * a suitable archive directory in this path
     */
    public PriraTorArchive(string archive_path)
    {
      // Must be set before InitArchive, because the existence check, IndexPath and
      // DocumentFolderPath all combine with it.
      this.ArchivePath = archive_path;
      // Directory and load failures are logged and reported here as false rather than thrown.
      _archiveInitialised = InitArchive();
    }

    /* Close the archive */
    public void Close()
    {}

    /* Add a document and it's index file to the current archive. The first
     * time this is called the archive will be created.
     */
    public bool AddDocument (string document_path, string index_file_path, 
      Dictionary<string, string> fields, ArchiveSettings settings)
    {
      // Holds only destination paths this call actually copied, so Rollback never deletes files
      // that were already in the folder.
      var copied_files = new List<string>();

      /* Create a new archive if required, otherwise validate the new fields */
      if(_archiveNeedsCreating)
      {
        // The first upload builds the index from this call's settings object, so the
        // ValidateSettings call below compares that object with itself and passes.
        if(!CreateArchive(settings, fields)) return false;
      }
      else
      {
        // For an existing archive, the upload must carry exactly the archive's field names and at
        // least one non-blank value.
        if(!ValidateFields(fields)) return false;
      }

      /* Rejig the settings if possible */
      if(!ValidateSettings(settings)) return false;
      
      var doc = new FileInfo(document_path);
      var index = new FileInfo(index_file_path);

      if(!doc.Exists)
      {
        PluginLogger.LogUserErrorMessage("Archiver cannot find document file: {0}", document_path);
        return false;
      }

      // The index file is required only when indexes are stored; otherwise index_file_path is
      // never opened.
      if((_archiveSettings.StoreIndexes == true) && !index.Exists)
      {
        PluginLogger.LogUserErrorMessage("Archiver cannot find KFI index file: {0}", index_file_path);
        return false;
      }

      // Populate size vars before they're potentially clobbered.
      long document_size = doc.Length;
      // Length is read only when indexes are stored, since FileInfo.Length throws
      // FileNotFoundException for a missing file.
      long index_size = _archiveSettings.StoreIndexes ? index.Length : 0;

      //If the archive index has changed any time since we started, reload the archive
      if(!ReloadArchiveIfIndexChanged()) return false;

      // Runs after the reload above, so the check uses the byte total from the latest index on
      // disk.
      if(!ValidateMaxArchiveSize(document_size, index_size)) return false;

      // The folder is chosen again for every document so that a MaxFileCount limit can move
      // uploads into the next suffixed folder.
      if(!SetDocumentFolderPath()) return false;
      if (!Directory.Exists(DocumentFolderPath)) Directory.CreateDirectory(DocumentFolderPath);

      // Computed after any reload, so ids continue from records written by other processes.
      var next_id = GetNextRecordID();

      // If we are not storing the original filenames, generate our own
      // filenames from the record ID
      var docfilename = _archiveSettings.UseOriginalFilenames ?
        doc.Name :
        String.Format("{0}{1}", next_id, doc.Extension);

      // Stays empty when indexes aren't stored; it is then only logged, never used in a path.
      var indexfilename = "";

      if(_archiveSettings.StoreIndexes)
      {
        indexfilename = _archiveSettings.UseOriginalFilenames ?
          index.Name :
          String.Format("{0}{1}", next_id, index.Extension);
      }

      PluginLogger.LogInfoDetail(String.Format("Using document filename '{0}', index filename '{1}'",
        docfilename, indexfilename));

      // Check if the file already exists in the archive folder
      if (File.Exists(Path.Combine(DocumentFolderPath, docfilename)))
      {
        PluginLogger.LogUserErrorMessage("The document file '{0}' already exists in the archive document directory", docfilename);
        return false;
      }

      if(_archiveSettings.StoreIndexes)
      {
        if(File.Exists(Path.Combine(DocumentFolderPath, indexfilename)))
        {
          PluginLogger.LogUserErrorMessage("The index file '{0}' already exists in the archive document directory", indexfilename);
          return false;
        }
      }

      //Copy the files around. Add the copied files to a list so we can roll them back if something goes wrong
      string dest_path;
      // Snapshot restored on both a copy failure and a save failure.
      var original_size = _archiveSizeInBytes;

      try
      {
        // Copy the document
        dest_path = Path.Combine(DocumentFolderPath, docfilename);
        // File.Copy without overwrite throws if the destination appeared after the existence check
        // above; the catch below then rolls back.
        File.Copy(document_path, dest_path);
        copied_files.Add(dest_path);
        // The size is added only after the copy succeeds, and it is restored if rollback
        // happens.
        _archiveSizeInBytes += doc.Length;

        // Copy the index file
        if(_archiveSettings.StoreIndexes)
        {
          dest_path = Path.Combine(DocumentFolderPath, indexfilename);
          File.Copy(index_file_path, dest_path);
          copied_files.Add(dest_path);
          _archiveSizeInBytes += index.Length;
        }
      }
      catch(Exception e)
      {
        PluginLogger.LogUserErrorMessage("Failed to copy a file into the archive document directory");
        PluginLogger.LogException(e);
        _archiveSizeInBytes = original_size;
        // If the index copy fails, this removes the document copied just before it, leaving the
        // folder as it was.
        Rollback(copied_files);
        return false;
      }

      //Create the xml pointers to our new document
      var record_node = new XElement(RECORD_NODE, new XAttribute(INDEX_ATTR, next_id));

      // Each field becomes a child element named by CleanFieldname, e.g. key "Invoice No" becomes
      // element "Invoice_No".
      foreach(var field_name in fields.Keys)
      {
        record_node.Add(new XElement(CleanFieldname(field_name), fields[field_name]));
      }

      if(_archiveSettings.StoreIndexes) record_node.SetAttributeValue(INDEXPATH_ATTR, 
        String.Format("{0}/{1}", DocumentFolderName, indexfilename));

      // Paths are stored relative to the archive root with forward slashes; e.g. folder index 2,
      // id 17, document "scan.pdf", original filenames off gives "Documents0002/17.pdf".
      record_node.Add(new XElement(PATH_NODE, 
        String.Format("{0}/{1}", DocumentFolderName, docfilename)));

      // Appended at the end of data, which GetNextRecordID relies on when it reads the last
      // record.
      _dataNode.Add(record_node);
      // Measured without an XML declaration because the record becomes part of the existing
      // document rather than a file of its own.
      _archiveSizeInBytes += XmlBytes(record_node, false);

      // The record is added to _dataNode and _archiveSizeInBytes is raised before saving. If the
      // save fails, the copied files are rolled back and both in-memory changes are undone.
      if(!SaveArchive())
      {
        record_node.Remove();
        _archiveSizeInBytes = original_size;
        Rollback(copied_files);
        return false;
      }

      PluginLogger.LogInfoNormal(String.Format("Uploaded record {0} to archive {1}", next_id, ArchivePath));
      _lastUploadIndex = next_id;
      _lastUpload = DateTime.Now;

      return true;
    }

    /* Rollback the archive after an error by removing copied documents from the 
     * document directories
     */
    private void Rollback(List<string>copied_files)
    {
      // File.Delete does not throw when the file is already gone.
      foreach(var file in copied_files)
      {
        PluginLogger.LogInfoNormal("Rolling back " + Path.GetFileName(file));
        File.Delete(file);
      }
    }

    /* check the settings on an existing archive matched the new settings */
    private bool ValidateSettings(ArchiveSettings settings)
    {
      // Filename mode and index storage must match the stored settings or the upload is rejected;
      // the two limits below are instead adopted from the caller.
      if(_archiveSettings.UseOriginalFilenames != settings.UseOriginalFilenames)
      {
        PluginLogger.LogUserErrorMessage("The archive setting 'Use original filenames' "+
          "cannot be changed after archive creation, please set it back to {0}",
          settings.UseOriginalFilenames);

        return false;      
      }

      if(_archiveSettings.StoreIndexes != settings.StoreIndexes)
      {
        PluginLogger.LogUserErrorMessage("The archive setting 'Store indexes' "+
          "cannot be changed after archive creation, please set it back to {0}",
          settings.StoreIndexes);

        return false;
      }

      if(_archiveSettings.MaxArchiveSize != settings.MaxArchiveSize)
      {
        PluginLogger.LogInfoNormal(String.Format("Changing max archive size setting from {0} to {1}",
          _archiveSettings.MaxArchiveSize > 0 ? _archiveSettings.MaxArchiveSize.ToString() : "unlimited",
          settings.MaxArchiveSize > 0 ? settings.MaxArchiveSize.ToString() : "unlimited"));

        // The new limit is held in memory only; SaveArchive writes just the size element, so a
        // reload from disk brings back the stored limit.
        _archiveSettings.MaxArchiveSize = settings.MaxArchiveSize;
      }

      if(_archiveSettings.MaxFileCount != settings.MaxFileCount)
      {
        PluginLogger.LogInfoNormal(String.Format("Changing max file count setting from {0} to {1}",
          _archiveSettings.MaxFileCount > 0 ? _archiveSettings.MaxFileCount.ToString() : "unlimited",
          settings.MaxFileCount > 0 ? settings.MaxFileCount.ToString() : "unlimited"));

        _archiveSettings.MaxFileCount = settings.MaxFileCount;
      }

      return true;
    }

    private bool ValidateMaxArchiveSize(long document_size, long index_size)
    {
      // 0 means unlimited; the long cast keeps the multiplication out of uint range. E.g. limit
      // 100 MB is 104,857,600 bytes; a total of 104,000,000 plus an 857,600-byte document equals
      // it and is rejected, since equality counts as reached.
      if(_archiveSettings.MaxArchiveSize > 0 && ((long)_archiveSettings.MaxArchiveSize * 1024 * 1024 <= _archiveSizeInBytes + document_size + index_size))
      {
        PluginLogger.LogUserErrorMessage("Maximum archive size of {0}MB has been reached. "+
          "Please start a new archive to upload this document.", 
          _archiveSettings.MaxArchiveSize);

        return false;
      }

      return true;
    }

    private bool ReloadArchiveIfIndexChanged()
    {
      // Any difference in either direction triggers a reload; a missing store.xml also differs,
      // and OpenArchive then logs the failure and returns false.
      if(_indexModTime != new FileInfo(IndexPath).LastWriteTimeUtc)
      {
        PluginLogger.LogWarnNormal("Archive index has been modified, reloading the archive...");
        // Replaces the index, node fields, settings and byte total from disk, discarding limit
        // changes ValidateSettings made earlier in the same AddDocument call.
        return OpenArchive();
      }

      return true;
    }

    /* check if a path contains an existing archive */
    public static bool IsExistingArchive(string path)
    {
      // Static, so the folder and index names are repeated as literals and must stay in step with
      // DOCUMENT_FOLDER, DOCUMENT_FOLDER_FORMAT and INDEX_FILENAME.
      var found = false;

      try
      {
        if(Directory.Exists(path))
        {
          // Requires store.xml plus either Documents or Documents0001; a root holding only
          // Documents0002 and later is not recognised.
          found = 
            (Directory.Exists(Path.Combine(path, "Documents")) ||
            Directory.Exists(Path.Combine(path, String.Format("Documents{0:D4}", 1)))) && 
            File.Exists(Path.Combine(path, "store.xml"));
        }
      }
      catch(Exception e)
      {
        // Errors count as "not an archive", so InitArchive then goes on to create the directory.
        PluginLogger.LogErrorSevere("Error accessing archive path" + path);
        PluginLogger.LogException(e);
      }

      return found;
    }

    /* handle initialisation of the archive via the constructor */
    private bool InitArchive()
    {
      bool success = false;

      // An existing archive is opened now; otherwise building the index waits for the first
      // AddDocument, which supplies the settings and field names.
      if(IsExistingArchive(ArchivePath))
      {
        PluginLogger.LogInfoNormal(String.Format("Archive already exists at '{0}'", ArchivePath));
        success = OpenArchive();
        // Set whatever OpenArchive returned; an open failure shows only through the return value.
        _archiveNeedsCreating = false;
      }
      else
      {
        try
        {
          // CreateDirectory also succeeds when the directory already exists, e.g. one lacking
          // store.xml or any documents folder.
          Directory.CreateDirectory(ArchivePath);
          _archiveNeedsCreating = true;
          success = true;
        }
        catch (UnauthorizedAccessException uae)
        {
          PluginLogger.LogUserErrorMessage("Not allowed to create archive directory at '{0}'.\r\nPlease see the log for details.", ArchivePath);
          PluginLogger.LogException(uae);
        }
        catch (PathTooLongException ptle)
        {
          PluginLogger.LogUserErrorMessage("Could not create archive directory, path is too long: '{0}'.\r\nPlease see the log for details.", ArchivePath);
          PluginLogger.LogException(ptle);
        }
        catch (DirectoryNotFoundException dnfe)
        {
          PluginLogger.LogUserErrorMessage("Could not create archive directory because the parent directory was inaccessible: '{0}'.\r\nPlease see the log for details.", ArchivePath);
          PluginLogger.LogException(dnfe);
        }
        catch (Exception e)
        {
          PluginLogger.LogUserErrorMessage("Could not create archive directory at '{0}'.\r\nPlease see the log for details.", ArchivePath);
          PluginLogger.LogException(e);
        }   
      }

      return success;
    }

    /* Load an existing archive, verify that it is valid */
    private bool OpenArchive()
    {
      PluginLogger.LogInfoNormal("Opening existing archive");

      var success = false;
      
      try
      {
        _indexDoc = XDocument.Load(IndexPath).Document;
        // Baseline for ReloadArchiveIfIndexChanged, matching the version just loaded.
        _indexModTime = new FileInfo(IndexPath).LastWriteTimeUtc;
        // If store, structure or fields is missing, Element returns null and the chained call
        // throws NullReferenceException, caught below.
        _fieldsNode = _indexDoc.Element(STORE_NODE).Element(STRUCTURE_NODE).Element(FIELDS_NODE);
        _settingsNode = _indexDoc.Element(STORE_NODE).Element(SETTINGS_NODE);
        _dataNode = _indexDoc.Element(STORE_NODE).Element(DATA_NODE);

        // Migration runs before settings are read so that a 1.0 index already has version and size
        // elements; it edits only the in-memory document, which reaches disk on the next
        // SaveArchive.
        if(!MigrateArchive()) return false;

        // A field element without a name child throws NullReferenceException here.
        _fieldNames = _fieldsNode.Elements(FIELD_NODE).Select(f=>f.Element(FIELDNAME_NODE).Value).ToList();

        // The booleans compare against "True", the text CreateArchive writes via bool.ToString;
        // any other text reads as false. A non-numeric limit makes uint.Parse throw, caught by the
        // general handler.
        _archiveSettings = new ArchiveSettings()
        {
          StoreIndexes = _settingsNode.Element(STORE_INDEXES_SETTING).XmlGetValue("") == "True",
          UseOriginalFilenames = _settingsNode.Element(USE_ORIGINAL_FILENAMES_SETTING).XmlGetValue("") == "True",
          CustomSearchPath = _settingsNode.Element(CUSTOM_SEARCH_PATH_SETTING).XmlGetValue(""),
          MaxArchiveSize = uint.Parse(_settingsNode.Element(MAX_ARCHIVE_SIZE_SETTING).XmlGetValue("0")),
          MaxFileCount = uint.Parse(_settingsNode.Element(MAX_FILE_COUNT_SETTING).XmlGetValue("0"))
        };

        // After a migration this reads back the value MigrateArchive stored, or "0" when no usage
        // file parsed.
        _archiveSizeInBytes = long.Parse(_settingsNode.Element(ARCHIVE_SIZE_SETTING).XmlGetValue("0"));

        PluginLogger.LogInfoDetail("Archive opened");
        success = true;
      }
      catch(FileNotFoundException e)
      {
        PluginLogger.LogUserErrorMessage("Archive index file not found (is another process working with the file?) " + IndexPath);
        PluginLogger.LogException(e);
      }
      catch(NullReferenceException e)
      {
        PluginLogger.LogUserErrorMessage("Error reading archive settings. Please see the log file for more details.");
        PluginLogger.LogException(e);
      }
      catch(Exception e)
      {
        PluginLogger.LogUserErrorMessage("Failed loading archive structure " + ArchivePath);
        PluginLogger.LogException(e);
      }

      return success;
    }

    /* migrate the archive to a new format */
    private bool MigrateArchive()
    {
      try
      {
        // An index with no version element is treated as 1.0; any other version string passes
        // through unchanged.
        var ver = "1.0";
        if(_settingsNode.Element(ARCHIVE_VERSION_SETTING) != null)
        {
          ver = _settingsNode.Element(ARCHIVE_VERSION_SETTING).Value;
        }

        if(ver == "1.0")
        {
          PluginLogger.LogInfoNormal(String.Format("Upgrading archive format from version {0}", ver));
          
          _settingsNode.Add(new XElement(ARCHIVE_VERSION_SETTING, ARCHIVE_VERSION));
          _settingsNode.Add(new XElement(ARCHIVE_SIZE_SETTING, "0"));

          // Read archive size from Volume_Disk_Usage.cfg
          var usage_path = Path.Combine(ArchivePath, USAGE_FILENAME);

          // Without a usage file, or when it fails to parse, the size element stays "0".
          if(File.Exists(usage_path))
          {
            var usage = File.ReadAllText(usage_path);

            // The usage file is deleted only when it parses. When it parses, the size element is
            // set to the migrated value so OpenArchive reads it back.
            if(Int64.TryParse(usage.Trim(), out _archiveSizeInBytes))
            {
              _settingsNode.Element(ARCHIVE_SIZE_SETTING).SetValue(_archiveSizeInBytes);
              File.Delete(usage_path);
              PluginLogger.LogInfoNormal(String.Format("Upgraded archive format to version {0}", ARCHIVE_VERSION));
            }
          }
        }
      }
      catch(Exception e)
      {
        PluginLogger.LogUserErrorMessage("Failed when migrating archive to newer index format. See log file for details.");
        PluginLogger.LogException(e);
        return false;
      }

      return true;
    }

    /* Create a new PriraTor archive by creating a skeleton index and copy in the
     * HTML search files
     */
    private bool CreateArchive(ArchiveSettings settings, Dictionary<string, string> fields)
    {
      bool success = false;
      
      try
      {
        // Keeps the caller's object itself, so later ValidateSettings calls compare against and
        // update this same instance.
        _archiveSettings = settings;
        _archiveSizeInBytes = 0;

        // Sets the folder index from MaxFileCount and any existing folders; AddDocument calls it
        // again before copying.
        SetDocumentFolderPath();

        //Copy files/directories to archive
        var source = Path.Combine(PluginHelper.GetCurrentPluginDirectory(), HTML_SOURCE_FOLDER);
        
        // A missing custom path is reported but creation continues with the bundled search folder.
        if(settings.CustomSearchPath != "")
        {
          if(Directory.Exists(settings.CustomSearchPath))
          {
            source = settings.CustomSearchPath;
            PluginLogger.LogInfoNormal(String.Format("Using custom search files path: '{0}'", settings.CustomSearchPath));
          }
          else
          {
            PluginLogger.LogUserErrorMessage("Custom search files path does not exist: '{0}'", settings.CustomSearchPath);
          }
        }

        var source_info = new DirectoryInfo(source);
        // The value CopyRecursively returns for the copied search files is added to the running
        // total.
        _archiveSizeInBytes += source_info.CopyRecursively(new DirectoryInfo(ArchivePath));

        //Create XML for our index
        _indexDoc = XDocument.Parse(EMPTY_INDEX_XML);

        _fieldsNode = _indexDoc.Element(STORE_NODE).Element(STRUCTURE_NODE).Element(FIELDS_NODE);
        _settingsNode = _indexDoc.Element(STORE_NODE).Element(SETTINGS_NODE);
        _dataNode = _indexDoc.Element(STORE_NODE).Element(DATA_NODE);

        _settingsNode.Add(new XElement(ARCHIVE_VERSION_SETTING, ARCHIVE_VERSION));
        _settingsNode.Add(new XElement(ARCHIVE_SIZE_SETTING, "0"));
        // Both the disc path and the actual path record the root as given to the constructor.
        _settingsNode.Add(new XElement(DISC_PATH_SETTING, ArchivePath));
        _settingsNode.Add(new XElement(ACTUAL_PATH_SETTING, ArchivePath));
        _settingsNode.Add(new XElement(STORE_INDEXES_SETTING, _archiveSettings.StoreIndexes.ToString()));
        _settingsNode.Add(new XElement(USE_ORIGINAL_FILENAMES_SETTING, _archiveSettings.UseOriginalFilenames.ToString()));
        _settingsNode.Add(new XElement(CUSTOM_SEARCH_PATH_SETTING, _archiveSettings.CustomSearchPath));
        _settingsNode.Add(new XElement(MAX_ARCHIVE_SIZE_SETTING, _archiveSettings.MaxArchiveSize.ToString()));
        _settingsNode.Add(new XElement(MAX_FILE_COUNT_SETTING, _archiveSettings.MaxFileCount.ToString()));

        // Field order follows the dictionary's key order, stored as the index attribute; e.g. keys
        // "Name", "Date" get indexes 0 and 1.
        _fieldNames = fields.Keys.Select(n=>CleanFieldname(n)).ToList();

        foreach(var field in _fieldNames.Select((f, i)=>new {Fieldname = f, Index = i}))
        {
          _fieldsNode.Add(new XElement(FIELD_NODE, new XAttribute(INDEX_ATTR, field.Index),
            new XElement(FIELDNAME_NODE, field.Fieldname)));
        }

        // The whole skeleton is measured with its declaration while the size element still reads
        // "0".
        _archiveSizeInBytes += XmlBytes(_indexDoc.Root);

        // On failure _archiveNeedsCreating stays true, so the next AddDocument attempts creation
        // again; the copied search files remain in the root.
        if(!SaveArchive()) return false;

        _archiveNeedsCreating = false;

        success = true;
      }
      catch(Exception e)
      {
        PluginLogger.LogUserErrorMessage("Failed to create new archive. See log file for details.");
        PluginLogger.LogException(e);
      }

      return success;
    }

    /* convert a field name to a 'valid' xml element name */
    private string CleanFieldname(string field_name)
    {
      // Spaces become underscores first; EncodeLocalName then escapes any remaining invalid
      // characters. Used for both stored and incoming names, so comparisons in ValidateFields stay
      // consistent.
      field_name = field_name.Replace(' ', '_');
      return XmlConvert.EncodeLocalName(field_name);
    }

    /* Return the length in bytes of the document as XML, including the xml preamble node */
    private long XmlBytes(XElement xml, bool include_xml_declaration = true)
    {
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Encoding = System.Text.UTF8Encoding.UTF8;
      settings.Indent = true;
      settings.CloseOutput = true;
      // Defaults to including the declaration, as for the whole skeleton in CreateArchive;
      // AddDocument passes false for a single record.
      settings.OmitXmlDeclaration = !include_xml_declaration;

      long bytes = 0;

      using(var ms = new System.IO.MemoryStream())
      {
        using(XmlWriter w = XmlWriter.Create(ms, settings))
        {
          xml.WriteTo(w);
          w.Flush();
          // Length is read inside the writer's using block, after Flush, because disposing the
          // writer with CloseOutput closes the stream and Length would then throw.
          bytes = ms.Length;
        }
      }

      return bytes;
    }

    private bool SaveArchive()
    {
      try
      {
        // Writes the current total into the settings before saving, so the file on disk carries
        // the byte count.
        _settingsNode.Element(ARCHIVE_SIZE_SETTING).SetValue(_archiveSizeInBytes);
        _indexDoc.Save(IndexPath);
        // Updated after our own save so the next ReloadArchiveIfIndexChanged does not treat this
        // write as an outside change.
        _indexModTime = new FileInfo(IndexPath).LastWriteTimeUtc;

        return true;
      }
      catch(UnauthorizedAccessException uae)
      {
        PluginLogger.LogUserErrorMessage("Could not write to the archive index file. "+
          "See log file for details.");

        PluginLogger.LogException(uae);
      }
      catch(Exception e)
      {
        PluginLogger.LogUserErrorMessage("Failed when saving the archive. "+
          "See log file for details.");

        PluginLogger.LogException(e);
      }

      return false;
    }

    /* ensure the details of the file match the fieldnames of the archive 
     * and that there is at least one field populated
     */
    private bool ValidateFields(Dictionary<string, string> fields)
    {
      // Count plus per-key membership: e.g. archive fields [A, B] and upload {A, C} pass the count
      // check but fail on C.
      if(fields.Count != _fieldNames.Count) 
      {
        PluginLogger.LogUserErrorMessage("The fields defined in the upload do not match the fields defined in the archive.");
        return false;
      }

      int populated_fields = 0;

      foreach(var field_name in fields.Keys)
      {
        if(!_fieldNames.Contains(CleanFieldname(field_name))) 
        {
          PluginLogger.LogUserErrorMessage("The fields defined in the upload do not match the fields defined in the archive.");
          return false;          
        }

        if(fields[field_name].Trim() != "") populated_fields++;
      }

      // Whitespace-only values count as empty; an upload with no populated field returns false
      // without logging a message.
      return populated_fields > 0;
    }

    /* retrieve the next available record id in the archive */
    private int GetNextRecordID()
    {
      try
      {
        // Takes the last record in document order and adds 1, e.g. last index 41 gives 42; Last()
        // on an empty data node throws InvalidOperationException, giving id 0 for the first
        // record.
        var latest = int.Parse(_dataNode.Descendants(RECORD_NODE).Last()
          .Attribute(INDEX_ATTR).Value);
        
        return (latest + 1);
      }
      catch(InvalidOperationException)
      {
        return 0;
      }
    }


    private bool SetDocumentFolderPath()
    {
      try
      {
        // Suffixed folders are used when a file-count limit is set or Documents0001 already
        // exists; otherwise the plain Documents folder.
        if(_archiveSettings.MaxFileCount > 0 || Directory.Exists(Path.Combine(ArchivePath, String.Format(DOCUMENT_FOLDER_FORMAT, 1))))
        {
          // Find the first free suffixed folder.
          var suffix = 1;
          // Finds the first suffix with no folder; with none existing this stays 1, giving
          // Documents0001, which AddDocument then creates.
          while (Directory.Exists( Path.Combine(ArchivePath, String.Format(DOCUMENT_FOLDER_FORMAT, suffix))))
          {
            suffix++;
          } 

          // If we're not on the first suffix, check the last suffix isn't maxed out.
          if (suffix > 1 && (_archiveSettings.MaxFileCount == 0 || Directory.GetFiles(Path.Combine(ArchivePath, String.Format(DOCUMENT_FOLDER_FORMAT, suffix - 1))).Length < _archiveSettings.MaxFileCount))
          {
            suffix--;
          }
          _documentFolderIndex = suffix;
        }
        else
        {
          // No limit and no Documents0001, so documents go into the plain Documents folder.
          _documentFolderIndex = 0;
        }

        PluginLogger.LogInfoNormal(String.Format("Using documents folder: {0}", DocumentFolderPath));

        return true;
      }
      catch (Exception e)
      {
        PluginLogger.LogUserErrorMessage("Could not set document folder path. Please see the log file for details.");
        PluginLogger.LogException(e);
        return false;
      }
    }
  }

  /// <summary>
  /// Thrown by Fieldnames while the archive still has no index.
  /// </summary>
  internal class ArchiveNotInitialisedException : Exception
  {
    internal ArchiveNotInitialisedException() : base("Archive not initialised") {}
  }
}
