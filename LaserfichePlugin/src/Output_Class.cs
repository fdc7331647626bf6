using PriraTor.Interfaces;
using System;
using System.Linq;
using System.Windows.Forms;

namespace LaserfichePlugin
{
    /// <summary>
    /// PriraTor Plug-in - Output Class
    /// This class controls how a document is outputted to the repository.
    /// </summary>
    internal class Output_Class : IOutput
    {
        #region "Constants"

        private const string MODULE_NAME = "Output_Class";

        /// <summary>
        /// OutputDocument matches the profile values against these IDs.
        /// </summary>
        private const string PARAM_ID_DEFAULT_FOLDER = "DefaultFolder";
        private const string PARAM_ID_DEFAULT_VOLUME = "DefaultVolume";
        private const string PARAM_ID_DEFAULT_TEMPLATE = "DefaultTemplate";
        
        private const string PARAM_ID_GENERATE_SEARCHABLE_TEXT = "GenerateSearchableText";
        private const string PARAM_ID_IS_ELECTRONIC_FILE = "IsElectronicFile";

        #endregion

        #region "Member Variables"

        private Connection_Class _connection;

        private UserConfigurableParameter[] _outputParams;

        /// <summary>
        /// One Yes/No array backs both lookup parameters. Only the exact text "Yes" is read as
        /// true, so any other stored value means No.
        /// </summary>
        private string[] _lookupOptions;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Class Constructor.
        /// </summary>
        /// <param name="connection">A connection object.</param>
        internal Output_Class(Connection_Class connection)
        {
            _connection = connection;

            _lookupOptions = new string[] { "Yes", "No" };
            // The browse parameters may be left blank, which means no default is shown on the
            // index card.
            var param = Connection.PluginHelper.CreateParameter(PARAM_ID_DEFAULT_FOLDER, "Default Folder", ParameterType.READONLY_BROWSE, "", "Specify the default folder path to display on the index card, or leave blank.", false);
            Connection.PluginHelper.AddParameter(ref _outputParams, ref param);

            param = Connection.PluginHelper.CreateParameter(PARAM_ID_DEFAULT_VOLUME, "Default Volume", ParameterType.READONLY_BROWSE, "", "Specify the default volume to display on the index card, or leave blank.", false);
            Connection.PluginHelper.AddParameter(ref _outputParams, ref param);

            param = Connection.PluginHelper.CreateParameter(PARAM_ID_DEFAULT_TEMPLATE, "Default Template", ParameterType.READONLY_BROWSE, "", "Specify the default template to display on the index card, or leave blank.", false);
            Connection.PluginHelper.AddParameter(ref _outputParams, ref param);

            param = Connection.PluginHelper.CreateLookupParameter(PARAM_ID_GENERATE_SEARCHABLE_TEXT, "Generate Searchable Text", ParameterType.LOOKUP, "Yes", "Generate searchable text for document pages. [Uses the Laserfiche Toolkits inbuilt OCR Engine]",
                ref _lookupOptions, false);
            Connection.PluginHelper.AddParameter(ref _outputParams, ref param);

            param = Connection.PluginHelper.CreateLookupParameter(PARAM_ID_IS_ELECTRONIC_FILE, "Is Electronic File", ParameterType.LOOKUP, "Yes", "Select Yes to import the file into the Laserfiche server, or No to import the pages.", 
                ref _lookupOptions, false);
            Connection.PluginHelper.AddParameter(ref _outputParams, ref param);
        }

        #endregion

        #region "Public Methods"

        internal Connection_Class Connection { get { return _connection; } }

        /// <summary>
        /// Edit a custom parameter. Used if you want to edit a parameter with anything other than text.
        /// Eg. If you plugin needs to capture a date, you could display a custom calendar to capture
        /// the date from the user and then pass the string back as a out parameter.
        /// </summary>
        /// <param name="parameter_id">Parameter ID selected.</param> 
        /// <param name="output_parameters">Plugin configurable parameters for the selected output profile.</param>
        /// <param name="value_out">The out parameter containing the new value.</param>
        /// <returns>Returns 1 if paramter is sucessfully handled.</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            // Returns 2 before any dialog opens, because the browse and list dialogs need a live
            // connector.
            if (Connection.IsConnected == false)
            {
                return 2;
            }

