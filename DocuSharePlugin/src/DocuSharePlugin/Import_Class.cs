using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using System;
using System.Windows.Forms;

namespace DocuSharePlugin
{
    internal class Import_Class : IImport
    {
        #region fields
        /// <summary>
        /// Importer connection instance
        /// </summary>
        readonly Connection _connection;

        /// <summary>
        /// Allowed file types for import
        /// </summary>
        static readonly string[] IMPORT_FILE_TYPES = new[] { "bmp", "gif", "jpg", "jp2", "tif", "tiff", "pdf", "png" };
        #endregion

        #region Constructor
        internal Import_Class(Connection connection)
        {
            _connection = connection;
        }
        #endregion

        #region ImportDocument
        /// <summary>
        /// Import a document from DocuShare
        /// </summary>
        /// <param name="import_folder">
        /// The folder to import to
        /// </param>
        /// <param name="import_parameters">
        /// Import parameters as defined in <see cref="ImportParameters"/>
        /// </param>
        /// <param name="returned_document_path">
        /// Output the document path from teh DocuShare server
        /// </param>
        /// <returns>
        /// Function ImportDocument must return:
        /// -1 if the import step failed
        ///  0 if no document was imported
        ///  1 if the import succeeded
        ///  2 if a connection is required
        /// </returns>
        public int ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters,
           ref string returned_document_path)
        {
            // Returning 2 asks the host to connect first; nothing is reset or shown in that case.
            if (!_connection.IsConnected)
            {
                _connection.PluginLogger.LogInfoDetail("Requesting connection");
                return 2;
            }

            // Default return value (cancelled)
            var retValue = 0;
            // Cleared before any work so that a failed or cancelled import never leaves the
            // previous item's reference behind.
            _connection.LastDocumentHandle = "";

            try
            {
                DocuShare.DSItemInfo importedFileInfo = null;
                var fileSelectedOkay = false;

                // The form is disposed once the selection has been read, before the download
                // starts.
                using (var browse_form = new BrowseCollections_Form(_connection.PluginSettings, _connection.PluginLogger))
                {
                    var browse_params = new BrowseCollectionsParams()
                    {
                        FormCaption = "Select DocuShare File to Import",
                        CanCreateCollections = false,
                        CanSelectCollections = false,
                        CanSelectFiles = true,
                        AllowedFileTypes = IMPORT_FILE_TYPES,
                        SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly
                    };

                    _connection.PluginLogger.LogInfoDetail("Showing BrowseCollections_Form");

                    // Display the select file form
                    var formResult = browse_form.ShowDialog(SettingStores.PluginJob, _connection.DocuShare, browse_params);

                    // Was a file selected?
                    if (formResult == DialogResult.OK)
                    {
                        // SelectedItem is read inside the using block because the form is gone
                        // after it.
                        importedFileInfo = browse_form.SelectedItem;
                        fileSelectedOkay = true;
                    }
                }

                // Download the file from DocuShare to
                if (fileSelectedOkay)
                {
                    _connection.PluginLogger.LogInfoNormal($"Downloaded file from DocuShare: {importedFileInfo.Handle}");

                    // Download the file
                    fileSelectedOkay = _connection.DocuShare.DownloadFile(importedFileInfo.Handle, import_folder, out returned_document_path);
                    
                    // Process the result
                    if (fileSelectedOkay)
                    {
                        _connection.PluginLogger.LogInfoNormal($"File download okay");
                        // Records the long-format reference with "-rf", e.g. "Report -rf
                        // Document-1234", and only after a successful download.
                        _connection.LastDocumentHandle = importedFileInfo.GetHandleString("-rf", false);
                        retValue = 1;
                    }
                    else
                    {
                        _connection.PluginLogger.LogUserErrorMessage("Download file from DocuShare server failed");
                        // A failed download returns -1; the dialog being closed without OK keeps
                        // the default 0.
                        retValue = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the dialog, is logged and shown to the user,
                // and the import reports -1 rather than letting the exception reach the host.
                _connection.PluginLogger.LogWarnSevere($"ImportDocument Ex: {ex.Message}");
                _connection.PluginLogger.LogUserErrorMessage($"Import document failed - {ex.Message}");
                retValue = -1;
            }

            return retValue;
        }
        #endregion

        /// <summary>
        /// No implementation required
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
        {
            // Returns 0 because this importer exposes no custom parameters to edit.
            return 0;
        }

        public UserConfigurableParameter[] ImportParameters
        {
            get
            {
                // Null tells the host this importer has no configurable parameters.
                return null;
            }
        }
    }
}
