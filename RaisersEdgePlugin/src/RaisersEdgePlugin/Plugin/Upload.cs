/*
 * Uploads one document per call as a gift batch row on the server held by a shared Connection, and
 * optionally copies the document into a per-donor output folder. The host first gets the
 * parameters, built-in fields and field types set up in the constructor. It can also ask for extra
 * fields, either read from a template batch or generated as numbered gift splits. At upload time
 * UploadDocument sorts the mapped field values into batch settings, bank details, split data and
 * plain gift properties. It then resolves or creates the constituent through
 * GetOrCreateConstituent, links a bank account through LinkBankAccount and GetOrCreateBank, and
 * adds the gift batch row. Field names are the contract here: the exact strings in the constants
 * decide which branch a value takes.
 */
#region Using Directives

using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DRAVOLIN;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Data;
using PriraTor.PluginUtils.Forms;
using RaisersEdgePlugin.RaisersEdge;
using Constituent = RaisersEdgePlugin.RaisersEdge.Constituent;

#endregion

namespace RaisersEdgePlugin.Plugin
{
    /// <summary>
    /// Holds one Connection for all calls and builds its parameter and field arrays once, in the
    /// constructor; later calls hand out those same array instances rather than new ones.
    /// </summary>
    internal class Upload : IUpload
    {
        #region Constants

        /// <summary>
        /// Required by UploadDocument unless the bypass option is checked;
        /// GetCustomUploadFieldsFromTemplateBatch also needs it to read field names from that
        /// batch.
        /// </summary>
        private const string TEMPLATE_BATCH_NUMBER_PARAM_ID = "TemplateBatchNumber";
        private const string TEMPLATE_BATCH_NUMBER_DESCRIPTION = "Enter the batch number that should be used as the template for new batches.";

        /// <summary>
        /// When the value is blank, UploadDocument skips the file copy entirely, even after a
        /// successful gift upload.
        /// </summary>
        private const string OUTPUT_DIRECTORY_PARAM_ID = "OutputDirectory";
        private const string OUTPUT_DIRECTORY_DESCRIPTION = "Enter the output directory to use for file output, or leave blank to ignore.";
        private const string OUTPUT_DIRECTORY_DEFAULT = "C:\\Raisers Edge\\Images\\Constituents\\";

        private const string OUTPUT_SUBFOLDER_PARAM_ID = "OutputSubfolder";
        private const string OUTPUT_SUBFOLDER_DESCRIPTION = "Enter the subfolder name to use for file output, or leave blank to ignore.";
        /// <summary>
        /// Each {Constituent:Key} token is replaced by ReplaceConstituentPlaceholders. For an
        /// individual with last name L, first name F, constituent ID C and record ID R, this
        /// default becomes "L, F - C [R]".
        /// </summary>
        private const string OUTPUT_SUBFOLDER_DEFAULT = "{Constituent:SortName} - {Constituent:ConstituentID} [{Constituent:RecordID}]";

        /// <summary>
        /// UploadDocument treats the option as on only when the stored value equals CHECKED_VALUE
        /// exactly.
        /// </summary>
        private const string BYPASS_GIFT_UPLOAD_PARAM_ID = "BypassGiftUpload";
        private const string BYPASS_GIFT_UPLOAD_DESCRIPTION = "Check this option to bypass upload of a gift batch entry";

        /// <summary>
        /// These names are matched with exact, case-sensitive string comparison by the switch in
        /// UploadDocument, so a mapped field must use the same spelling to get its special
        /// handling.
        /// </summary>
        private const string BATCH_NUMBER_FIELD_NAME = "Batch Number";
        /// <summary>
        /// Any value starting with Y, T or 1, in either case, counts as true. The built-in default
        /// "N" therefore leaves the batch excluded.
        /// </summary>
        private const string BATCH_INCLUDED_FOR_DEPOSIT_FIELD_NAME = "Batch:Included For Deposit";
        private const string CONSTITUENT_ID_FIELD_NAME = "Constituent ID";
        private const string CONSTITUENT_NAME_FIELD_NAME = "Constituent Name";
        private const string BANK_CODE_FIELD_NAME = "Bank Code";
        private const string ACCOUNT_NUMBER_FIELD_NAME = "Account Number";
        private const string EXPIRY_FIELD_NAME = "Expiry";
        /// <summary>
        /// The MICR value is split into a cheque number, bank code and account number. The cheque
        /// number goes into the gift as "Cheque Number", and the other two replace any Bank Code or
        /// Account Number values read earlier in the loop.
        /// </summary>
        private const string CHEQUE_MICR_FIELD_NAME = "Cheque MICR";

        /// <summary>
        /// The number after "Split" is parsed by AddGiftSplitField, so these feed split number 1.
        /// Further splits reuse the same shape with a higher number.
        /// </summary>
        private const string SPLIT_AMOUNT_FIELD_NAME = "Split1:Amount";
        private const string SPLIT_APPEAL_FIELD_NAME = "Split1:Appeal";
        private const string SPLIT_CAMPAIGN_FIELD_NAME = "Split1:Campaign";
        private const string SPLIT_FUND_FIELD_NAME = "Split1:Fund";
        private const string SPLIT_PACKAGE_FIELD_NAME = "Split1:Package";

        /// <summary>
        /// Fields with the "NewConstituent:" prefix are never added to the gift.
        /// GetOrCreateConstituent uses them to find an existing record or to fill in a new one.
        /// </summary>
        private const string NEWCONSTITUENT_FIRSTNAME_FIELD_NAME = "NewConstituent:First Name";
        private const string NEWCONSTITUENT_LASTNAME_FIELD_NAME = "NewConstituent:Last Name";
        private const string NEWCONSTITUENT_TITLE1_FIELD_NAME = "NewConstituent:Title 1";
        private const string NEWCONSTITUENT_TITLE2_FIELD_NAME = "NewConstituent:Title 2";
        private const string NEWCONSTITUENT_SUFFIX1_FIELD_NAME = "NewConstituent:Suffix 1";
        private const string NEWCONSTITUENT_SUFFIX2_FIELD_NAME = "NewConstituent:Suffix 2";
        private const string NEWCONSTITUENT_PRIMARYADDRESSEEID_FIELD_NAME = "NewConstituent:Primary Addressee ID";
        private const string NEWCONSTITUENT_PRIMARYSALUTATIONID_FIELD_NAME = "NewConstituent:Primary Salutation ID";
        private const string NEWCONSTITUENT_EMAIL_FIELD_NAME = "NewConstituent:Email";
        private const string NEWCONSTITUENT_STREET_FIELD_NAME = "NewConstituent:Street";
        private const string NEWCONSTITUENT_CITY_FIELD_NAME = "NewConstituent:City";
        private const string NEWCONSTITUENT_POSTCODE_FIELD_NAME = "NewConstituent:Postcode";
        private const string NEWCONSTITUENT_STATE_FIELD_NAME = "NewConstituent:State";
        private const string NEWCONSTITUENT_COUNTRY_FIELD_NAME = "NewConstituent:Country";
        private const string NEWCONSTITUENT_NOVALIDADDRESS_FIELD_NAME = "NewConstituent:No Valid Address";
        private const string NEWCONSTITUENT_DATECREATED_FIELD_NAME = "NewConstituent:Date Created";
        private const string NEWCONSTITUENT_INITIALCONTACT_FIELD_NAME = "NewConstituent:Initial Contact";

