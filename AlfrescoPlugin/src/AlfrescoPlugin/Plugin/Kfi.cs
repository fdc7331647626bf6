/*
 * Implements the host's browse hook for index fields. A single lookup parameter chooses the browse
 * mode. In the only mode offered, "Folders", a browse request opens the repository browse dialog
 * and returns the chosen node's object id as the field value. The other members tell the host that
 * the plugin shows its own dialog and returns no hidden data.
 */
using System;
using System.Windows.Forms;

using PriraTor.Interfaces;

namespace AlfrescoPlugin.Plugin
{
    internal class Kfi : IKFI
    {
        /// <summary>
        /// BrowseField compares the parameter's value to these strings exactly, so the lookup
        /// options and the switch cases have to match.
        /// </summary>
        private const string PARAM_ID_BROWSE_MODE = "BrowseMode";
        private const string BROWSE_MODE_FOLDERS = "Folders";

        private Connection _connection;
        private UserConfigurableParameter[] _params;

        // We could use an ENUM here for performance but there will likely be very few
        //   KFI lookups so performance is not an issue, and will be easier for client
        //   to customise.
        private string[] _browseModes;

        internal Kfi(Connection connection)
        {
            this._connection = connection;

            // The lookup offers only this one mode, which is also the default value.
            _browseModes = new string[] { BROWSE_MODE_FOLDERS };

            UserConfigurableParameter p;

            p = _connection.PluginHelper.CreateLookupParameter(
                    PARAM_ID_BROWSE_MODE,
                    "Browse For",
                    PriraTor.Interfaces.ParameterType.Lookup,
                    BROWSE_MODE_FOLDERS,
                    "Select the Browse For option to use when this KFI Field's Browse button (F3) is pressed.",
                    ref _browseModes,
                    false
                );
            _connection.PluginHelper.AddParameter(ref _params, ref p);
        }

        public int BrowseField(ref UserConfigurableParameter[] field_parameters,
            ref String[] values_out,
            ref String[] hidden_values_out)
        {
            // Checked first, so the dialog never opens without a connected proxy.
            if (!_connection.IsConnected)
            {
                return Constants.KFI_BROWSE_CONNECTION_ERROR;
            }

            int retVal = Constants.KFI_BROWSE_CANCEL;

            string mode = "";

            // If the parameter appears more than once, the last value wins. If it is absent, mode
            // stays empty and the method returns KFI_BROWSE_CANCEL without showing anything.
            foreach (UserConfigurableParameter p in field_parameters)
            {
                switch (p.ID)
                {
                    case PARAM_ID_BROWSE_MODE:
                        {
                            mode = p.Value;
                            break;
                        }
                }
            }

            switch (mode)
            {
                case BROWSE_MODE_FOLDERS:
                    {
                        // Same flags as Upload's Parent Document / Folder browse.
                        using (Forms.BrowseFolders_Form browseForm =
                            new Forms.BrowseFolders_Form(
                                _connection.PluginLogger,
                                _connection.AlfrescoProxy,
                                true,
                                true))
                        {
                            DialogResult dr = browseForm.ShowDialog();

                            if (dr == System.Windows.Forms.DialogResult.OK)
                            {
                                // The caller must pass values_out with at least one slot;
                                // hidden_values_out is never written.
                                values_out[0] = browseForm.SelectedItem.ObjectId;
                                retVal = Constants.KFI_BROWSE_OK;
                            }
                        }

                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // Cancel covers both a closed dialog and an unknown mode.
            return retVal;
        }

        public int EditCustomParameter(string parameter_id,
            ref UserConfigurableParameter[] field_parameters,
            ref String value_out)
        {
            return 0;
        }
       
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            return Constants.KFI_FIELD_NO_HIDDEN_DATA;
        }

        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get
            {
                return _params;
            }
        }
       
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            return Constants.KFI_FIELD_OWN_BROWSE;
        }
    }
}
