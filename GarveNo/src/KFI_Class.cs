/*
 * Looks up general-ledger chart account data for scanned fields, using three browse modes. The
 * constructor builds the list of user parameters once, and the property getter hands that same
 * list back to the host. BrowseField reads the chosen mode and passes the ledger code and
 * processing group through placeholder replacement. It then either opens the account picker,
 * fetches a chart account and renders it through brace templates, or validates the account already
 * in values_out[0]. EditCustomParameter and FieldReturnsHiddenData read the same parameter IDs, so
 * the template editor, the hidden-data flag and the lookup branch stay consistent. The first
 * BrowseField call per instance returns 2 and does no lookup, because it flips the shared
 * _isConnected flag.
 */
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GarveNo.F1Services;

namespace GarveNo
{
    /// <summary>
    /// This class implements the KFI functionality. KFIs provide the ability to extract values from a source - typically
    /// this is a database or web service that uses some identifying information to look up and return structured data
    /// that then populates fields in the scanning application.
    /// </summary>
    internal class KFI_Class : IKFI
    {
        // constants for our Lookup parameter IDs
        private const string BROWSE_MODE_PARAM_ID = "BrowseMode";
        private const string LEDGER_CODE_PARAM_ID = "LedgerCode";
        private const string PROCESSING_GROUP_PARAM_ID = "ProcessingGroup";
        /// <summary>
        /// The constructor registers parameters under these IDs, and every other method reads the
        /// values back by the same IDs through GetParameterValue.
        /// </summary>
        private const string ACCOUNT_NUMBER = "AccountNumber";
        private const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        private const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";

        // constants for our browse mode values
        private const string BROWSE_ACCOUNT_NUMBER = "Account Number";
        /// <summary>
        /// Each browse mode string is both a choice in the BrowseMode lookup and a switch label in
        /// BrowseField. A stored mode that matches none of them falls to the default branch and
        /// returns 0.
        /// </summary>
        private const string LOOKUP_CHART_ACCOUNT_DETAILS = "Lookup Chart Account Details";
        private const string VALIDATE_ACCOUNT_NUMBER = "Validate Account Number";

        /// <summary>
        /// Set once by the constructor and used for the settings, the logger and the service proxy
        /// in every call.
        /// </summary>
        private Connection_Class _connection = null;
        private UserConfigurableParameter[] _fieldParameters;
        /// <summary>
        /// Stays false until the first BrowseField call. That call flips it and returns 2 without
        /// touching the service.
        /// </summary>
        private bool _isConnected = false;

        /// <summary>
        /// Supplies the choices of the BrowseMode lookup parameter, and is passed by ref because
        /// the helper signature requires it.
        /// </summary>
        private readonly string[] BROWSE_MODES = { BROWSE_ACCOUNT_NUMBER, LOOKUP_CHART_ACCOUNT_DETAILS, VALIDATE_ACCOUNT_NUMBER };

        internal KFI_Class(Connection_Class connection)
        {
            _connection = connection;
            
            Helper helper = new Helper();

            UserConfigurableParameter parameter = helper.CreateLookupParameter(BROWSE_MODE_PARAM_ID, "Browse for",
                ParameterType.LookUp, BROWSE_ACCOUNT_NUMBER, "", ref BROWSE_MODES, true);
            helper.AddParameter(ref _fieldParameters, ref parameter);

            // The defaults "GL" and "GENCA" apply until the user edits the parameters. Both values
            // are run through placeholder replacement before use.
            parameter = helper.CreateParameter(LEDGER_CODE_PARAM_ID, "Ledger Code",
                ParameterType.Text, "GL", "Enter the ledger code to use when browsing the account numbers", false);
            helper.AddParameter(ref _fieldParameters, ref parameter);

            parameter = helper.CreateParameter(PROCESSING_GROUP_PARAM_ID, "Processing Group",
                ParameterType.Text, "GENCA", "Enter the processing group to use when browsing account numbers", false);
            helper.AddParameter(ref _fieldParameters, ref parameter);

            // The label reuses the BROWSE_ACCOUNT_NUMBER text "Account Number". The value is only
            // read in lookup-details mode, after placeholder replacement.
            parameter = helper.CreateParameter(ACCOUNT_NUMBER, BROWSE_ACCOUNT_NUMBER,
                ParameterType.Text, "", "The account number to use when looking up chart account details", false);
            helper.AddParameter(ref _fieldParameters, ref parameter);

            // These two formats are Transient parameters whose text EditCustomParameter builds by
            // appending {Property} placeholders.
            parameter = helper.CreateParameter(DISPLAY_VALUE_FORMAT, "Display Value Format",
                ParameterType.Transient, "", @"Specify the format to use for the display value returned from the selected item (ie. ""{Short Description}"")", false);
            helper.AddParameter(ref _fieldParameters, ref parameter);

            parameter = helper.CreateParameter(HIDDEN_VALUE_FORMAT, "Output Value Format",
                ParameterType.Transient, "", @"Specify the format to use for the output value returned from the selected item (ie. ""{Formatted Account Number}"")", false);
            helper.AddParameter(ref _fieldParameters, ref parameter);
        }