            //Return Value: 0=No custom properties, -1=Error, 1=Handled & Value is returned
            int returnValue = 0;
            switch (parameter_id)
            {
                case PARAM_ID_DEFAULT_FOLDER:
                    {
                        // On OK, this stores the full path of the chosen entry. Closing the dialog
                        // any other way leaves value_out unchanged and returns 0.
                        var form = new LFBrowse_Form();
                        DialogResult dialogResult = form.ShowDialog("", Connection.LaserficheConnector, false);
                        if (dialogResult == DialogResult.OK)
                        {
                            value_out = form.SelectedItem.FullPath;
                            returnValue = 1;
                        }
                        form.Dispose();
                        break;
                    }
                case PARAM_ID_DEFAULT_VOLUME:
                    {
                        // The volume and template lists are fetched from the server each time the
                        // editor opens, so they reflect the current repository.
                        string[] volumes = Connection.LaserficheConnector.GetDBVolumes();
                        var formVolume = new LFChooseFromList_Form("Select a Volume", volumes);
                        DialogResult result = formVolume.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            value_out = formVolume.SelectedItem;
                            returnValue = 1;
                        }
                        formVolume.Dispose();
                        break;
                    }
                case PARAM_ID_DEFAULT_TEMPLATE:
                    {
                        string[] templates = Connection.LaserficheConnector.GetDBTemplates();
                        var formVolume = new LFChooseFromList_Form("Select a Template", templates);
                        DialogResult result = formVolume.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            value_out = formVolume.SelectedItem;
                            returnValue = 1;
                        }
                        formVolume.Dispose();
                        break;
                    }
            }

            return returnValue;
        }

        /// <summary>
        /// Output processing for the specified PriraTor document fragments to the selected document.
        /// </summary>
        /// <param name="document_path">The path to the document to output.</param>
        /// <param name="output_parameters">Plugin configurable parameters for the selected output profile.</param>
        /// <param name="previous_document_reference">The reference of the last item imported.</param>
        /// <returns>If the output fragments are sucessfully processed to the document, return 1. -1 to indicate error and 0 to do nothing.</returns>
        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            //Return Value: 0=Nothing done, 1=Output file processed ok, -1=error.
            int returnValue = 0;
            OutputSettings_Struct outputSettings = new OutputSettings_Struct();
            outputSettings.DocumentPath = document_path;

            // Values missing from the profile keep the defaults of a new OutputSettings_Struct.
            foreach (var item in output_parameters)
            {
                switch (item.ID)
                {
                    case PARAM_ID_DEFAULT_FOLDER:
                        outputSettings.DefaultEntryPath = item.Value;
                        break;
                    case PARAM_ID_DEFAULT_TEMPLATE:
                        outputSettings.DefaultTemplate = item.Value;
                        break;
                    case PARAM_ID_DEFAULT_VOLUME:
                        outputSettings.DefaultVolume = item.Value;
                        break;
                    case PARAM_ID_GENERATE_SEARCHABLE_TEXT:
                        outputSettings.GenerateSearchableText = (item.Value == "Yes");
                        break;
                    case PARAM_ID_IS_ELECTRONIC_FILE:
                        outputSettings.IsElectronicFile = (item.Value == "Yes");
                        break;
                }
            }

            // A non-empty reference from a previous import takes precedence over the configured
            // default folder.
            if (!string.IsNullOrEmpty(previous_document_reference))
            {
                outputSettings.DefaultEntryPath = previous_document_reference;
            }

            try
            {
                // Launch the Laserfiche output form.
                var form = new LFOutput_Form();
                // OK gives 1 and any other dialog result, including Cancel, gives 0. Only an
                // exception gives -1.
                DialogResult dlgResult = form.ShowDialog(Connection, outputSettings);
                form.Dispose();

                returnValue = dlgResult == DialogResult.OK ? 1 : 0;
            }
            catch (Exception ex)
            {
                PluginLogger.LogUserErrorMessage("OutputDocument Error: " + ex.Message);
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The connection parameters that are required to configure a plugin profile.
        /// The properties will be displayed in the Output Static Parameters grid.
        /// </summary>
        public UserConfigurableParameter[] OutputParameters
        {
            get { return _outputParams; }
        }

        #endregion  

    }
}
