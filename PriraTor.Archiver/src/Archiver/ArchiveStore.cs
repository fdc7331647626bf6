using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;

using PriraTor;
using PriraTor.ExtensionMethods;

namespace PriraTor.Archiver
{
    // This encapsulated every operation on a single Archive store: deleting, 
    //  or saving. The UI deals with selection and the ArchiveIndex class with the
    //  detailed index file stuctures.
    class ArchiveStore
    {
        public CydaRix.ILogger Log
        {
            set { _log = value; }
            get { return _log; }
        }

        // These documents directories are fixed under the Archive folder
        public const string DOCUMENTS_DIR = "Documents";
        public const string DELETED_DOCUMENTS_DIR = "Documents (Deleted)";
        public const string INDEX_FILE = "store.xml";           
        public const string BACKUP_INDEX_FILE = "store.xml.backup";

        private CydaRix.ILogger _log;
        private string _archive_path;
        private ArchiveIndex _archive_index;
        private bool _read_only;



        #region public functions

        // Get the root path of the archive.
        public string ArchivePath
        {
            get { return _archive_path; }
        }

        // Deleted documents folder is fixed nme under archive
        public string DeletedDocumentsPath
        {
            get { return Path.Combine(_archive_path, DELETED_DOCUMENTS_DIR); }
        }

        // Main index file is fixed name and its under the Archive folder
        public string IndexFilePath
        {
            get { return Path.Combine(_archive_path, INDEX_FILE); }
        }

        // Backed-up source index file gets an extension .backup
        public string BackupIndexFilePath
        {
            get { return Path.Combine(_archive_path, BACKUP_INDEX_FILE); }
        }

        public List<string> FieldNames(bool xml_tag_format)
        {
            if (_archive_index != null)
                return _archive_index.FieldNames(xml_tag_format);
            
            // else...
            return new List<string>();
        }

        public bool ReadOnly
        {
            get { return _read_only; }
        }

        public IEnumerable<ArchiveRecord> Records()
        {
            foreach (XmlNode n in _archive_index.RecordNodes)
                yield return new ArchiveRecord(n);
        }

        #endregion public methods



        #region private functions

