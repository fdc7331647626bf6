/*
 * Acts as an output plugin that offers one user-configurable default output path and shows an
 * output form for a document. The constructor registers that parameter through the connection's
 * plugin helper. EditCustomParameter lets the user pick the folder for it with a folder chooser.
 * OutputDocument reads the saved value back out of the parameter array it is passed and hands it
 * to a single output form kept across calls. Both methods return an error code at once while the
 * connection is not connected.
 */
using PriraTor.Interfaces;
using System.IO;
using PriraTor.Plugins.DorsaRix.Forms;
using DorsaRix.Interfaces;

namespace PriraTor.Plugins.DorsaRix
{
    class Output_Class : IOutput
    {
        /// <summary>
        /// Serves as the parameter ID both when registering the parameter and when matching it in
        /// EditCustomParameter and OutputDocument, so all three must agree on this string.
        /// </summary>
        public const string PARAM_ID_DEFAULT_PATH = "default path";
        private Connection_Class _connection;
        private UserConfigurableParameter[] _outputParams;
        private OutputDocument_Form _outputDocumentForm;
        public Output_Class(Connection_Class connection)
        {
            _connection = connection;

            // Create the list of possible output parameters.
            _outputParams = new UserConfigurableParameter[0];
            UserConfigurableParameter param = _connection.PluginHelper.CreateParameter(PARAM_ID_DEFAULT_PATH, "Default Path", ParameterType.File, "", "Select a folder to be shown as the default Output Path when the Output Form is displayed.", false);
            _connection.PluginHelper.AddParameter(ref _outputParams, ref param);
        }

        /// <summary>
        /// Returns None for any other parameter ID or a cancelled dialog, leaving value_out
        /// untouched; only an OK result sets value_out and returns ValueChanged.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            if (!_connection.Connected)
                return (int)IOutput_EditCustomParameter.Error;

            int result = (int)IOutput_EditCustomParameter.None;

            if (parameter_id == PARAM_ID_DEFAULT_PATH)
            {
                // We will reuse the ChooseFolder_Form, because any folder which can be selected will be a valid
                // Output Path.
                ChooseFolderProperties_Struct properties;
                // Folders only, with no file-type filter and an empty root path.
                properties.CanSelectDocument = false;
                properties.CanSelectFolder = true;
                properties.FilterFileTypes = null;
                properties.RootFolderPath = "";
                properties.ForAssociations = false;
                ChooseFolder_Form chooseFolder = new ChooseFolder_Form(_connection.IXConnector, properties, _connection);
                if (chooseFolder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    value_out = chooseFolder.SelectedPath;
                    result = (int)IOutput_EditCustomParameter.ValueChanged;
                }
                // A form shown with ShowDialog is not disposed on close, so it is released here.
                chooseFolder.Dispose();
            }

            return result;
        }

        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            if (!_connection.Connected)
            {
                // Drops the cached form so that a later call made while connected builds a new
                // one.
                if (_outputDocumentForm != null)
                {
                    _outputDocumentForm.Dispose();
                    _outputDocumentForm = null;
                }
                return (int)IOutput_OutputDocumentResult.Error;
            }

            string defaultPath = "";
            int result = (int)IOutput_OutputDocumentResult.Cancelled;
            // If the ID appears more than once the last value wins; if it is absent the default
            // path stays empty.
            foreach (UserConfigurableParameter param in output_parameters)
            {
                switch (param.ID)
                {
                    case PARAM_ID_DEFAULT_PATH:
                        defaultPath = param.Value;
                        break;
                }
            }

            // Created on first use, then reused for later documents.
            if (_outputDocumentForm == null)
            {
                _connection.PluginLogger.LogInfoNormal("Initialising OutputDocument_Form");
                _outputDocumentForm = new OutputDocument_Form();
            }

            System.Windows.Forms.DialogResult theResult = _outputDocumentForm.ShowOutputDocumentForm(_connection, document_path, defaultPath);
            // Any dialog result other than OK, such as Cancel or Abort, counts as Cancelled.
            result = (theResult == System.Windows.Forms.DialogResult.OK) ? (int)IOutput_OutputDocumentResult.Success : (int)IOutput_OutputDocumentResult.Cancelled;
            return result;
        }

        // The list of possible output parameters the user can set.
        public UserConfigurableParameter[] OutputParameters
        {
            get
            {
                // Returns the field's own array rather than a copy.
                return _outputParams;
            }
        }

    }

}
