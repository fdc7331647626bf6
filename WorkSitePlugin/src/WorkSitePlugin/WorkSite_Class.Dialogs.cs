/*
 * Drives three user steps on top of WorkSite_Class: pick a document in the browse window and copy
 * it locally, pick a folder and file a new document there, or file a new version of a known
 * document. Both filing steps build settings through NewOutputSettings and hand them to
 * UploadDocument, which does all checkout, attribute and check-in work.
 */
using System;
using System.IO;

using IManage;

namespace WorkSitePlugin
{
    /// <summary>
    /// The import and output steps: the user picks the document or folder in the WorkSite browse window
    /// (BrowseFolders), and the filing itself goes through UploadDocument. Each returns 1 when done, 0 when
    /// the user cancelled and -1 on failure.
    /// </summary>
    partial class WorkSite_Class
    {
        internal int OpenFileUsingDialog(int window_handle, string import_folder, ref string returned_document_path, ref string document_id)
        {
            string object_id;
            // BrowseFolders also returns false when it fails, so an error there is reported here
            // as 0, the same as a cancel.
            if (this.BrowseFolders(new BrowseObjectType[] { BrowseObjectType.File }, "", out object_id) == false)
                return 0;

            try
            {
                IManDocument document = (IManDocument)this.GetObjectByID(object_id);
                // The copy is named from the number and version, so document 1234 version 2 gives
                // a name starting 1234_2. in the import folder.
                string path = Path.Combine(import_folder, document.Number + "_" + document.Version + "." + document.Extension);
                PriraTor.Plugins.Common.PluginLogger.LogInfoNormal("Copying document {0} to {1}", document.ObjectID, path);
                document.GetCopy(path, imGetCopyOptions.imNativeFormat);

                returned_document_path = path;
                document_id = document.ObjectID;
                return 1;
            }
            catch (Exception e)
            {
                PriraTor.Plugins.Common.PluginLogger.LogException(e);
                PriraTor.Plugins.Common.PluginLogger.LogUserErrorMessage(e.Message);
                return -1;
            }
        }

        internal int SaveFileUsingDialog(int window_handle, string document_path, ref int document_id)
        {
            string folder_id;
            if (this.BrowseFolders(new BrowseObjectType[] { BrowseObjectType.Folder }, "", out folder_id) == false)
                return 0;

            // If the returned id is not all digits, UploadDocument's FolderByID branch resolves it
            // as a moniker and takes the database from that folder.
            UploadDocumentSettings settings = this.NewOutputSettings(ParentSelectionMode.FolderByID, folder_id);
            // The description is the file name without folder or extension, so C:\out\Report.docx
            // gives Report.
            settings.SystemAttributes.Description = Path.GetFileNameWithoutExtension(document_path);
            return this.UploadDocument(document_path, settings, ref document_id) ? 1 : -1;
        }

        internal int NewVersionUsingDialog(int window_handle, string document_path, string previous_document_id, ref int document_id)
        {
            DocumentInfo_Class info = this.GetDocumentInfo(previous_document_id);
            if (info == null)
                return -1;

            // "number," files the new version on the latest version of the document.
            UploadDocumentSettings settings = this.NewOutputSettings(ParentSelectionMode.DocumentNewVersion, info.Number + ",");
            // The version is filed in the previous document's database, not the connection's
            // default database.
            settings.Database = info.Database;
            return this.UploadDocument(document_path, settings, ref document_id) ? 1 : -1;
        }

        /// <summary>
        /// CustomAttributes and AdditionalProperties stay unset, so UploadDocument skips those
        /// steps for settings built here.
        /// </summary>
        private UploadDocumentSettings NewOutputSettings(ParentSelectionMode parent_mode, string parent_value)
        {
            return new UploadDocumentSettings
            {
                Database = this.ConnectionParams.Database,
                ParentMode = parent_mode,
                ParentValue = parent_value,
                SystemAttributes = new DocumentSystemAttributes(),
                SecuritySettings = new DocumentSecuritySettings(),
            };
        }
    }
}