        /// <summary>
        /// Return codes: 2 on the first call, 1 on success or after a failed validation, 0 when the
        /// user aborts, the account number is empty or the mode is unknown, and -1 when an
        /// exception escapes.
        /// </summary>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            try
            {
                // if we haven't connected since our plugin was loaded, we need to do that first
                if (!_isConnected)
                {
                    _isConnected = true;
                    return 2;
                }

                // check which mode we are browsing for
                string browseMode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);

                // get the lookup parameters
                string ledgerCode = _connection.Settings.ReplacePlaceholders(PluginHelper.GetParameterValue(field_parameters, LEDGER_CODE_PARAM_ID), true, false, false);
                // The three boolean flags are passed unchanged, the same as for the ledger code
                // and the account number.
                string processingGroup = _connection.Settings.ReplacePlaceholders(PluginHelper.GetParameterValue(field_parameters, PROCESSING_GROUP_PARAM_ID), true, false, false);
                
                // make sure we have the right values_out array size
                if (values_out == null || values_out.Length == 0)
                {
                    // is this a field validation operation? can't show browse GUI in this case
                    if (_connection.Settings.IsValidationMode)
                        return 1;

                    // Gives the account dialog a slot it can fill by ref through values_out[0]. In
                    // validation mode with no incoming value, the method returns 1 before any
                    // validation call.
                    values_out = new string[1] { "" };
                }

                // check which mode we are browsing in
                switch (browseMode)
                {
                    // The picker writes the chosen account straight into values_out[0]. Any result
                    // other than OK returns 0.
                    case BROWSE_ACCOUNT_NUMBER:
                        // create the browse window
                        using (AccountNumber_Form dialog =
                            new AccountNumber_Form(_connection.Settings, _connection.Logger))
                        {
                            // present the browse UI, selecting the desired value
                            if (dialog.ShowDialog(SettingStores.PluginKfiField, _connection.FinancialsProxy,
                                ledgerCode, processingGroup, ref values_out[0]) != DialogResult.OK)
                                return 0;   // user aborted
                        }
                        break;

                    case LOOKUP_CHART_ACCOUNT_DETAILS:
                        {
                            // create an instance of our property readers
                            var chartAccountReader = new ChartAccountValidateItemReader();

                            // get the account number to use for the lookup
                            string accountNumber = _connection.Settings.ReplacePlaceholders(PluginHelper.GetParameterValue(field_parameters, ACCOUNT_NUMBER), true, false, false);
                            // Unlike the account number, both formats are used as typed, with no
                            // placeholder replacement.
                            string displayFormat = PluginHelper.GetParameterValue(field_parameters, DISPLAY_VALUE_FORMAT);
                            string hiddenFormat = PluginHelper.GetParameterValue(field_parameters, HIDDEN_VALUE_FORMAT);

                            // Returns 0 before any service call, so an unresolved or blank account
                            // number never reaches the proxy.
                            if (string.IsNullOrEmpty(accountNumber))
                                return 0;

                            _connection.Logger.LogInfoNormal("Getting ledger details: Code='" + ledgerCode + "' ProcessingGroup='" + processingGroup + "'");
                            // Resolves the ledger code and processing group to a chart name, which
                            // the account lookup below needs.
                            _connection.FinancialsProxy.GetLedgerDetails(ledgerCode, processingGroup, out string payable, out string chart);

                            _connection.Logger.LogInfoNormal("Validating chart account number for details: Chart='" + chart + "' AccountNumber='" + accountNumber + "'");
                            // Any exception from this call, for example for an unknown account,
                            // has no local catch and ends in the outer handler with -1.
                            F1Services.ChartAccount_ValidateItem chart_account = _connection.FinancialsProxy.ValidateChartAccount(chart, accountNumber);

                            // create our match evaluator
                            MatchEvaluator evaluator = (match) =>
                            {
                                if (match != null)
                                {
                                    // Group 1 is the text between the braces. Names match
                                    // case-insensitively, and an unregistered name makes the
                                    // reader throw, which yields -1. Example: "Acct: {Short
                                    // Description}" with Descr "ADMIN  OFFICE  Stationery" becomes
                                    // "Acct: Stationery".
                                    return chartAccountReader.GetPropertyValueAsString(chart_account, match.Groups[1].Value);
                                }

                                return "";
                            };

                            // use the format specified by the user, if any
                            string displayValue = Regex.Replace(displayFormat, @"\{([^\}]+)\}",
                                evaluator, RegexOptions.IgnoreCase);

                            // Replaces the caller's array with a new single-element array holding
                            // only the rendered display text.
                            values_out = new string[] { displayValue };

                            // only include hidden value if user specified an output format
                            if (!string.IsNullOrEmpty(hiddenFormat))
                            {
                                string hiddenValue = Regex.Replace(hiddenFormat, @"\{([^\}]+)\}",
                                    evaluator, RegexOptions.IgnoreCase);

                                // Assigned only when a hidden format exists; otherwise the
                                // caller's hidden_values_out is left as passed. This matches the
                                // condition in FieldReturnsHiddenData.
                                hidden_values_out = new string[] { hiddenValue };
                            }
                        }
                        break;

                    case VALIDATE_ACCOUNT_NUMBER:
                        {
                            _connection.Logger.LogInfoNormal("Getting ledger details: Code='" + ledgerCode + "' ProcessingGroup='" + processingGroup + "'");
                            // Runs outside the inner try, so a failure here returns -1 instead of
                            // being reported as a validation error.
                            _connection.FinancialsProxy.GetLedgerDetails(ledgerCode, processingGroup, out string payable, out string chart);

                            try
                            {
                                _connection.Logger.LogInfoNormal("Validating chart account number: Chart='" + chart + "' AccountNumber='" + values_out[0] + "'");
                                // Validates the value already in the field and discards the
                                // returned item. Only a thrown exception counts as failure.
                                _connection.FinancialsProxy.ValidateChartAccount(chart, values_out[0]);
                            }
                            catch (Exception eValidate)
                            {
                                _connection.Logger.LogInfoNormal("Validation failed - " + eValidate.Message);

                                // The message is kept in the settings and the field is blanked,
                                // but the method still returns 1.
                                _connection.Settings.ValidationErrorMessage = eValidate.Message;

                                // validation of this account number failed
                                values_out[0] = "";
                            }
                        }
                        break;

                    default:
                        // unknown browse mode
                        return 0;
                }