        // constructor - pass in the root path to the store where we will work
        public ArchiveStore(string archive_path, bool is_new_archive = false)
        {
            // A path that fails the check still gives an object, but with a null archive path;
            // only the message box reports it, so callers should test IsValidArchivePath first.
            if (IsValidArchivePath(archive_path, is_new_archive))
                _archive_path = archive_path;
            else
                System.Windows.Forms.MessageBox.Show(String.Format("ERROR: '{0}' is not a valid archive.", archive_path), "Archive error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        // Expects new_archive_path to not exist
        public bool CreateEmptyCopyAt(string new_archive_path, out ArchiveStore created_archive)
        {
            bool ok = false;
            created_archive = null;

            try
            {
                // CreateDirectory doesn't overwrite what is already there.
                DirectoryInfo di = Directory.CreateDirectory(new_archive_path);
                // IsEmpty rejects a folder that already held files, so an export never mixes with
                // an existing archive.
                if (Directory.Exists(new_archive_path) && di.IsEmpty())
                {
                    // Non-archive files go first because the filter leaves out the documents
                    // folders, the index, its backup and the usage and log files; the new index is
                    // written separately below.
                    ok = CopyNonArchiveFiles(new_archive_path);

                    if (ok)
                    {
                        // add xml index file to the new store
                        Directory.CreateDirectory(Path.Combine(new_archive_path, DOCUMENTS_DIR));
                        // Passing true skips the index file check, since store.xml is only written
                        // by InitIndexFile on the next line.
                        created_archive = new ArchiveStore(new_archive_path, true);
                        created_archive.Log = _log;
                        // Settings are copied only once the index exists.
                        if (created_archive.InitIndexFile(this.FieldNames(true)))
                            ok = created_archive.CopySettingsFrom(_archive_index.SettingsNode);
                        else
                            ok = false;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(String.Format("The directory '{0}' is not empty or could not be created.", new_archive_path), "Error creating archive",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception e)
            {
                ok = false;
                System.Windows.Forms.MessageBox.Show(String.Format("Error creating archive:\r\n{0}\r\n{1}", e.GetType().ToString(), e.Message), "Error creating archive",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            
            return ok;
        }

        private bool CopySettingsFrom(XmlNode settings_node)
        {
            bool ok = false;

            if (settings_node != null)
            {
                try
                {
                    foreach (XmlNode n in settings_node.ChildNodes)
                    {
                        // The disc path setting takes the new archive's own path instead of the
                        // source's value; every other setting is copied as it is.
                        if (n.LocalName == "EzeArchiveDiscPath")
                            _archive_index.AppendSetting("EzeArchiveDiscPath", this.ArchivePath);
                        else
                            _archive_index.AppendSetting(n.LocalName, n.InnerText);
                    }

                    ok = true;
                }
                catch (Exception e)
                {
                    CommonFunctions.DebugMessage(_log, String.Format("ERROR: CopySettingsFrom failed - {0}", e.Message), CydaRix.MessageSeverity.ErrorSevere);
                }
            }
            else
                ok = true; // no settings, so nothing to do

            return ok;
        }

        private bool CopyNonArchiveFiles(string target_archive_path)
        {
            bool ok = false;

            try
            {
                var source_di = new DirectoryInfo(this.ArchivePath);

                var target_di = new DirectoryInfo(target_archive_path);

                source_di.CopyRecursively(target_di, ArchiveCopyFilter);

                ok = true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(String.Format("Error copying setup files into new archive:\r\n{0}\r\n{1}", e.GetType().ToString(), e.Message),
                    "Error setting up archive",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return ok;
        }

        private static bool ArchiveCopyFilter(string filename, bool is_directory)
        {
            bool copy_file = true;
            try
            {
                if (is_directory)
                {
                    // Any folder whose name starts with "Documents" is skipped, which covers
                    // "Documents", "Documents0001" and "Documents (Deleted)" alike.
                    if (filename.SubstringEx(0, ArchiveStore.DOCUMENTS_DIR.Length) == ArchiveStore.DOCUMENTS_DIR)
                        copy_file = false;
                }
                else
                {
                    switch (filename)
                    {
                        // The index and its backup are left out here because CreateEmptyCopyAt
                        // writes a fresh index of its own.
                        case ArchiveStore.INDEX_FILE: // when copying the index file we do a separate copy
                        case ArchiveStore.BACKUP_INDEX_FILE:
                        case "Volume_Disk_Usage.cfg":
                        case "ArchiveManager.log":
                            copy_file = false;
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // After a filter error copy_file is still true, so the item is copied anyway.
                System.Windows.Forms.MessageBox.Show(String.Format("{0}\r\n{1}\r\n{2}", e.GetType().ToString(), e.Message, filename), "ArchiveCopyFilter error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            return copy_file;
        }

        // Open the archive, either read-only or with write access.
        public bool Open(bool read_only)
        {
            _read_only = read_only;

            // If we are not in read_only mode then we try to copy the index file and create the deleted docs folder.
            // If both of these do not succeed, then we just treat the archive as read-only because we need these things.
            if (!read_only)
            {
                // CopyIndexFile runs first; if it fails, the short-circuit means the deleted
                // documents folder is never made. Both refuse to overwrite what an earlier session
                // left, and in that case the store opens read-only so that neither is disturbed.
                if (!CopyIndexFile() || !CreateDeletedDocsDir())
                {
                    // Revert and CleanUp both depend on the backup and the deleted folder, so
                    // write mode needs both of them.
                    _read_only = true; // could not open both files, cannot proceed in write enabled mode
                    CommonFunctions.DebugMessage(_log, "Warning: This archive seems to be read-only, opening in read-only mode.", CydaRix.MessageSeverity.WarnNormal);
                }
            }

            // Now we can proceed to open the archive "normally" and load the index file.
            if (LoadIndexFile())
            {
                CommonFunctions.DebugMessage(_log, "Archive opened successfully.", CydaRix.MessageSeverity.InfoNormal);
                return true;
            }
            // else...
            CommonFunctions.DebugMessage(_log, "ERROR: Archive opening failed.", CydaRix.MessageSeverity.WarnSevere);
            return false;
        }

        // Update the record with the specified id on the specified field name to the supplied value
        public bool UpdateRecord(int record_id, string field_name, string new_value)
        {
            bool ok = _archive_index.UpdateRecord(record_id, field_name, new_value);
            if (ok)
                CommonFunctions.DebugMessage(_log, String.Format("Updating record {0} '{1}' to '{2}'", record_id, field_name, new_value), CydaRix.MessageSeverity.InfoNormal);
            else
                CommonFunctions.DebugMessage(_log, String.Format("ERROR: Failed to update record {0} '{1}' to '{2}'", record_id, field_name, new_value), CydaRix.MessageSeverity.ErrorSevere);
            return ok;
        }


        // Remove the record with the specified id from the index; DeleteDocument moves its documents
        public bool DeleteRecord(int record_id)
        {
            bool ok = _archive_index.RemoveRecord(record_id);
            if (!ok)
                CommonFunctions.DebugMessage(_log, String.Format("ERROR: Failed to delete record {0}", record_id), CydaRix.MessageSeverity.ErrorSevere);
            return ok;
        }


        // Undo any changes made, restore the store.xml file to the state when we started, revert files that were deleted.
        public bool Revert()
        {
            // Read-only opens make no backup or deleted folder, so there is nothing to restore.
            if (_read_only)
            {
                CommonFunctions.DebugMessage(_log, "No revert needed as running read-only.", CydaRix.MessageSeverity.InfoNormal);
                return true;
            }

            bool ok = false;
            try
            {
                string target_path;
                // Each subfolder mirrors the name of the documents folder its files came from, as
                // DeleteDocument builds it, so the name alone leads back to the source folder.
                foreach (string sub_dir_path in Directory.GetDirectories(this.DeletedDocumentsPath)) // the sub-dirs are the images we deleted
                {
                    // The docments are deleted into a temporary folder 'Deleted Documents' which
                    //  is under the root archive folder. The sub-dirs are the individual images.
                    // This operation moves them back to original location.
                    target_path = Path.Combine(_archive_path, Path.GetFileName(sub_dir_path));
                    foreach (string file_path in Directory.GetFiles(sub_dir_path))
                    {
                        File.Move(file_path, Path.Combine(target_path, Path.GetFileName(file_path)));
                        CommonFunctions.DebugMessage(_log, String.Format("Reverted file {0}\\{1}", Path.GetFileName(sub_dir_path), Path.GetFileName(file_path)), CydaRix.MessageSeverity.InfoDetail);
                    }
                    // Folders are removed only after all their files are moved back; a failed move
                    // throws before this, so undone files stay where they are.
                    Directory.Delete(sub_dir_path, true);
                }

                // Need to remove the now empty directory.
                Directory.Delete(this.DeletedDocumentsPath, true);

                // Copy the backed-up version of store.xml (the original)
                //  over the working store.xml thus reverting the archive
                //  xml index to the state at the time the archive was originally
                //  loaded.
                File.Delete(this.IndexFilePath);

                // backed-up store index file becomes store index file
                File.Move(BackupIndexFilePath, this.IndexFilePath);

                CommonFunctions.DebugMessage(_log, "Revert succeeded", CydaRix.MessageSeverity.InfoDetail);
                ok = true;
            }
            catch (Exception e)
            {
                CommonFunctions.DebugMessage(_log, String.Format("ERROR: Revert failed. {0} {1}", e.GetType().ToString(), e.Message), CydaRix.MessageSeverity.WarnSevere);
            }

            return ok;
        }

        // Save the archive store.xml index file
        public bool SaveIndex()
        {
            try
            {
                // Saves to the index's own path, while Save builds the path from the archive root;
                // both lead to store.xml under the root.
                _archive_index.Save(_archive_index.IndexFilePath);
                return true;
            }
            catch (Exception e)
            {
                CommonFunctions.DebugMessage(_log, "ERROR: ArchiveStore.SaveIndex " + e.Message, CydaRix.MessageSeverity.ErrorSevere);
                return false;
            }
        }

        // Save the archive store.xml index file
        public bool Save()
        {
            try
            {
                _archive_index.Save(Path.Combine(_archive_path,INDEX_FILE));
                return true;
            }
            catch (Exception e)
            {
                CommonFunctions.DebugMessage(_log, "Error saving archive: " + e.Message, CydaRix.MessageSeverity.ErrorSevere);
                return false;
            }
        }

        // Cleanup the archive after a succesful save, remove the backup index and the
        //  deleted documents.
        public bool CleanUp()
        {
            bool ok = false;

            // Remove the 'Deleted Documents' folder - this is in the main archive folder
            // Note: This step is extra concerning - but needs to be done. Sometimes
            //  a DirectoryNotEmptyException is thrown and I don't know why.
            //  Hence the extra code. But reguardless, we need to ignore any exception,
            //  even though we may leave some junk folders behind.
            try { Directory.Delete(this.DeletedDocumentsPath, true); }
            catch (Exception e)
            {
                CommonFunctions.DebugMessage(_log, String.Format("Error removing deleted docs directory (this happens sometimes): {0}", e.Message), CydaRix.MessageSeverity.WarnSevere);
            }

            try
            {
                // Remove the backup index file
                File.Delete(this.BackupIndexFilePath);
                CommonFunctions.DebugMessage(_log, "Archive cleanup succeeded", CydaRix.MessageSeverity.InfoDetail);
                ok = true;
            }
            catch (Exception e)
            {
                CommonFunctions.DebugMessage(_log, String.Format("Cleanup operation failed: {0}", e.Message), CydaRix.MessageSeverity.WarnSevere);
            }
            return ok;
        }

        // Check archive structure
        public bool CheckStructure()
        {

            CommonFunctions.DebugMessage(_log, "Checking archive structure...", CydaRix.MessageSeverity.InfoDetail);

            bool structure_ok = true;

            // unique field names
            if (_archive_index.CheckUniqueFieldNames())
                CommonFunctions.DebugMessage(_log, "All fields have unique names.", CydaRix.MessageSeverity.InfoDetail);
            else
            {
                CommonFunctions.DebugMessage(_log, "ERROR: Duplicate names found in archive index.", CydaRix.MessageSeverity.WarnSevere);
                structure_ok = false;
            }

            // unique field ID's
            if (_archive_index.CheckUniqueFieldIDs())
                CommonFunctions.DebugMessage(_log, "All fields have unique ID's.", CydaRix.MessageSeverity.InfoDetail);
            else
            {
                CommonFunctions.DebugMessage(_log, "ERROR: Some fields have duplicate ID.", CydaRix.MessageSeverity.WarnSevere);
                structure_ok = false;
            }

            // unique record ID's
            if (_archive_index.CheckUniqueRecordIDs())
                CommonFunctions.DebugMessage(_log, "All records have unique ID's.", CydaRix.MessageSeverity.InfoDetail);
            else
            {
                CommonFunctions.DebugMessage(_log, "ERROR: Some records have duplicate ID.", CydaRix.MessageSeverity.WarnSevere);
                structure_ok = false;
            }

            
            // structure
            if (_archive_index.CheckRecords())
                CommonFunctions.DebugMessage(_log, "All records and documents are well-formed.", CydaRix.MessageSeverity.InfoDetail);
            else
                structure_ok = false;

            return structure_ok;
        }


        public static bool IsValidArchivePath(string archive_path, bool is_new_archive = false)
        {
            // Correct paths like E: to e:\
            archive_path = CorrectDrivePath(archive_path);
            bool ok = Directory.Exists(archive_path)
                && (Directory.Exists(Path.Combine(archive_path, DOCUMENTS_DIR)) 
                    || Directory.Exists(Path.Combine(archive_path, "Documents0001")));
            if (!is_new_archive)
                ok &= File.Exists(Path.Combine(archive_path, INDEX_FILE));
            return ok;
        }

        public static string CorrectDrivePath(string path)
        {
            // A bare drive such as "E:" becomes the root "E:\"; in Windows, "E:" alone means the
            // drive's current folder.
            if (path.Length == 2 && path[1] == ':')
                path = Directory.GetDirectoryRoot(path);
            return path;
        }

        // Get the full path for the document file on disk
        public string GetAbsoluteDocumentPath(string document_path)
        {
            // Index paths use forward slashes; for example "Documents0001/a.tif" becomes
            // "Documents0001\a.tif" under the root.
            string abs_path = document_path.Replace('/', '\\');
            return Path.Combine(_archive_path, abs_path);
        }

        public bool AppendRecord(XmlNode record_node)
        {
            return _archive_index.AppendRecord(record_node);
        }

        public bool CopyRecordFrom(ArchiveRecord record)
        {
            // The node comes from another document and has to be imported into this index's
            // XmlDocument before it can be appended.
            return _archive_index.AppendRecord(_archive_index.ImportNode(record.Node, deep: true));
        }

        // Move the specified document from its currnet location to the 'Deleted' folder - which
        //  is in the main archive folder.
        // We don't just remove the document outright because we may need to undo some or all of the
        //  deletions in the future.
        // Note that if there are multiple documents but the name is the same with diferent
        //  extensions, then those are also moved.
        public bool DeleteDocument(string document_path)
        {
            bool ok = false;

            document_path = GetAbsoluteDocumentPath(document_path);

            // add a wildcard extension to the filename so that all the extensions get removed
            //  this ability is used when we delete multiple copies of the same document.
            var f = Path.GetFileNameWithoutExtension(document_path) + ".*";
            var target_path = Path.Combine(this.DeletedDocumentsPath,
                Path.GetFileName(Path.GetDirectoryName(document_path)));

            try
            {
                // The file list is taken before the target folder is made; a missing source folder
                // throws and leaves nothing created.
                string[] files = Directory.GetFiles(Path.GetDirectoryName(document_path), f);
                Directory.CreateDirectory(target_path);                    
                foreach (string file in files)
                {
                    File.Move(file, Path.Combine(target_path, Path.GetFileName(file)));
                    CommonFunctions.DebugMessage(_log, String.Format("DeleteDocument: Moved {0} to {1}", Path.GetFileName(file), target_path), CydaRix.MessageSeverity.InfoNormal);
                }
                ok = true;
            }
            catch (Exception e)
            {
                CommonFunctions.DebugMessage(_log, String.Format("DeleteDocument: {0} {1}", e.GetType(), e.Message), CydaRix.MessageSeverity.WarnSevere);
            }
            return ok;
        }



        private bool CopyIndexFile()
        {
            string src_path = Path.Combine(_archive_path, INDEX_FILE);
            string target_path = Path.Combine(_archive_path, BACKUP_INDEX_FILE);

            if (File.Exists(target_path))
            {
                CommonFunctions.DebugMessage(_log, "ERROR: Backup index file already exists.", CydaRix.MessageSeverity.WarnSevere);
                return false;
            }

            // The Exists test above and the no-overwrite flag both keep an earlier session's
            // original backup intact.
            try { File.Copy(src_path, target_path, false); } // false == dont allow overwrite, we don't want to overwrite the backup file
            catch (Exception e)
            {
                CommonFunctions.DebugMessage(_log, "ERROR: " + e.GetType().ToString() + ": " + e.Message, CydaRix.MessageSeverity.WarnSevere);
                return false;
            }

            CommonFunctions.DebugMessage(_log, "Backed up index file.", CydaRix.MessageSeverity.InfoNormal);
            return File.Exists(target_path);
        }

        private bool CreateDeletedDocsDir()
        {
            string target_path = Path.Combine(_archive_path, DELETED_DOCUMENTS_DIR);

            if (Directory.Exists(target_path))
            {
                CommonFunctions.DebugMessage(_log, "ERROR: Deleted documents folder already exists.", CydaRix.MessageSeverity.WarnSevere);
                return false;
            }

            // Create the folder for storage of deleted documents under archive
            try { Directory.CreateDirectory(target_path); }
            catch (Exception e)
            {
                CommonFunctions.DebugMessage(_log, "ERROR: " + e.GetType().ToString() + ": " + e.Message, CydaRix.MessageSeverity.WarnSevere);
                return false;
            }

            CommonFunctions.DebugMessage(_log, "Created temporary directory to hold deleted documents", CydaRix.MessageSeverity.InfoNormal);
            return Directory.Exists(target_path);
        }

        // Load the XML index file into the _archive_index data structure
        private bool LoadIndexFile()
        {
            try
            {
                // Only XmlException is caught; other load errors such as a missing file go on to
                // the caller.
                _archive_index = new ArchiveIndex(_archive_path);
                _archive_index.Load(Path.Combine(_archive_path, INDEX_FILE));
                _archive_index.Log = _log;
            }
            catch (XmlException e)
            {
                CommonFunctions.DebugMessage(_log, "ERROR: Loading index failed, " + e.Message, CydaRix.MessageSeverity.WarnSevere);
                return false;
            }

            CommonFunctions.DebugMessage(_log, "Index file loaded successfully.", CydaRix.MessageSeverity.InfoNormal);
            return true;
        }

        private bool InitIndexFile(List<string> fieldnames)
        {
            _archive_index = new ArchiveIndex(_archive_path);
            return _archive_index.InitIndexFile(fieldnames);
        }

        // Copy the records with the given ID's from the current archive to another archive instance.
        //  Each record that contains documents (files) also copies those files to the destination
        //  with the same names.
        //
        // Record documents are copied and not moved - caller is responsible for ensuring consisency between
        //  the two archives otherwise.
        internal bool CopyRecordsTo(ArchiveStore new_archive, IEnumerable<int> record_ids, StatusUpdateDelegate update_status)
        {
            bool everything_ok = true;
            ArchiveRecord source_rec;
            bool copied_record;
            IEnumerable<FileInfo> record_docs;
            int number_exported = 0;

            // record_ids may be enumerated twice, here and by the loop, so a lazy sequence is
            // evaluated twice.
            update_status(String.Format("Exporting {0} records", record_ids.Count()));
            foreach (int idx in record_ids)
            {
                source_rec = _archive_index.RecordWithID(idx);
                if (source_rec != null)
                {
                    copied_record = new_archive.CopyRecordFrom(source_rec);
                    if (copied_record)
                    {
                        record_docs = source_rec.Documents(this.ArchivePath); 
                        if (record_docs.Count() > 0)
                        {
                            foreach (var file in record_docs)
                            {
                                // every file is located one folder down from archive, i.e. into
                                //  an archive - under a Documents0001 or whatever folder. So we need to make
                                //  the same directory structure in the destination one - very imoprtant.

                                string sub_folder_name = Path.GetFileName(Path.GetDirectoryName(file.FullName)); // name of the immediate parent folder of this file

                                // contruct the destination path.
                                string destination_path = Path.Combine(new_archive.ArchivePath, sub_folder_name, file.Name);

                                // Now we copy the document to the new archive.
                                try
                                {
                                    if (!Directory.Exists(Path.GetDirectoryName(destination_path)))
                                    {
                                        Directory.CreateDirectory(Path.GetDirectoryName(destination_path));
                                        CommonFunctions.DebugMessage(_log, String.Format("Created document directory '{0}'", Path.GetDirectoryName(destination_path)), CydaRix.MessageSeverity.InfoNormal);
                                    }
                                    // No overwrite, so a file copied twice raises an error and
                                    // marks the export as not fully correct.
                                    File.Copy(file.FullName, destination_path, false);
                                }
                                catch (Exception e)
                                {
                                    everything_ok = false;
                                    CommonFunctions.DebugMessage(_log, String.Format("ERROR: Failed copying '{0}' for record {1}: {2}", file.Name, idx, e.Message),
                                        CydaRix.MessageSeverity.ErrorSevere);
                                }
                            }
                        }
                        else // record has no documents, this could just be a note added to an image or something 
                    	    CommonFunctions.DebugMessage(_log, String.Format("WARNING: There are no archive documents for record {0}", idx), CydaRix.MessageSeverity.WarnSevere);

                        // The increment comes before the plural test, because arguments are
                        // evaluated left to right: 1 gives "record" and 2 gives "records".
                        update_status(String.Format("Exported {0} record{1}", ++number_exported, number_exported == 1 ? "" : "s"));
                        CommonFunctions.DebugMessage(_log, String.Format("Exported record with index {0}", idx), CydaRix.MessageSeverity.InfoNormal);
                    }
                    else
                    {
                        everything_ok = false;
                        CommonFunctions.DebugMessage(_log, String.Format("ERROR: Failed copying the source record with index {0}", idx), CydaRix.MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    everything_ok = false;
                    CommonFunctions.DebugMessage(_log, String.Format("ERROR: Could not get source record with index {0}", idx), CydaRix.MessageSeverity.ErrorSevere);
                }
            }

            // Save the copied records to file
            update_status("Saving the new archive");
            // The save result is ignored; the return value reports only record and file copy
            // failures.
            new_archive.Save();
            update_status("Finished");
            return everything_ok;
        }
        #endregion private methods
    }
}