        /// <summary>
        /// Template batch field names listed here are not offered as custom fields, because the
        /// Split1 built-in fields already carry appeal, campaign, fund and package.
        /// </summary>
        private readonly string[] IGNORE_GIFT_FIELDS = new[] { "Appeal", "Campaign", "Fund", "Package" };

        /// <summary>
        /// Type names offered to the host. Each CreateField call pairs an allowed-types array with
        /// one of these as the default type.
        /// </summary>
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string INTEGER_FIELD_TYPE = "Integer";
        private const string STRING_FIELD_TYPE = "String";

        /// <summary>
        /// These are the only two choices of the bypass lookup parameter, and UNCHECKED_VALUE is
        /// its default.
        /// </summary>
        private const string CHECKED_VALUE = "CheckBox:Checked";
        private const string UNCHECKED_VALUE = "CheckBox:Unchecked";

        #endregion


        #region Private Variables

        /// <summary>
        /// The shared session wrapper: its Server does all lookups and saves, and
        /// LastUploadConstituentId records the last constituent uploaded.
        /// </summary>
        private Connection _connection = null;

        private readonly Helper _plugin_helper = new Helper();

        /// <summary>
        /// Grows one entry at a time through ArrayCode.Append in the constructor, and is then
        /// returned unchanged by UploadParameters.
        /// </summary>
        private UserConfigurableParameter[] _params = null;

        /// <summary>
        /// The built-in field list returned by GetBuiltinUploadFields. Custom fields are built into
        /// separate arrays and are never added here.
        /// </summary>
        private UploadTargetField[] _fields = null;

        /// <summary>
        /// These type arrays are not readonly because they are passed by ref to CreateField from
        /// ordinary methods, and C# forbids a ref to a readonly field outside a constructor.
        /// </summary>
        private string[] COMMON_FIELD_TYPES = new[] { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE, DATE_FIELD_TYPE, INTEGER_FIELD_TYPE };

        private string[] BOOLEAN_ONLY_FIELD_TYPES = new[] { BOOLEAN_FIELD_TYPE };

        private string[] CURRENCY_ONLY_FIELD_TYPES = new[] { CURRENCY_FIELD_TYPE };

        private string[] DATE_ONLY_FIELD_TYPES = new[] { DATE_FIELD_TYPE };

        private string[] INTEGER_ONLY_FIELD_TYPES = new[] { INTEGER_FIELD_TYPE };

        private string[] STRING_ONLY_FIELD_TYPES = new[] { STRING_FIELD_TYPE };

        /// <summary>
        /// Passed by ref to CreateLookupParameter as the allowed values of the bypass option.
        /// </summary>
        private string[] CHECKBOX_OPTIONS = new string[] { CHECKED_VALUE, UNCHECKED_VALUE };

        #endregion


        #region Constructor

        /// <summary>
        /// The order of the Append calls sets the order in which the host receives parameters and
        /// fields. There are four parameters, and the fields run from the batch and bank fields
        /// through Split1 to the NewConstituent fields.
        /// </summary>
        public Upload(Connection connection)
        {
            _connection = connection;

            // The template batch number starts blank, so UploadDocument rejects uploads until the
            // user sets it or checks the bypass option.
            ArrayCode.Append(ref _params, _plugin_helper.CreateParameter(TEMPLATE_BATCH_NUMBER_PARAM_ID, "Template Batch Number", ParameterType.String, "", TEMPLATE_BATCH_NUMBER_DESCRIPTION));

            ArrayCode.Append(ref _params, _plugin_helper.CreateParameter(OUTPUT_DIRECTORY_PARAM_ID, "Output Directory", ParameterType.String, OUTPUT_DIRECTORY_DEFAULT, OUTPUT_DIRECTORY_DESCRIPTION));

            // The description passed here is OUTPUT_SUBFOLDER_DESCRIPTION.
            ArrayCode.Append(ref _params, _plugin_helper.CreateParameter(OUTPUT_SUBFOLDER_PARAM_ID, "Output Subfolder", ParameterType.String, OUTPUT_SUBFOLDER_DEFAULT, OUTPUT_SUBFOLDER_DESCRIPTION));

            // A lookup parameter restricted to CHECKBOX_OPTIONS. It starts unchecked, so gift
            // upload happens by default.
            ArrayCode.Append(ref _params, _plugin_helper.CreateLookupParameter(BYPASS_GIFT_UPLOAD_PARAM_ID, "Bypass Gift Upload", ParameterType.Lookup, UNCHECKED_VALUE, BYPASS_GIFT_UPLOAD_DESCRIPTION, ref CHECKBOX_OPTIONS));

            // Batch Number and Batch:Included For Deposit are the only built-in fields created
            // with true as the third argument.
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(BATCH_NUMBER_FIELD_NAME, "", true, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, true));

            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(BATCH_INCLUDED_FOR_DEPOSIT_FIELD_NAME, "N", true, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false));