                // success
                return 1;
            }
            catch (Exception ex)
            {
                // Every escaping exception is both logged in full and shown to the user as its
                // message, before returning -1.
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Acts only for the two format parameters while the mode is lookup-details, and returns 0
        /// in every other case. A chosen name is appended, not substituted, so repeated picks build
        /// up a template. Example: "Acct " plus "Description" becomes "Acct {Description}".
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // check which mode we are browsing for
            string browseMode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);

            // check which parameter we are being asked to edit
            if (parameter_id == DISPLAY_VALUE_FORMAT ||
                parameter_id == HIDDEN_VALUE_FORMAT)
            {
                if (browseMode == LOOKUP_CHART_ACCOUNT_DETAILS)
                {
                    using (ChooseFromList_Form dialog =
                        new ChooseFromList_Form(_connection.Settings, _connection.Logger))
                    {
                        var reader = new ChartAccountValidateItemReader();
                        // Wraps each name the reader registered in a PropertyReaderItem, so the
                        // list dialog can show them through the struct's Name property.
                        var columns = reader
                            .PropertyNames
                            .Select(name => new PropertyReaderItem(name))
                            .ToArray();

                        if (dialog.ShowDialog(SettingStores.PluginKfiField, "Chart Account Properties", new[] { "Name" }, new[] { "Name" }, columns, out PropertyReaderItem placeholder) == DialogResult.OK)
                        {
                            // The escaped braces in the interpolated string produce a literal
                            // "{Name}" placeholder, the form BrowseField's regex matches.
                            value_out += $"{{{placeholder.Name}}}";
                            return 1;
                        }
                    }
                }
            }

            return 0;
        }

        public UserConfigurableParameter[] FieldBrowseParameters
        {
            // Returns the array built in the constructor. Parameters are not rebuilt per call.
            get { return _fieldParameters; }
        }

        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            var mode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);
            var format = PluginHelper.GetParameterValue(field_parameters, HIDDEN_VALUE_FORMAT);

            // only yes if we are looking up chart account details AND the user supplied a hidden value format
            if (mode == LOOKUP_CHART_ACCOUNT_DETAILS && !string.IsNullOrEmpty(format))
            {
                // Reports hidden data only under the same condition in which BrowseField fills
                // hidden_values_out.
                return 1;
            }

            return 0;
        }

        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // Returns 1 for any parameters, whatever the browse mode.
            return 1;
        }

        /// <summary>
        /// Used to add support free selection of properties (see
        /// <see cref="ChooseFromList_Form"/>)
        /// </summary>
        private struct PropertyReaderItem
        {
            /// <summary>
            /// Name of the property
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Holds just the property name, shown under the dialog's single "Name" column and read
            /// back in EditCustomParameter.
            /// </summary>
            public PropertyReaderItem(string name) { Name = name; }
        }
    }
}
