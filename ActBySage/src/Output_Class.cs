/*
 * Sends a finished document to the database through the handler's output form. The constructor
 * registers two dropdown parameters: the attachment tab, History or Document with History as
 * default, and the default lookup type, Company, Contact or Group with Company as default.
 * OutputDocument finds those two values in the parameters it receives by their IDs and passes them
 * with the document path to the form, whose result sets the return code.
 */
using System;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ActBySage
{
    public class Output_Class : IOutput
    {
        private Connection_Class parentConnection_;

        private UserConfigurableParameter[] outputParameters_;


        public Connection_Class Connection
        {
            get => parentConnection_;

            set => parentConnection_ = value;
        }

        public Output_Class(ref Connection_Class parent_connection)
        {
            try
            {
                // Connection is set first because every later step reaches the helper through it.
                Connection = parent_connection;
                var attachmentTabs = new[] {
                    "History",
                    "Document"
                };
                var parameter = Connection.pluginHelper_.CreateLookupParameter(PARAM_ID_ATTACHMENT_TAB, "Default Attachment Tab", ParameterType.DropdownList, "History", "Please select the Tab the document will be attached to.", ref attachmentTabs, false);
                Connection.pluginHelper_.AddParameter(ref outputParameters_, ref parameter);
                var lookupTypes = new[] {
                    "Company",
                    "Contact",
                    "Group"
                };
                parameter = Connection.pluginHelper_.CreateLookupParameter(PARAM_ID_DEFAULT_LOOKUP_TYPE, "Default Lookup Type", ParameterType.DropdownList, "Company", "Please select the default lookup type.", ref lookupTypes, false);
                Connection.pluginHelper_.AddParameter(ref outputParameters_, ref parameter);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Connection.PluginLog.LogPluginMessage("Output_Class Error: " + ex.Message, PluginDebugLevel.Normal);
                ProjectData.ClearProjectError();
            }
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters,
            ref string value_out)
        {
            return 0;
        }

        /// <summary>
        /// Returns 2 when not connected, 1 when the form closes with OK, 0 for any other result,
        /// and -1 after an exception, which is reported as a user error rather than a debug
        /// message.
        /// </summary>
        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            int result;
            ProjectData.ClearProjectError();
            try
            {
                // Reads the field behind IsConnected, so it sees the value Connect last stored.
                if (!Connection.isConnected_)
                {
                    result = 2;
                }
                else
                {
                    string lookupType;
                    string attachmentTab;

                    // These empty strings are what the form receives when a parameter is absent
                    // from output_parameters.
                    lookupType = "";
                    attachmentTab = "";

                    // parse the config paramters
                    foreach (var parameter in output_parameters)
                    {
                        var parameterID = parameter.ID;
                        if (Operators.CompareString(parameterID, PARAM_ID_ATTACHMENT_TAB, false) == 0)
                        {
                            attachmentTab = parameter.Value;
                            Connection.PluginLog.LogPluginMessage(
                                "AttachmentTab parameter value = " + attachmentTab,
                                PluginDebugLevel.Verbose);
                        }
                        else if (Operators.CompareString(parameterID, PARAM_ID_DEFAULT_LOOKUP_TYPE, false) == 0)
                        {
                            lookupType = parameter.Value;
                            Connection.PluginLog.LogPluginMessage(
                                $"LookupType parameter value = {lookupType}",
                                PluginDebugLevel.Verbose);
                        }
                    }

                    var form = Connection.ActConnector.ActOutputForm;
                    if (form.ShowDialog(lookupType, attachmentTab, document_path) == DialogResult.OK)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.Connection.PluginLog.LogUserErrorMessage(
                    "Output_Class OutputDocument Error: " + Information.Err().Description);
                result = -1;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        public UserConfigurableParameter[] OutputParameters => outputParameters_;

        private const string MODULE_NAME = "Output_Class";

        /// <summary>
        /// Used both to register the parameters in the constructor and to find their values in
        /// OutputDocument.
        /// </summary>
        private const string PARAM_ID_ATTACHMENT_TAB = "ATTACHMENT_TAB";

        private const string PARAM_ID_DEFAULT_LOOKUP_TYPE = "DEFAULT_LOOKUP_TYPE";
    }
}