            // Constituent ID is not copied into gift properties. GetOrCreateConstituent reads it
            // directly from the field array, and BrowseStaticFieldValue can fill it from a search.
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(CONSTITUENT_ID_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, true));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(BANK_CODE_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));

            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(ACCOUNT_NUMBER_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));

            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(EXPIRY_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));

            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(CHEQUE_MICR_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));

            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(SPLIT_AMOUNT_FIELD_NAME, "", false, ref CURRENCY_ONLY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false));
            
            // The four Split1 lookup fields take extra arguments (0, 255, true) that the generated
            // split fields in GetCustomUploadFieldsForSplitGifts repeat.
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(SPLIT_APPEAL_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, true));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(SPLIT_CAMPAIGN_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, true));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(SPLIT_FUND_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, true));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(SPLIT_PACKAGE_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, true));

            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_FIRSTNAME_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_LASTNAME_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            // The addressee and salutation IDs are integer fields. GetOrCreateConstituent converts
            // them with StringConverter.ForceConvertToInteger when it builds a new constituent.
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_PRIMARYADDRESSEEID_FIELD_NAME, "", false, ref INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_PRIMARYSALUTATIONID_FIELD_NAME, "", false, ref INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_TITLE1_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_TITLE2_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_SUFFIX1_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_SUFFIX2_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_EMAIL_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_STREET_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_CITY_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_POSTCODE_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_STATE_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));

            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_COUNTRY_FIELD_NAME, "", false, ref STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, false, false));

            // This boolean and the two date fields below are converted by StringConverter only
            // when a new constituent is created.
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_NOVALIDADDRESS_FIELD_NAME, "", false, ref BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_DATECREATED_FIELD_NAME, "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false));
            
            ArrayCode.Append(ref _fields, _plugin_helper.CreateField(NEWCONSTITUENT_INITIALCONTACT_FIELD_NAME, "", false, ref DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, false, false));
        }

        #endregion


        #region IUpload Interface Function Implementations

        /// <summary>
        /// Returns true whatever parameters are passed in.
        /// </summary>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        /// <summary>
        /// Opens a search form to pick a value for one field and writes the chosen ID into
        /// field_value. Return codes: 2 when not connected, with no form shown; 1 when a value was
        /// picked; 0 when the field has no browse or the user picks nothing; -1 when an exception
        /// is caught and logged.
        /// </summary>
        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            var return_value = 0;
            
            try
            {
                // Check whether we are connected to Raiser's Edge
                if (!_connection.IsConnected)
                {
                    Connection.Logger.LogInfoNormal("Requesting connection");

                    // The method returns before any SearchForm is created, so field_value keeps
                    // whatever the caller passed.
                    return 2;
                }

                // Create search form for search/data retrieval
                Connection.Logger.LogInfoNormal("Creating SearchForm instance for field browse");

                // The using block disposes the search form after whichever branch ran, including
                // when an exception is on its way to the catch below.
                using (var search_form = new SearchForm(_connection.Server))
                {
                    // Compared with exact string equality. Only the built-in Constituent ID name
                    // opens the constituent search.
                    if (field_name == CONSTITUENT_ID_FIELD_NAME)
                    {
                        Constituent constituent = null;

                        try
                        {
                            if (search_form.SelectConstituent(true, out constituent))
                            {
                                Connection.Logger.LogInfoNormal("Selected Constituent ID = {0}", constituent.ConstituentId);

                                field_value = constituent.ConstituentId;

                                return_value = 1;
                            }
                        }
                        finally
                        {
                            // The finally block disposes the selected record whether or not
                            // selection succeeded; the null check covers a search that produced
                            // nothing.
                            if (constituent != null)
                                constituent.Dispose();
                        }
                    }

                    // The pattern accepts any split number, so a generated field such as
                    // Split3:Appeal browses exactly like Split1:Appeal.
                    if (CommonFunctions.StringContainsRegex(field_name, @"^Split\d+:Appeal", true))
                    {
                        Appeal appeal = null;

                        try
                        {
                            if (search_form.SelectAppeal(out appeal))
                            {
                                Connection.Logger.LogInfoNormal("Selected Appeal ID = {0}", appeal.Id);

                                field_value = appeal.Id;

                                return_value = 1;
                            }
                        }
                        finally
                        {
                            if (appeal != null)
                                appeal.Dispose();
                        }
                    }
                    else if (CommonFunctions.StringContainsRegex(field_name, @"^Split\d+:Campaign", true))
                    {
                        Campaign campaign = null;

                        try
                        {
                            if (search_form.SelectCampaign(out campaign))
                            {
                                Connection.Logger.LogInfoNormal("Selected Campaign ID = {0}", campaign.Id);

                                field_value = campaign.Id;

                                return_value = 1;
                            }
                        }
                        finally
                        {
                            if (campaign != null)
                                campaign.Dispose();
                        }
                    }
                    else if (CommonFunctions.StringContainsRegex(field_name, @"^Split\d+:Fund", true))
                    {
                        Fund fund = null;

                        try
                        {
                            if (search_form.SelectFund(out fund))
                            {
                                Connection.Logger.LogInfoNormal("Selected Fund ID = {0}", fund.Id);

                                field_value = fund.Id;

                                return_value = 1;
                            }
                        }
                        finally
                        {
                            if (fund != null)
                                fund.Dispose();
                        }
                    }
                    else if (CommonFunctions.StringContainsRegex(field_name, @"^Split\d+:Package", true))
                    {
                        Package package = null;

                        try
                        {
                            if (search_form.SelectPackage(out package))
                            {
                                Connection.Logger.LogInfoNormal("Selected Package ID = {0}", package.Id);

                                field_value = package.Id;

                                return_value = 1;
                            }
                        }
                        finally
                        {
                            if (package != null)
                                package.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);

                Connection.Logger.LogUserErrorMessage("Browse error: {0}", ex.Message);

                // Errors become -1 after being logged both for diagnostics and as a user-facing
                // message.
                return_value = -1;
            }

            return return_value;
        }

        /// <summary>
        /// There are no custom parameter editors, so this always returns 0 and leaves value_out
        /// untouched.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return 0;
        }

        /// <summary>
        /// Hands out the shared _fields array itself; since arrays are reference types, edits the
        /// caller makes to its elements are visible on later calls.
        /// </summary>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = _fields;

            return 1;
        }

        /// <summary>
        /// Asks the user how to populate extra fields and delegates to one of two builders. Cancel,
        /// or any selection other than 0 or 1, returns 0 and leaves custom_fields as the caller
        /// passed it. An exception returns -1.
        /// </summary>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            var return_value = 0;

            try
            {
                using (var message = new CustomMessageBox(Connection.Settings, Connection.Logger))
                {
                    var option_labels = new[] { "Template Batch", "Split Gift", "Cancel" };

	                var selection = message.Show("Auto populate fields from Template Batch, or add Split Gift fields?", "Auto Populate", option_labels);

                    // The selection index follows option_labels: 0 means Template Batch and 1
                    // means Split Gift.
                    switch (selection)
	                {
                        case 0:
                            return_value = this.GetCustomUploadFieldsFromTemplateBatch(upload_fields, upload_parameters, out custom_fields);
                            break;
                        case 1:
                            return_value = this.GetCustomUploadFieldsForSplitGifts(upload_fields, upload_parameters, out custom_fields);
                            break;
	                };
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);

                return_value = -1;
            }

            return return_value;
        }

        /// <summary>
        /// Reads the template batch's field names from the server and offers each one as a
        /// user-custom string field. Returns -1 when no template batch is configured or the server
        /// lookup fails; otherwise returns 1, even if every name was filtered out and custom_fields
        /// stays null.
        /// </summary>
        private int GetCustomUploadFieldsFromTemplateBatch(UploadTargetField[] upload_fields, UserConfigurableParameter[] upload_parameters, out UploadTargetField[] custom_fields)
        {
            custom_fields = null;

            // Reads the parameter from the array the host passes in, not from _params, so the
            // user's current setting is used.
            var template_batch_number = PluginHelper.GetParameterValue(upload_parameters, TEMPLATE_BATCH_NUMBER_PARAM_ID);

            if (string.IsNullOrEmpty(template_batch_number))
            {
                Connection.Logger.LogWarnNormal("Template Batch must be configured to lookup fields");

                Connection.Logger.LogUserErrorMessage("Template Batch must be configured to lookup fields");

                return -1;
            }

            var error_message = "";

            string[] field_names = null;
            string[] field_numbers = null;

            // GetBatchFieldNames fills two parallel arrays. The field numbers are used only in the
            // log line below.
            if (_connection.Server.GetBatchFieldNames(template_batch_number, out field_names, out field_numbers, out error_message))
            {
                for (var i = 0; i < ArrayCode.Length(field_names); i++)
                {
                    // Names are checked against IGNORE_GIFT_FIELDS before being added. A template
                    // with only those four fields gives no custom fields.
                    if (!ArrayCode.Contains(IGNORE_GIFT_FIELDS, field_names[i]))
                    {
                        Connection.Logger.LogInfoNormal("Adding custom field: {0} (Batch Field Number = {1})", field_names[i], field_numbers[i]);

                        ArrayCode.Append(ref custom_fields, _plugin_helper.CreateField(field_names[i], "", false, ref COMMON_FIELD_TYPES, STRING_FIELD_TYPE, false, false));

                        // ArrayCode.Append has just put the new field at the last index, so
                        // GetUpperBound(0) finds it and marks it as user-custom.
                        custom_fields[custom_fields.GetUpperBound(0)].isUserCustom = true;
                    }
                }

                return 1;
            }

            Connection.Logger.LogUserErrorMessage(error_message);

            return -1;
        }

        /// <summary>
        /// Prompts for a split count and generates five fields (Amount, Appeal, Campaign, Fund,
        /// Package) for each split from 2 up to that count. Returns 1 on OK and 0 when the dialog
        /// is cancelled.
        /// </summary>
        private int GetCustomUploadFieldsForSplitGifts(UploadTargetField[] upload_fields, UserConfigurableParameter[] upload_parameters, out UploadTargetField[] custom_fields)
        {
            custom_fields = null;

            // The prompt starts at "2"; see the note below on why split 1 is skipped.
            var split_count = "2";

            //# First split uses existing fields, so start at 2

            var dialog_result = InputBoxDialog.Show("Enter the number of the gift split fields to generate", "", Connection.Settings, Connection.Logger, ref split_count);

            // The prompt repeats until the user either cancels or enters digits only, so the
            // conversion below only ever sees a digit string.
            while (dialog_result == DialogResult.OK
                && !CommonFunctions.StringContainsRegex(split_count, @"^\d+$", true))
            {
                MessageBox.Show("Please enter a valid a number.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                dialog_result = InputBoxDialog.Show("Enter the number of the gift split fields to generate", "", Connection.Settings, Connection.Logger, ref split_count);
            }

            if (dialog_result == DialogResult.OK)            
            {
                var split_gift_count = StringConverter.ConvertToInteger(split_count);

                // For an entry of 3, the loop generates Split2 and Split3, ten fields in all. An
                // entry of 0 or 1 runs no iterations, returning 1 with custom_fields still null.
                for (var i = 2; i <= split_gift_count; i++)
                {
                    Connection.Logger.LogInfoNormal("Adding gift split #{0} fields", i);

                    // Amount stays currency-only, like the built-in Split1:Amount. The four ID
                    // fields below accept all COMMON_FIELD_TYPES, while their Split1 counterparts
                    // accept strings only.
                    ArrayCode.Append(ref custom_fields, _plugin_helper.CreateField(string.Format("Split{0}:Amount", i), "", false, ref CURRENCY_ONLY_FIELD_TYPES, CURRENCY_FIELD_TYPE, false, false));

                    custom_fields[custom_fields.GetUpperBound(0)].isUserCustom = true;

                    ArrayCode.Append(ref custom_fields, _plugin_helper.CreateField(string.Format("Split{0}:Appeal", i), "", false, ref COMMON_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, true));

                    custom_fields[custom_fields.GetUpperBound(0)].isUserCustom = true;

                    ArrayCode.Append(ref custom_fields, _plugin_helper.CreateField(string.Format("Split{0}:Campaign", i), "", false, ref COMMON_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, true));

                    custom_fields[custom_fields.GetUpperBound(0)].isUserCustom = true;

                    ArrayCode.Append(ref custom_fields, _plugin_helper.CreateField(string.Format("Split{0}:Fund", i), "", false, ref COMMON_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, true));

                    custom_fields[custom_fields.GetUpperBound(0)].isUserCustom = true;

                    ArrayCode.Append(ref custom_fields, _plugin_helper.CreateField(string.Format("Split{0}:Package", i), "", false, ref COMMON_FIELD_TYPES, STRING_FIELD_TYPE, false, false, 0, 255, true));

                    custom_fields[custom_fields.GetUpperBound(0)].isUserCustom = true;
                }

                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Returns the shared COMMON_FIELD_TYPES array, the same instance used for custom template
        /// fields.
        /// </summary>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = COMMON_FIELD_TYPES;

            return 1;
        }

        /// <summary>
        /// Sorts mapped field values into batch settings, bank details, split data and gift
        /// properties, then resolves the constituent. Unless bypassed, it adds the gift batch row
        /// and copies the document into the output folder. Returns false on a missing template
        /// batch, a failed AddGiftBatch or any exception, and true otherwise. With bypass checked,
        /// only the constituent is looked up or created.
        /// </summary>
        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            var return_value = true;

            try
            {
                // Cleared first so that any failure path leaves LastUploadConstituentId blank
                // rather than holding the previous document's constituent.
                _connection.LastUploadConstituentId = "";

                var template_batch_number = PluginHelper.GetParameterValue(upload_parameters, TEMPLATE_BATCH_NUMBER_PARAM_ID);

                var bypass_gift_upload = PluginHelper.GetParameterValue(upload_parameters, BYPASS_GIFT_UPLOAD_PARAM_ID) == CHECKED_VALUE;

                // The template batch is needed only when a gift will actually be added.
                if (!bypass_gift_upload && string.IsNullOrEmpty(template_batch_number))
                {
                    Connection.Logger.LogWarnSevere("Template Batch Number upload parameter is required");

                    Connection.Logger.LogUserErrorMessage("Template Batch Number is required");

                    return false;
                }

                // gift_properties collects field name and value pairs to pass through to
                // AddGiftBatch. gift_splits collects split data keyed by split number.
                var gift_properties = new NameValueCollection();

                var gift_splits = new GiftSplits();

                string batch_number = "";

                bool include_for_deposit = false;

                // Bank details can come either from the Bank Code and Account Number fields or
                // from a Cheque MICR field.
                string new_constituent_bank_code = "";

                string new_constituent_account = "";

                string cheque_micr = "";

                string cheque_number = "";

                // Blank or whitespace values are skipped entirely, so an empty mapped field never
                // overwrites a value set by another field.
                foreach (var upload_field in upload_fields)
                {
                    if (!string.IsNullOrWhiteSpace(upload_field.Value))
                    {
                        switch (upload_field.FieldName)
                        {
                            // The constituent fields are deliberately skipped here;
                            // GetOrCreateConstituent reads them straight from upload_fields.
                            case CONSTITUENT_ID_FIELD_NAME:
                            case CONSTITUENT_NAME_FIELD_NAME:
                                break;

                            case BATCH_NUMBER_FIELD_NAME:
                                batch_number = upload_field.Value;
                                break;

                            case BATCH_INCLUDED_FOR_DEPOSIT_FIELD_NAME:
                                include_for_deposit = Regex.IsMatch(upload_field.Value, "^[YT1]", RegexOptions.IgnoreCase);
                                break;

                            case BANK_CODE_FIELD_NAME:
                                new_constituent_bank_code = upload_field.Value;
                                break;

                            case ACCOUNT_NUMBER_FIELD_NAME:
                                new_constituent_account = upload_field.Value;
                                break;

                            case EXPIRY_FIELD_NAME:
                                // The expiry value is normalised by CompleteExpiryDate before it
                                // is stored under its own field name.
                                gift_properties.Add(upload_field.FieldName, CompleteExpiryDate(upload_field.Value));
                                break;

                            case CHEQUE_MICR_FIELD_NAME:
                                // Whichever of Bank Code, Account Number or Cheque MICR comes
                                // later in upload_fields wins. In the constructor's order the MICR
                                // field comes last, so its bank code and account override the
                                // separate fields. An invalid MICR value throws, and the catch
                                // below turns that into a false result.
                                SplitChequeMicr(upload_field.Value, out cheque_number, out new_constituent_bank_code, out new_constituent_account);
                                gift_properties.Add("Cheque Number", cheque_number);
                                break;

                            // we do not want to add the plugin reserved "NewConstituent:" fields to the gift batch
                            default:
                                // The continue moves on to the next field, so NewConstituent
                                // values never reach gift_properties.
                                if (IsNewConstituentField(upload_field))
                                    continue;

                                // Add split gift fields to gift collection
                                if (IsSplitGiftField(upload_field))
                                    AddGiftSplitField(upload_field, gift_splits);
                                else
                                    gift_properties.Add(upload_field.FieldName, upload_field.Value);
                                break;
                        }
                    }
                }

                // The constituent returned is disposed when this block ends, on both the bypass
                // and the gift paths.
                using (var constituent = this.GetOrCreateConstituent(_connection.Server, upload_fields))
                {
                    // With bypass checked, no bank account is linked, no gift is added and no file
                    // is copied, but a new constituent may still have been created.
                    if (bypass_gift_upload)
                    {
                        _connection.LastUploadConstituentId = constituent.ConstituentId;
                    }
                    else
                    {
                        Financial bank_account = null;

                        // A bank account is linked only when both the bank code and the account
                        // number are non-empty; otherwise AddGiftBatch receives null.
                        if (!string.IsNullOrEmpty(new_constituent_bank_code) && !string.IsNullOrEmpty(new_constituent_account))
                        {
                            bank_account = this.LinkBankAccount(constituent, new_constituent_bank_code, new_constituent_account);
                        }

                        var error_message = "";

                        // The assignment inside the condition makes AddGiftBatch's result the
                        // method's return value. On failure, error_message carries the server's
                        // reason into the log and the user message.
                        if (return_value = _connection.Server.AddGiftBatch(batch_number, template_batch_number, include_for_deposit, constituent, bank_account, gift_properties, gift_splits, ref error_message))
                        {
                            _connection.LastUploadConstituentId = constituent.ConstituentId;

                            var output_directory = PluginHelper.GetParameterValue(upload_parameters, OUTPUT_DIRECTORY_PARAM_ID);

                            var output_subfolder = PluginHelper.GetParameterValue(upload_parameters, OUTPUT_SUBFOLDER_PARAM_ID);

                            // Only the directory is checked here. A blank subfolder resolves to
                            // "", and Path.Combine then returns the output directory itself.
                            if (!string.IsNullOrEmpty(output_directory))
                            {
                                Connection.Logger.LogInfoNormal("Resolving placeholders in output subfolder: {0}", output_subfolder);

                                output_subfolder = this.ReplaceConstituentPlaceholders(output_subfolder, constituent);

                                // Path.Combine throws on characters that are invalid in paths, for
                                // example from a constituent name. The outer catch then reports
                                // failure even though the gift row was already added.
                                var target_directory = Path.Combine(output_directory, output_subfolder);

                                if (!System.IO.Directory.Exists(target_directory))
                                {
                                    Connection.Logger.LogInfoNormal("Creating output directory: {0}", target_directory);

                                    System.IO.Directory.CreateDirectory(target_directory);
                                }

                                // Keeps the original file name and extension, and adds a numbered
                                // suffix only if a file with that name already exists in the
                                // folder.
                                var destination_file_name = GetUniqueFileName(Path.Combine(target_directory, Path.GetFileName(document_path)));

                                Connection.Logger.LogInfoNormal("Copying document to path = {0}", destination_file_name);

                                // overwrite is false, but the destination name was made unique
                                // above, so a file with the same name already in the donor folder
                                // is kept and the copy goes to a numbered name instead.
                                File.Copy(document_path, destination_file_name, false);
                            }
                        }
                        else
                        {
                            Connection.Logger.LogWarnSevere("Add gift batch row failed: {0}", error_message);

                            Connection.Logger.LogUserErrorMessage("Add gift batch failed: {0}", error_message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);

                Connection.Logger.LogUserErrorMessage("Add gift batch error: {0}", ex.Message);

                return_value = false;
            }

            return return_value;
        }
        
        #endregion


        #region Property Implementations

        /// <summary>
        /// Returns the array built in the constructor. The host's edited values come back through
        /// the upload_parameters arguments instead.
        /// </summary>
        public UserConfigurableParameter[] UploadParameters
        {
            get
            {
                return _params;
            }
        }

        #endregion


        private static bool IsSplitGiftField(UploadTargetField upload_field)
        {
            return IsSplitGiftFieldName(upload_field.FieldName);
        }

        /// <summary>
        /// NonNull guards the StartsWith call against a null name. The prefix test ignores case, so
        /// "split2:amount" also counts as a split field.
        /// </summary>
        private static bool IsSplitGiftFieldName(string field_name)
        {
            return field_name.NonNull().StartsWith("Split", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Tries the given path first, then "name (1).ext", "name (2).ext" and so on. For example,
        /// if "scan.pdf" and "scan (1).pdf" both exist, the result is "scan (2).pdf". The check and
        /// the later copy are separate steps.
        /// </summary>
        private static string GetUniqueFileName(string file_path)
        {
            var directory = Path.GetDirectoryName(file_path);
            var name = Path.GetFileNameWithoutExtension(file_path);
            var extension = Path.GetExtension(file_path);
            var unique_path = file_path;

            for (var i = 1; File.Exists(unique_path); i++)
                unique_path = Path.Combine(directory, string.Format("{0} ({1}){2}", name, i, extension));

            return unique_path;
        }

        /// <summary>
        /// The prefix test ignores case, unlike the exact-case switch in GetOrCreateConstituent
        /// that applies these values.
        /// </summary>
        private static bool IsNewConstituentField(UploadTargetField upload_field)
        {
            return upload_field.FieldName.StartsWith("NewConstituent:", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Parses SplitN:Property and stores the value on split N, creating the split the first
        /// time N is seen. Split numbers need not be consecutive. A Property outside the five
        /// handled below still creates the split but sets nothing on it.
        /// </summary>
        private static void AddGiftSplitField(UploadTargetField upload_field, GiftSplits gift_splits)
        {
            var match = Regex.Match(upload_field.FieldName, @"^Split(\d+)\:(.+)$", RegexOptions.IgnoreCase);

            if (!match.Success)
                throw new Exception("Split gift field name is not formatted correctly");

            // The regex allows only digits here, but a number too large for int makes int.Parse
            // throw.
            var split_number = int.Parse(match.Groups[1].Value);

            var property_name = match.Groups[2].Value;

            //# The split may not exist yet

            if (!gift_splits.Contains(split_number))
                gift_splits.Add(split_number);

            // Property names are compared in upper case, so "Split2:fund" and "Split2:FUND" both
            // set FundId.
            switch (property_name.ToUpper())
            {
                case "AMOUNT":
                    // decimal.Parse throws on non-numeric text, which fails the whole upload
                    // through UploadDocument's catch.
                    gift_splits[split_number].Amount = decimal.Parse(upload_field.Value);
                    break;
                case "APPEAL":
                    gift_splits[split_number].AppealId = upload_field.Value;
                    break;
                case "CAMPAIGN":
                    gift_splits[split_number].CampaignId = upload_field.Value;
                    break;
                case "FUND":
                    gift_splits[split_number].FundId = upload_field.Value;
                    break;
                case "PACKAGE":
                    gift_splits[split_number].PackageId = upload_field.Value;
                    break;
            }
        }

        /// <summary>
        /// Finds the bank for the code, creating it if needed, then reuses the constituent's
        /// existing account at that bank with the same number, or adds a new one. It returns the
        /// account that is passed to AddGiftBatch.
        /// </summary>
        public Financial LinkBankAccount(Constituent constituent, string bank_code, string account_number)
        {
            Connection.Logger.LogInfoNormal("Searching for existing bank account");

            var bank = GetOrCreateBank(_connection.Server, bank_code);

            var financial_bank_account = constituent.GetBankAccount(bank, account_number);

            if (financial_bank_account == null)
            {
                Connection.Logger.LogInfoNormal("Adding bank account to constituent");

                financial_bank_account = constituent.AddBankAccount(bank, account_number);
            }

            return financial_bank_account;
        }

        /// <summary>
        /// Looks for the bank in three steps. First it tries existing bank records with this code;
        /// otherwise it builds a new bank from two CSV files in the plugin directory and saves it.
        /// Any exception, including a code missing from either file, is logged and rethrown
        /// unchanged for the caller to handle.
        /// </summary>
        public static Bank GetOrCreateBank(RESession session, string bank_code)
        {
            try
            {
                #region Search for any matching bank records first

                Connection.Logger.LogInfoNormal("Searching for bank with code: {0}", bank_code);

                var matching_banks = Banks.LoadByBankCode(session, bank_code);

                // When several banks share the code, the first one returned by LoadByBankCode is
                // used.
                if (matching_banks.Count > 0)
                {
                    Connection.Logger.LogInfoNormal("Found bank: Id={0}", matching_banks.First().Id);

                    return matching_banks.First();
                }

                #endregion
                
                #region Search for entry in BSBDirectory.csv

                Connection.Logger.LogInfoNormal("Searching for entry in BSBDirectory.csv");

                // The CSV files are read from the plugin's own directory on each call that reaches
                // this point, not cached.
                var bsb_file_path = Path.Combine(PluginHelper.GetCurrentPluginDirectory(), "BSBDirectory.csv");

                var bsb_file = CsvReader.Open(bsb_file_path, false, true, true, Connection.Logger);
                
                // Column 0 of the BSB file must equal the code exactly as given, including any
                // separator such as the hyphen SplitChequeMicr inserts.
                var bsb_entry = bsb_file.FirstOrDefault(c => c.GetColumnValue(0) == bank_code);

                if (bsb_entry == null)
                    throw new Exception("Unable to find bank details, BSB does not exist in lookup file");

                #endregion

                #region Search for entry in BankAbbreviations.csv

                Connection.Logger.LogInfoNormal("Searching for entry in BankAbbreviations.csv");

                var bank_abbr_file_path = Path.Combine(PluginHelper.GetCurrentPluginDirectory(), "BankAbbreviations.csv");

                var bank_abbr_file = CsvReader.Open(bank_abbr_file_path, false, true, true, Connection.Logger);

                // Column 1 of the BSB row is the key into column 0 of the abbreviations file,
                // whose column 1 supplies the bank name.
                var bank_abbr_entry = bank_abbr_file.FirstOrDefault(c => c.GetColumnValue(0) == bsb_entry.GetColumnValue(1));

                if (bank_abbr_entry == null)
                    throw new Exception("Unable to find bank details, Bank does not exist in lookup file");

                #endregion

                #region Add a new bank record

                Connection.Logger.LogInfoNormal("Creating bank: BSB={0}", bank_code);

                // Branch, street, city, state and postcode come from columns 2 to 6 of the BSB
                // row, and the sort code is the bank code itself.
                var new_bank = new Bank();

                new_bank.SortCode = bank_code;

                new_bank.BankName = bank_abbr_entry.GetColumnValue(1);

                new_bank.BranchName = bsb_entry.GetColumnValue(2);

                new_bank.StreetAddress = bsb_entry.GetColumnValue(3);

                new_bank.City = bsb_entry.GetColumnValue(4);

                new_bank.State = bsb_entry.GetColumnValue(5);

                new_bank.PostCode = bsb_entry.GetColumnValue(6);

                Connection.Logger.LogInfoNormal("Saving bank entry");

                return Banks.AddBank(session, new_bank);

                #endregion
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);

                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        /// <summary>
        /// Replaces every {Constituent:Key} token, matched in any case, through
        /// ReplaceConstituentPlaceholder. A null or empty input gives "".
        /// </summary>
        private string ReplaceConstituentPlaceholders(string input_value, Constituent constituent)
        {
            if (!string.IsNullOrEmpty(input_value))
            {
                // Text outside the braces is kept as is. A token whose key is unknown is replaced
                // with "", so it simply disappears from the folder name.
                return Regex.Replace(input_value, @"\{Constituent:([^\}]+)\}", (match) => ReplaceConstituentPlaceholder(match, constituent), RegexOptions.IgnoreCase);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Maps one token key, compared in upper case, to a constituent value. Keys not listed
        /// below give an empty string.
        /// </summary>
        private static string ReplaceConstituentPlaceholder(Match match, Constituent constituent)
        {
            var key = match.Groups[1].Value;

            var replacement_value = "";

            switch (key.ToUpper())
            {
                //# Supported placeholders:
                //# {Constituent:SortName}
                //# {Constituent:FirstName}
                //# {Constituent:LastName}
                //# {Constituent:ConstituentID}
                //# {Constituent:RecordID}

                case "SORTNAME":
                {
                    // For other constituent types the sort name stays blank. Individuals get
                    // "Last, First", for example "Smith, Jane".
                    switch (constituent.Type)
                    {
                        case ConstituentTypes.Individual:
                            replacement_value = string.Format("{0}, {1}", constituent.LastName, constituent.FirstName);
                            break;
                        case ConstituentTypes.Organisation:
                            replacement_value = constituent.CompanyName;
                            break;
                    }
                    break;
                }
                case "FIRSTNAME":
                    replacement_value = constituent.FirstName;
                    break;
                case "LASTNAME":
                    replacement_value = constituent.LastName;
                    break;
                case "CONSTITUENTID":
                    replacement_value = constituent.ConstituentId;
                    break;
                case "RECORDID":
                    // RecordID is the numeric record Id turned into text; ConstituentID is the
                    // separate string ID also used for lookups.
                    replacement_value = constituent.Id.ToString();
                    break;
            }

            return replacement_value;
        }

        /// <summary>
        /// Returns a loaded constituent for the upload in one of three ways. It loads by
        /// Constituent ID when that field is filled. Otherwise it reuses the first name-matched
        /// record whose postcode or email also matches. Failing that, it creates and saves a new
        /// constituent from the NewConstituent fields. The caller owns and disposes the result.
        /// </summary>
        private Constituent GetOrCreateConstituent(RESession session, UploadTargetField[] upload_fields)
        {
            // This read does not trim, but IsNullOrWhiteSpace below treats a whitespace-only ID as
            // missing.
            var constituent_id = PluginHelper.GetFieldValue(upload_fields, CONSTITUENT_ID_FIELD_NAME);

            if (!string.IsNullOrWhiteSpace(constituent_id))
            {
                #region Return matching constituent

                return _connection.Server.GetConstituentById(constituent_id);

                #endregion
            }
            else
            {
                #region Search for an existing constituent based on First / Last / Email / Postcode values

                // Without a constituent ID, at least one of the two name fields must be in use, or
                // the upload stops here.
                if (PluginHelper.IsFieldIgnored(upload_fields, NEWCONSTITUENT_FIRSTNAME_FIELD_NAME) &&
                    PluginHelper.IsFieldIgnored(upload_fields, NEWCONSTITUENT_LASTNAME_FIELD_NAME))
                    throw new Exception("Constituent ID must not be blank");

                var first_name = PluginHelper.GetFieldValue(upload_fields, NEWCONSTITUENT_FIRSTNAME_FIELD_NAME);

                var last_name = PluginHelper.GetFieldValue(upload_fields, NEWCONSTITUENT_LASTNAME_FIELD_NAME);

                Connection.Logger.LogInfoNormal("Finding constituent by name: {0} {1}", first_name, last_name);

                // The name-matched collection is disposed when the block ends, which is why any
                // match is reloaded by ID before it is returned.
                using (var matching_constituents = new Constituents(session, first_name, last_name))
                {
                    Connection.Logger.LogInfoNormal("Number of constituents with matching name = {0}", matching_constituents.Count);

                    var postcode = "";
                    var postcode_supplied = false;

                    // Postcode and email take part in matching only when their fields are in use
                    // and non-blank.
                    if (!PluginHelper.IsFieldIgnored(upload_fields, NEWCONSTITUENT_POSTCODE_FIELD_NAME))
                    {
                        postcode = PluginHelper.GetFieldValue(upload_fields, NEWCONSTITUENT_POSTCODE_FIELD_NAME);
                        postcode_supplied = !string.IsNullOrWhiteSpace(postcode);
                    }

                    var email = "";
                    var email_supplied = false;

                    if (!PluginHelper.IsFieldIgnored(upload_fields, NEWCONSTITUENT_EMAIL_FIELD_NAME))
                    {
                        email = PluginHelper.GetFieldValue(upload_fields, NEWCONSTITUENT_EMAIL_FIELD_NAME);
                        email_supplied = !string.IsNullOrWhiteSpace(email);
                    }

                    //# Find first matching constituent

                    foreach (Constituent matching_constituent in matching_constituents)
                    {
                        // Each comparison ignores case, and one matching value is enough. When
                        // neither postcode nor email is supplied nothing can match, so a new
                        // constituent is always created, even if the name already exists.
                        if ((postcode_supplied && string.Compare(matching_constituent.PostCode, postcode, true) == 0)
                            || (email_supplied && string.Compare(matching_constituent.Email, email, true) == 0))
                        {
                            Connection.Logger.LogInfoNormal("Matched constituent: {0} {1}", matching_constituent.FirstName, matching_constituent.LastName);

                            Connection.Logger.LogInfoNormal("Email Address: {0}", matching_constituent.Email);

                            Connection.Logger.LogInfoNormal("PostCode: {0}", matching_constituent.PostCode);

                            // A matched record that is not yet flagged as a constituent is flagged
                            // and saved before it is reloaded.
                            if (!matching_constituent.IsConstituent)
                            {
                                Connection.Logger.LogInfoNormal("We have matched a relationship object, converting to constituent");

                                matching_constituent.IsConstituent = true;

                                matching_constituent.Save();
                            }

                            return _connection.Server.GetConstituentById(matching_constituent.ConstituentId);
                        }
                    }
                }

                #endregion

                #region Create a new constituent with First / Last name values

                Connection.Logger.LogInfoNormal("Constituent not found, adding new entry");

                // When both name values are empty strings, the new record is still created with
                // blank names.
                var new_constituent = new Constituent(session);

                new_constituent.FirstName = first_name;

                new_constituent.LastName = last_name;

                foreach (var upload_field in upload_fields)
                {
                    // The prefix test ignores case, but the switch below compares exact names, so
                    // a field with different casing passes this test and is then ignored.
                    if (upload_field.FieldName.StartsWith("NewConstituent:", StringComparison.CurrentCultureIgnoreCase) && !string.IsNullOrEmpty(upload_field.Value))
                    {
                        switch (upload_field.FieldName)
                        {
                            case NEWCONSTITUENT_PRIMARYADDRESSEEID_FIELD_NAME:
                                // Only these two fields use ForceConvertToInteger, with 1 as its
                                // second argument.
                                new_constituent.PrimaryAddresseeId = StringConverter.ForceConvertToInteger(upload_field.Value, 1);
                                break;
                            case NEWCONSTITUENT_PRIMARYSALUTATIONID_FIELD_NAME:
                                new_constituent.PrimarySalutationId = StringConverter.ForceConvertToInteger(upload_field.Value, 1);
                                break;
                            case NEWCONSTITUENT_TITLE1_FIELD_NAME:
                                new_constituent.SetConstituentField(ERECORDSFields.RECORDS_fld_TITLE_1, upload_field.Value);
                                break;
                            case NEWCONSTITUENT_TITLE2_FIELD_NAME:
                                new_constituent.SetConstituentField(ERECORDSFields.RECORDS_fld_TITLE_2, upload_field.Value);
                                break;
                            case NEWCONSTITUENT_SUFFIX1_FIELD_NAME:
                                new_constituent.SetConstituentField(ERECORDSFields.RECORDS_fld_SUFFIX_1, upload_field.Value);
                                break;
                            case NEWCONSTITUENT_SUFFIX2_FIELD_NAME:
                                new_constituent.SetConstituentField(ERECORDSFields.RECORDS_fld_SUFFIX_2, upload_field.Value);
                                break;
                            case NEWCONSTITUENT_EMAIL_FIELD_NAME:
                                new_constituent.Email = upload_field.Value;
                                break;
                            case NEWCONSTITUENT_STREET_FIELD_NAME:
                                new_constituent.Street = upload_field.Value;
                                break;
                            case NEWCONSTITUENT_CITY_FIELD_NAME:
                                new_constituent.City = upload_field.Value;
                                break;
                            case NEWCONSTITUENT_POSTCODE_FIELD_NAME:
                                new_constituent.PostCode = upload_field.Value;
                                break;
                            case NEWCONSTITUENT_STATE_FIELD_NAME:
                                new_constituent.State = upload_field.Value;
                                break;
                            case NEWCONSTITUENT_COUNTRY_FIELD_NAME:
                                new_constituent.Country = upload_field.Value;
                                break;
                            case NEWCONSTITUENT_NOVALIDADDRESS_FIELD_NAME:
                                new_constituent.NoValidAddress = StringConverter.ConvertToBoolean(upload_field.Value);
                                break;
                            case NEWCONSTITUENT_DATECREATED_FIELD_NAME:
                                // ConvertToDate turns the text into a date, and ToShortDateString
                                // then writes it in the current culture's short format as the
                                // attribute value.
                                var date_created = StringConverter.ConvertToDate(upload_field.Value);
                                new_constituent.SetAttributeValue("Date Created", AttributeFields.Date, date_created.ToShortDateString());
                                break;
                            case NEWCONSTITUENT_INITIALCONTACT_FIELD_NAME:
                                var initial_contact = StringConverter.ConvertToDate(upload_field.Value);
                                new_constituent.SetAttributeValue("Initial Contact", AttributeFields.Date, initial_contact.ToShortDateString());
                                break;
                        }
                    }
                }

                // Saved only after all fields are applied. The unsaved object is never handed
                // back.
                new_constituent.Save();

                return new_constituent;

                #endregion
            }
        }

        /// <summary>
        /// Turns a four-digit expiry, with at most one separator character, into MM/20YY form. For
        /// example, "0827", "08-27" and "08/27" all become "08/2027". Any other input, including
        /// null, is returned unchanged.
        /// </summary>
        private static string CompleteExpiryDate(string expiry_date)
        {
            //# Complete expiry date in MMYY format (with optional delimiter)

            if (CommonFunctions.StringContainsRegex(expiry_date.NonNull(), @"^\d{2}.?\d{2}$", true))
            {
                Connection.Logger.LogInfoNormal("Expiry date before: {0}", expiry_date);

                // The pattern keeps the first two digits and inserts "/20" before the last two, so
                // the year is always placed in the 2000s.
                expiry_date = CommonFunctions.ReplaceRegEx(expiry_date, @"^(\d{2}).?(\d{2})$", "$1/20$2", true);

                Connection.Logger.LogInfoNormal("Expiry date after: {0}", expiry_date);
            }

            return expiry_date;
        }

        /// <summary>
        /// Splits a MICR line into a cheque number, a bank code and an account number. An empty
        /// value returns three empty strings; a value in the wrong shape throws before anything is
        /// assigned beyond the empty defaults.
        /// </summary>
        private static void SplitChequeMicr(string micr_value, out string cheque_number, out string bank_code, out string account_number)
        {
            cheque_number = "";
            bank_code = "";
            account_number = "";

            if (!string.IsNullOrEmpty(micr_value))
            {
                //# MICR value format: C<ChequeNumber>C<BankCode>D<AccountNumber>C

                if (!Regex.IsMatch(micr_value, @"^C\d+C\d{3}D\d{3}A(\d+D)?\d+C$", RegexOptions.IgnoreCase))
                {
                    // The message shows both shapes the pattern accepts: with a single account
                    // block, or with an extra digits-and-D group before it.
                    throw new Exception("Invalid MICR value detected, expecting format:\n\nC99999C999D999A99999C\nOr\nC99999C999D999A99D99999C");
                }

                Connection.Logger.LogInfoNormal("Splitting cheque MICR value: {0}", micr_value);

                // The lookbehind on the first C and the lookahead on the next C mean only the
                // leading number is taken. In "C123C062D000A12D345678C" this is "123".
                cheque_number = Regex.Match(micr_value, @"(?<=^C)\d+(?=C)", RegexOptions.IgnoreCase).Value;

                // For the same example, the first run of digits followed by D, more digits and A
                // gives "062D000". The replace below turns it into "062-000".
                bank_code = Regex.Match(micr_value, @"(?<=C)\d+D\d+(?=A)", RegexOptions.IgnoreCase).Value;

                bank_code = Regex.Replace(bank_code, "D", "-", RegexOptions.IgnoreCase);

                // Takes everything between A and the closing C. "12D345678" becomes "12-345678"
                // after the replace below, and a single block such as "345678" is unchanged.
                account_number = Regex.Match(micr_value, @"(?<=A)[0-9D ]+(?=C$)", RegexOptions.IgnoreCase).Value;

                account_number = Regex.Replace(account_number, "D", "-", RegexOptions.IgnoreCase);

                Connection.Logger.LogInfoNormal("ChequeNo={0}; BSB={1}; AccountNo={2}", cheque_number, bank_code, account_number);
            }
        }
    }
}
