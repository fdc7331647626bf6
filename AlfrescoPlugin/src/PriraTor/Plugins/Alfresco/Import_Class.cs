using System;
using System.IO;
using System.Windows.Forms;

using PriraTor.Interfaces;
using Alfresco.Interfaces;

namespace PriraTor.Plugins.Alfresco
{
    class Import_Class : IImport
    {
        // private members
        private Connection_Class _connection = null;

        internal Import_Class(Connection_Class connection)
        {
            this._connection = connection;
        }

        /// <summary>
        /// This method is not supported as we have no custom parmeters
        /// </summary>
        /// <param name="parameter_id"></param>
        /// <param name="import_parameters"></param>
        /// <param name="value_out"></param>
        /// <returns></returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
        {
            return (int)ReturnCode.Failed;
        }


        /// <summary>
        /// Import the selected document into the supplied import folder
        /// </summary>
        /// <param name="import_folder"></param>
        /// <param name="import_parameters"></param>
        /// <param name="returned_document_path"></param>
        /// <returns></returns>
        public int ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path)
        {
            if (!this._connection.IsConnected)
                return (int)ReturnCode.NoConnection;

            int ret = (int)ReturnCode.Failed;

            // show the user a dialog to allow them to select a file to import (just use the Browse Form as it supports file browsing as well
            using (BrowseFolders_Form formDoc = new BrowseFolders_Form(this._connection.PluginLogger, this._connection.AlfrescoProxy, false, true))
            {
                DialogResult res = formDoc.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // get the selected item
                    NodeInfo_Class selectedDocument = formDoc.SelectedItem;
                    // we also want to record the parent as this is where we will import to (since we can't overwrite an existing document, only a new version of it)
                    NodeInfo_Class parentLocation = formDoc.ParentItem;

                    // record this document (need to combine the import folder with the document name)
                    string documentPath = Path.Combine(import_folder, selectedDocument.Name);
                    if (!IsInsideFolder(import_folder, documentPath))
                    {
                        this._connection.PluginLogger.LogPluginMessage("ImportDocument: document name does not resolve to a file in the import folder: " + selectedDocument.Name, PluginDebugLevel.Minimal);
                        this._connection.PluginLogger.LogUserErrorMessage("Unable to import document! The document name is not a valid file name.");
                        return (int)ReturnCode.UnableToReturnNewDocument;
                    }
                    returned_document_path = documentPath;
                    // go ahead & checkout this document
                    bool checkedOut = this._connection.AlfrescoProxy.CheckoutDocument(selectedDocument, parentLocation, returned_document_path);
                    if (checkedOut)
                    {
                        this._connection.PluginLogger.LogPluginMessage("Successfully checked out document", PluginDebugLevel.Extended);
                        ret = (int)ReturnCode.Successful;
                    }
                    else
                    {
                        this._connection.PluginLogger.LogPluginMessage("ImportDocument: " + this._connection.AlfrescoProxy.LastErrorMessage, PluginDebugLevel.Minimal);
                        this._connection.PluginLogger.LogUserErrorMessage("Unable to import document! " + this._connection.AlfrescoProxy.LastErrorMessage);
                        ret = (int)ReturnCode.UnableToReturnNewDocument;
                    }
                }
            }
            return ret;
        }

        public UserConfigurableParameter[] ImportParameters
        {
            get { return null; }
        }

        /// <summary>
        /// Checks that the supplied path resolves to a location beneath the supplied folder
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
