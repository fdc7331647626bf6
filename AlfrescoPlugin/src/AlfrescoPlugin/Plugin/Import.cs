/*
 * Implements the host's import step. After checking the connection flag, it shows the browse
 * dialog and builds a local path from the chosen node's name inside the host's import folder. When
 * that name has no extension, it adds one from the Windows registry's MIME database. It then
 * checks the node out from the first repository to that path. The result is reported as a host
 * constant, and a cancelled dialog is reported differently from a failure.
 */
using System;
using System.IO;
using PriraTor.Interfaces;

namespace AlfrescoPlugin.Plugin
{
    internal class Import : IImport
    {
        private Connection _connection;

        internal Import(Connection connection)
        {
            this._connection = connection;
        }

        public int EditCustomParameter(string parameter_id, 
                                        ref UserConfigurableParameter[] import_parameters, 
                                        ref String value_out)
        {
            return 0;
        }

        public int ImportDocument(String import_folder, 
                                    ref UserConfigurableParameter[] import_parameters, 
                                    ref String returned_document_path)
        {
            // Nothing is shown when Connect has not succeeded.
            if (!_connection.IsConnected)
            {
                return Constants.IMPORT_CONNECTION_ERROR; // Some kind of connection error
            }

            try
            {
                // The browse form is disposed by the using block here.
                using (Forms.BrowseFolders_Form browseForm = new Forms.BrowseFolders_Form(
                    _connection.PluginLogger,
                    _connection.AlfrescoProxy,
                    false,
                    true))
                {
                    // Same flags that Upload passes when browsing for a Parent Document.
                    if (browseForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Alfresco.NodeInfo item = browseForm.SelectedItem;
                        Alfresco.NodeInfo parentItem = browseForm.ParentItem;

                        // get the repo id
                        String[] repositories = _connection.AlfrescoProxy.GetRepositoryIds();

                        // An empty repository list makes this index throw, and the catch below
                        // turns that into IMPORT_ERROR.
                        String repositoryId = repositories[0]; // takes first repo

                        // Set the local filename
                        returned_document_path = Path.Combine(import_folder, item.Name);

                        // Set file extension from mimeType if we don't have one
                        if (!Path.HasExtension(returned_document_path))
                        {
                            _connection.PluginLogger.LogPluginMessage(
                                "Resolving file extension using mime: " + item.MimeType,
                                PluginDebugLevel.Debug_2);
                            
                            // For example, if the registry maps the node's MIME type to ".txt", a
                            // node named "notes" is written as "notes.txt" in the import folder.
                            String extension = GetExtensionForMimeType(item.MimeType);
                            returned_document_path = Path.ChangeExtension(returned_document_path, extension);
                        }

                        // Download the file
                        String filenameObjId = item.ObjectId;
                        // The id is passed by ref, so the connector may replace it; the value it
                        // leaves is not read again here.
                        _connection.AlfrescoProxy.CheckoutDocument(
                            repositoryId,
                            ref filenameObjId,
                            returned_document_path
                        );

                        _connection.PluginLogger.LogPluginMessage("Successfully checked out document",
                            PluginDebugLevel.Debug_2);

                        return Constants.IMPORT_OK;
                    }
                    // Note - cancel returns illegal
                }
                return Constants.IMPORT_ILLEGAL;
            }
            catch (Exception ex)
            {
                // Any failure from the dialog, the repository calls or the path methods is logged
                // to both the plugin log and the user, and the host gets IMPORT_ERROR.
                _connection.PluginLogger.LogPluginMessage(ex.Message, PluginDebugLevel.Min_1);
                _connection.PluginLogger.LogUserErrorMessage(ex.Message);
                return Constants.IMPORT_ERROR;
            }
        }

        /// <summary>
        /// Attempts to get the file extension for the mime type from the registry
        /// </summary>
        /// <param name="mime_type">The mime type to e.g. text/plain</param>
        /// <returns></returns>
        private static string GetExtensionForMimeType(string mime_type)
        {
            Microsoft.Win32.RegistryKey key;

            // Opens HKEY_CLASSES_ROOT\MIME\Database\Content Type\<mime> read-only. A missing key
            // or a missing Extension value yields an empty string.
            key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"MIME\Database\Content Type\" + mime_type, false);

            object value = null;
            if (key != null)
            {
                try
                {
                    value = key.GetValue("Extension", null);
                }
                finally
                {
                    // Closing in finally releases the key even if GetValue throws.
                    key.Close();
                }
            }

            String retVal = value != null ? value.ToString() : String.Empty;

            return retVal;
        }

        /// <summary>
        /// This import offers no parameters to the host.
        /// </summary>
        public PriraTor.Interfaces.UserConfigurableParameter[] ImportParameters { get { return null; } }

    }
}
