using PriraTor.Interfaces;
using System.Linq;
using System.Windows.Forms;

namespace LaserfichePlugin
{
    /// <summary>
    /// PriraTor Plug-in - Import Subclass
    /// This class controls how a document is imported from the repository.
    /// </summary>
    internal class Import_Class : IImport
    {
        #region "Constants"

        private const string MODULE_NAME = "Import_Class";
        /// <summary>
        /// The ID doubles as the display name, so changing the label also changes the key that
        /// ImportDocument looks up.
        /// </summary>
        private const string IMPORT_PARAM_ID_DEFAULT_FOLDER = "Default Folder";
        
        #endregion

        #region "Member Variables"

        /// <summary>
        /// The connection object
        /// </summary>
        private Connection_Class _connection;

        /// <summary>
        /// The import paramaters defining the profile
        /// </summary>
        private UserConfigurableParameter[] _importParams;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="connection">A connection objects</param>
        public Import_Class(Connection_Class connection)
        {
            _connection = connection;

            var param = Connection.PluginHelper.CreateParameter(IMPORT_PARAM_ID_DEFAULT_FOLDER, IMPORT_PARAM_ID_DEFAULT_FOLDER, ParameterType.READONLY_BROWSE, "", "Select the default folder to browse when choosing a document.", false);
            Connection.PluginHelper.AddParameter(ref _importParams, ref param);
        }

        #endregion

        #region "Private Methods"
        
        /// <summary>
        /// The connection object
        /// </summary>
        private Connection_Class Connection { get { return _connection; } }

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Edit a custom parameter. Used if you want to edit a parameter with anything other than text.
        /// Eg. If a plugin needs to capture a date, you could display a custom calendar to capture
        /// the date from the user and then pass the string back to be updated as a value_out value.
        /// </summary>        
        /// <param name="parameter_id">The selected parameter ID.</param> 
        /// <param name="import_parameters">Plugin configurable parameters for the selected import profile.</param>
        /// <param name="value_out">The out parameter containing the new value.</param>
        /// <returns>Returns 1 if paramter is sucessfully handled.</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
        {
            //Return Value: 0=No custom properties, -1=Error, 1=Handled & Value is updated
            int returnValue = 0;

            // Returns 2 without opening the browser, because browsing needs a live connector.
            if (Connection.IsConnected == false)
            {
                return 2;
            }

            if (parameter_id == (IMPORT_PARAM_ID_DEFAULT_FOLDER))
            {
                // Unlike ImportDocument, this browse passes an empty start folder and false as its
                // last argument.
                var form = new LFBrowse_Form();
                DialogResult dialogResult = form.ShowDialog("", Connection.LaserficheConnector, false);
                if (dialogResult == DialogResult.OK)
                {
                    value_out = form.SelectedItem.FullPath;
                    returnValue = 1;
                }
                form.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// Imports the selected document from the remote target database/repository. Exports it to the supplied temp folder.
        /// </summary>
        /// <param name="import_folder">The path to save the document too.</param>
        /// <param name="import_parameters">Plugin configurable parameters for the selected import profile.</param>
        /// <param name="returned_document_path">The path to the exported document, if only a single document is to be imported.</param>
        /// <returns>Returns 1 if the import is sucessful, -1 for cancelled or 0 for error importing.</returns>
        public int ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path)
        {
            //Return Value: 0=Operation Cancelled, 1=Has Imported, -1=Error Occurred
            int returnValue = 0;

            // Get the default folder path from import parameters.
            string defaultFolder = "";
            // Cleared first so that a cancelled or failed import leaves no reference from an
            // earlier one.
            Connection.PreviousDocumentReference = "";
            
            // If the ID appears more than once, the last value wins. If it is absent, the browser
            // gets an empty start folder.
            foreach (var item in import_parameters)
            {
                if (item.ID == IMPORT_PARAM_ID_DEFAULT_FOLDER)
                {
                    defaultFolder = item.Value;
                }
            }

            // Launch the Laserfiche import form.
            var form = new LFBrowse_Form();
            DialogResult dlgResult = form.ShowDialog(defaultFolder, Connection.LaserficheConnector, true);

            if (dlgResult == DialogResult.OK)
            {
                // From here, a non-Document selection or a failed export returns -1, and only a
                // successful export returns 1. Closing the browser without OK returns 0.
                returnValue = -1;
                // The entry type is compared with the exact text "Document", so folders and every
                // other type are refused.
                if (form.SelectedItem.EntryType == "Document")
                {
                    LFItemObj item;
                    if (Connection.LaserficheConnector.ExportFile(form.SelectedItem.FullPath, import_folder, out returned_document_path, out item))
                    {
                        PluginLogger.LogInfoNormal("Updating PreviousDocumentReference");
                        // Stores the path reported for the exported item, which
                        // RecentDocumentProperty then hands back to the host.
                        Connection.PreviousDocumentReference = item.FullPath;
                        returnValue = 1;
                    }
                }
                else
                {
                    PluginLogger.LogUserErrorMessage("Only items of type 'Document' can be imported!");
                }
            }
            form.Dispose();
            return returnValue;
        }

        /// <summary>
        /// The import plugin parameters. This will be displayed to the end user in the Static Parameters grid.
        /// </summary>
        public UserConfigurableParameter[] ImportParameters { get { return _importParams; } }

        #endregion

    }
}
