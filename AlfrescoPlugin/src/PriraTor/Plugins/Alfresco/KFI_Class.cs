using System.Windows.Forms;

using PriraTor.Interfaces;

namespace PriraTor.Plugins.Alfresco
{
    /// <summary>
    /// Class to implement the F3 Field Keystroke functionality for the Alfresco KFI when a field is named with the Alfresco Field ID
    /// To Enable, select the Alfresco KFI for the scan field and choose the Browse For setting
    /// </summary>
    internal class KFI_Class : IKFI
    {
        // Field Parameter to control what the Browse button (F3) will do - Browse for Folders or Files
        private const string PARAM_ID_BROWSE_MODE = "BrowseMode";
        // The '"Folder" value of the above parameter
        private const string BROWSE_MODE_FOLDERS = "Folders";

        // private members
        private Connection_Class _connection = null;
        private UserConfigurableParameter[] _params = null;
        private string[] _browseModes = { BROWSE_MODE_FOLDERS };

        // Constructors
        internal KFI_Class(Connection_Class connection)
        {
            // Contructor for the class - connection will be instantiated already
            this._connection = connection;

            // Create the required field parameter, populate it and add it to the _params array
            UserConfigurableParameter param = this._connection.PluginHelper.CreateLookupParameter(PARAM_ID_BROWSE_MODE,
                "Browse For", ParameterType.ptLookup, BROWSE_MODE_FOLDERS, "Select the Browse For option to use when this KFI Field's Browse button (F3) is pressed.", ref this._browseModes, false);
            // Add the new parameter to the connection's params array
            this._connection.PluginHelper.AddParameter(ref this._params, ref param);
        }

        /// <summary>
        /// The User had pressed the F3 key to Browse for a value for the Field that uses the Alfresco KFI
        /// </summary>
        /// <param name="field_parameters">All the values of the parameters for the Field</param>
        /// <param name="values_out">Browsed values - should only ever return 1 value</param>
        /// <param name="hidden_values_out">Browsed hidden values?? - not used or supported</param>
        /// <returns></returns>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            if (!this._connection.IsConnected)
                return (int)ReturnCode.NoConnection;
            
            int ret = (int)ReturnCode.Failed;
            string browseMode = "";

            // Get the Field parameter values we need
            foreach (UserConfigurableParameter param in field_parameters)
            {
                switch (param.ID)
                {
                    case PARAM_ID_BROWSE_MODE:
                        browseMode = param.Value;
                        break;
                    default:
                        break;
                }
            }

            switch (browseMode)
            {
                case BROWSE_MODE_FOLDERS:
                    // show a dialog to browse for folders
                    using (BrowseFolders_Form browseForm = new BrowseFolders_Form(this._connection.PluginLogger, this._connection.AlfrescoProxy, true, true))
                    {
                        DialogResult res = browseForm.ShowDialog();
                        if (res == DialogResult.OK)
                        {
                            values_out[0] = browseForm.SelectedItem.ID;
                            ret = (int)ReturnCode.SuccessOneOutputValue;
                        }
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Section is able to have sub-sections of custom parameters - not currently supported, but must still be implemented for the interface
        /// </summary>
        /// <param name="parameter_id"></param>
        /// <param name="field_parameters"></param>
        /// <param name="value_out"></param>
        /// <returns>Failed to indicate not supported</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            return (int)ReturnCode.Failed;
        }

        /// <summary>
        /// Not used or supported - must still be implemented as part of the interface
        /// </summary>
        /// <param name="field_parameters"></param>
        /// <returns></returns>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            return (int)ReturnCode.Failed;
        }

        /// <summary>
        /// Used to retrieve the Field specific settings that are used to modify the operation of the Field Keystroke's functionality
        /// </summary>
        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get 
            {
                return this._params;            
            }
        }

        /// <summary>
        /// F3 functionality will display a dialog
        /// </summary>
        /// <param name="field_parameters"></param>
        /// <returns></returns>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            return (int)ReturnCode.BrowseUsesOwnDialog;
        }
    }
}
