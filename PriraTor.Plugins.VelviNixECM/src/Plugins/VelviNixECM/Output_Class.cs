/*
 * Sends a document through OutputDocument_Form and records which ids it returned. The parameter
 * list holds the return-ID drop-down first and then a search-profile chooser. OutputDocument
 * checks the connection, then the schema file, then looks up the named search profile in that
 * file. It then shows the dialog with the previous document version. On OK it stores the returned
 * ids in the connection's RecentDocumentReference, and on cancel it resets that reference.
 * EditCustomParameter lets the user fill the search-profile parameter from the profile names in
 * the same schema file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.Plugins.VelviNixECM.Settings;


namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// Represents a class that implements the IOutput interface in the Data Reference Interfaces of PriraTorF1.
    /// </summary>
    class Output_Class : IOutput
    {
        #region " Parameter ID Constants "

        private const string PARAM_ID_SEARCH_PROFILE = "SearchProfile";

        #endregion

        #region " Fields - Private "

        private Connection _connection;
        private UserConfigurableParameter[] _parameters;

        #endregion

        #region " Constructors "

        internal Output_Class(Connection connection)
        {
            _connection = connection;

            var h = new Helper();

            //Add common settings
            var parameter = DocumentReference.CreateReferenceTypeParameter();
            
            // The return-ID parameter sits in this list so it can reach output_parameters, which
            // DocumentReference.Update scans for "ReturnId".
            _parameters = new UserConfigurableParameter[]
            {
                parameter
            };

            // Add plugin specific parameters

            // Search Index Profile Selector

            parameter = h.CreateParameter(
                   PARAM_ID_SEARCH_PROFILE,
                   "Search Profile",
                   ParameterType.ListItemChooser,
                   string.Empty,
                   "Select the search profile to use when searching for indexes, or leave blank to show all views.",
                   false
               );

            h.AddParameter(ref _parameters, ref parameter);
        }

        #endregion
        
        #region " Properties "

        UserConfigurableParameter[] IOutput.OutputParameters
        {
            get { return _parameters; }
        }

        #endregion

        #region " Methods - IOutput "

        /// <summary>
        /// Outputs the given document to the VelviNix ECM.
        /// </summary>
        /// <param name="document_path">The document path.</param>
        /// <param name="output_parameters">The output parameters.</param>
        /// <param name="previous_document_reference">The previous document reference.</param>
        /// <returns>
        /// 1 = Job successful,
        /// 2 = Connection needed,
        /// 3 = Connection needed for BatchClass,
        /// 4 = Connection needed for DocTypeClass,
        /// 5 = Class needed for ResultsClass,
        /// 6 = Requeue job,
        /// -1 = Job failed
        /// </returns>
        /// <exception cref="System.Exception">Search profile " + search_profile_name + " does not exist</exception>
        int IOutput.OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            int retVal = 0;

            try
            {
                // ok stops later steps once a check fails. A missing connection returns 2 without
                // checking the schema file at all.
                var ok = true;

                if (!_connection.IsConnected)
                {
                    Connection.Logger.LogInfoNormal("Requesting connection");

                    ok = false;

                    retVal = 2;
                }

                // The schema file is required even when no search profile is named.
                if (ok && _connection.EcmSettingsFile == null)
                {
                    Connection.Logger.LogWarnSevere("No document schema file found. Please configure the 'Document Schema' field in the Connection Properties and then try again.");
                    Connection.Logger.LogUserErrorMessage("No document schema file found. Please configure the 'Document Schema' field in the Connection Properties and then try again.");

                    ok = false;

                    retVal = -1;
                }

                if (ok)
                {
                    var search_profile_name = PluginHelper_Class.GetParameterValueById(output_parameters, PARAM_ID_SEARCH_PROFILE);
                    
                    SearchFormProfile search_profile_form = null;

                    if (!string.IsNullOrWhiteSpace(search_profile_name))
                    {
                        Connection.Logger.LogInfoNormal("Searching for search form profile: " + search_profile_name);

                        // A null profile list counts as empty, so any named profile then fails
                        // with "does not exist".
                        var search_profile_forms =  _connection.EcmSettingsFile.SearchFormProfiles ?? new SearchFormProfile[0];

                        // Names are compared ignoring case, and the first match is used.
                        search_profile_form = search_profile_forms.FirstOrDefault(profile => profile.Name.Equals(search_profile_name, StringComparison.CurrentCultureIgnoreCase));

                        if (search_profile_form == null)
                        {
                            // The catch below handles this throw, logs it and returns -1.
                            throw new Exception("Search profile " + search_profile_name + " does not exist");
                        }
                    }

                    var documnet_version = 0;
                    var documnetset_id = 0;

                    // A null or empty reference leaves the version at 0. A non-numeric one makes
                    // int.Parse throw, which the catch turns into -1.
                    if (!string.IsNullOrEmpty(previous_document_reference))
                    {
                        documnet_version = int.Parse(previous_document_reference);
                    }

                    Connection.Logger.LogInfoNormal("Initialising OutputDocument_Form");

                    DialogResult result;

                    using (var dlg = new OutputDocument_Form(_connection))
                    {
                        // documnet_version is passed in by value before the out arguments
                        // overwrite it with the dialog's result.
                        result = dlg.ShowDialog(document_path, documnet_version, search_profile_form, out documnet_version, out documnetset_id);
                    }

                    if (result == DialogResult.OK)
                    {
                        Connection.Logger.LogInfoNormal(string.Format("Updating document reference. DocID={0}, DocSetID={1}", documnet_version, documnetset_id));

                        // Update decides from the ReturnId parameter whether the version or the
                        // set id becomes the stored reference.
                        _connection.RecentDocumentReference.Update(output_parameters, documnet_version, documnetset_id);

                        retVal = 1;
                    }
                    else
                    {
                        // Cancelling resets the reference so an older id is not reported for this
                        // run, and the method returns 0.
                        _connection.RecentDocumentReference.Reset();

                        retVal = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("ImportDocument Exception: " + ex.Message);
                Connection.Logger.LogUserErrorMessage("ImportDocument failed - " + ex.Message);

                retVal = -1;
            }

            return retVal;
        }

        /// <summary>
        /// Returns 2 when disconnected and -1 when the search-profile parameter has no schema file.
        /// It returns 1 when a profile name is chosen, and 0 on cancel or for any other parameter
        /// ID.
        /// </summary>
        int IOutput.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            int retVal = 0;

            if(_connection.IsConnected)
            {
                if (parameter_id == PARAM_ID_SEARCH_PROFILE && _connection.EcmSettingsFile == null)
                {
                    Connection.Logger.LogWarnSevere("No document schema file found. Please configure the 'Document Schema' field in the Connection Properties and then try again.");
                    Connection.Logger.LogUserErrorMessage("No document schema file found. Please configure the 'Document Schema' field in the Connection Properties and then try again.");

                    retVal = -1;
                }
                else if (parameter_id == PARAM_ID_SEARCH_PROFILE)
                {
                    using (var dlg = new ChooseFromList_Form(_connection))
                    {
                        Connection.Logger.LogInfoNormal("Getting search form profile names");

                        // A null profile list gives an empty list of choices.
                        var search_profile_forms = _connection.EcmSettingsFile.SearchFormProfiles ?? new SearchFormProfile[0];

                        var search_profile_names = Array.ConvertAll(search_profile_forms,
                            delegate(SearchFormProfile profile) { return profile.Name; });

                        // The dialog writes the selected index back through this ref value.
                        int value = 0;

                        if (dlg.ShowDialog("Select Search Profile", search_profile_names, "", ref value, IntPtr.Zero) == DialogResult.OK)
                        {
                            // The index maps straight onto the names array. For example, profiles
                            // [Invoices, Letters] with value 1 give "Letters".
                            value_out = search_profile_names[value];

                            retVal = 1;
                        }
                    }
                }
            }
            else
            {
                Connection.Logger.LogInfoNormal("Requesting connection");

                retVal = 2;
            }


            return retVal;
        }

        #endregion
    }
}
