/*
 * Implements IKFI browsing for a field: the configured parameters pick a browse mode, and
 * BrowseField opens a PathwayConnector session and routes to a name picker, an entity picker or a
 * column lookup. Both pickers leave the raw selected item string in _selectedEntityResultString.
 * When no Entity Key is configured, the Get Entity Value mode reads columns from that cached
 * string, so on one instance a picker call must come before such a lookup. Pickers write a
 * module/entity/key path such as LPA/LPAPROP/123 to the first value slot, and the NAR mode also
 * returns a search string as hidden data. BrowseField returns 1, 0 or -1, and -1 follows a logged
 * error.
 */
using System;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.ConnectionUtils;
using CalneTix.Forms;
using CalneTix.Pathway;

namespace CalneTix.Plugin
{
    /// <summary>
    /// Kofax Field interface
    /// </summary>
    internal class KfiBrowse : IKFI
    {
        #region Constants
        /// <summary>
        /// Ids of the configurable settings; the constructor registers parameters under them and
        /// BrowseField and FieldReturnsHiddenData read values back by the same ids.
        /// </summary>
        private const string BROWSE_MODE_PARAM_ID       = "BrowseMode";
        private const string ROLE_TYPE_CODE_PARAM_ID    = "RoleTypeCode";
        private const string ROLE_TYPE_NUMBER_PARAM_ID  = "RoleTypeNumber";
        private const string ENTITY_MODULE_KEY_PARAM_ID = "EntityKey";
        private const string ENTITY_COLUMN_PARAM_ID     = "EntityColumn";
        private const string NAR_QUERY_PARAM_ID         = "NarQueryString";

        /// <summary>
        /// These labels are both the lookup list for Browse For and the case labels in BrowseField,
        /// so a stored mode matches only if its text is exactly equal, since the string switch is
        /// ordinal and case-sensitive.
        /// </summary>
        private const string BROWSE_MODE_CHOOSE_NAR_LINK  = "Choose NAR Link For HP TRIM";
        private const string BROWSE_MODE_APPLICATIONS     = "Applications";
        private const string BROWSE_MODE_LICENSING        = "Licensing";
        private const string BROWSE_MODE_PROPERTIES       = "Properties";
        private const string BROWSE_MODE_STREETS          = "Street/Suburbs";
        private const string BROWSE_MODE_PARCELS          = "Parcels";
        private const string BROWSE_MODE_ASSESSMENTS      = "Assessments";
        private const string BROWSE_MODE_WATER_BILLING    = "Water Billing";
        private const string BROWSE_MODE_DEBTORS          = "Debtors";
        private const string BROWSE_MODE_BOOKINGS         = "Bookings";
        private const string BROWSE_MODE_INFIRNGEMENTS    = "Infringments";
        private const string BROWSE_MODE_INSPECTIONS      = "Inspections";
        private const string BROWSE_MODE_GET_ENTITY_VALUE = "Get Entity Value";

        /// <summary>
        /// Sets the order of the Browse For lookup list; an entry without a matching case in
        /// BrowseField would make a browse return 0 with no output.
        /// </summary>
        private readonly string[] BROWSE_MODES = new string[]
        {
            BROWSE_MODE_CHOOSE_NAR_LINK,
            BROWSE_MODE_APPLICATIONS,
            BROWSE_MODE_LICENSING,
            BROWSE_MODE_PROPERTIES,
            BROWSE_MODE_STREETS,
            BROWSE_MODE_PARCELS,
            BROWSE_MODE_ASSESSMENTS,
            BROWSE_MODE_WATER_BILLING,
            BROWSE_MODE_DEBTORS,
            BROWSE_MODE_BOOKINGS,
            BROWSE_MODE_INFIRNGEMENTS,
            BROWSE_MODE_INSPECTIONS,
            BROWSE_MODE_GET_ENTITY_VALUE
        };

        // name key, surname/company, given names
        private const string NAR_DELIMITER                      = "||";
        /// <summary>
        /// Alternating label and placeholder entries split by the delimiter, so
        /// "Surname||{SURNAME}" pairs the label Surname with {SURNAME}; this feeds only
        /// DEFAULT_PLACEHOLDERS.
        /// </summary>
        private const string NAR_SHARED_PLACEHOLDERS            = "IdNumber||CNA/CNAIDTY/{TPKCNAIDTY}||Surname||{SURNAME}||GivenNames||{SORTGNAME1} {SORTGNAME2}||Type||{NTYPE}"+
                                                                  "||Date Of Birth||{BIRTHDATE}||Title||{TITLE}||Sex Description||{GENDER}||Organisation Name||{COMPNAME}||Home Address||{FORMATADDR}" +
                                                                  "||Business Phone||{COMMTYPE/Bus. Phone Number/DESCR}||Mobile Phone||{COMMTYPE/Mobile Phone Number/DESCR}";
        /// <summary>
        /// Labels here and in the company set carry [Person] or [Company], so the joined list keeps
        /// distinct labels for the two variants of the same item.
        /// </summary>
        private const string NAR_PERSON_PLACEHOLDERS            = "EmailAddress [Person]||{COMMTYPE/Private eMail Address/DESCR}||Fax [Person]||{COMMTYPE/Home Fax Number/DESCR}" +
                                                                  "||Home Phone [Person]||{COMMTYPE/Home Phone Number/DESCR}";
        private const string NAR_COMPANY_PLACEHOLDERS           = "EmailAddress [Company]||{COMMTYPE/Business eMail Address/DESCR}||Fax [Company]||{COMMTYPE/Business Fax Number/DESCR}" +
                                                                  "||Home Phone [Company]||{COMMTYPE/After Hours Number/DESCR}";
        /// <summary>
        /// Joining with the delimiter keeps the label/placeholder alternation unbroken across the
        /// three parts; EditCustomParameter turns this into the full list of pairs offered in the
        /// editor.
        /// </summary>
        private const string DEFAULT_PLACEHOLDERS               = NAR_SHARED_PLACEHOLDERS + NAR_DELIMITER + NAR_PERSON_PLACEHOLDERS + NAR_DELIMITER + NAR_COMPANY_PLACEHOLDERS;

        /// <summary>
        /// Starting string for the query editor when the stored query is empty; it equals the first
        /// four pairs of the shared set.
        /// </summary>
        private const string DEFAULT_NAR_STRING                 = "IdNumber||CNA/CNAIDTY/{TPKCNAIDTY}||Surname||{SURNAME}||GivenNames||{SORTGNAME1} {SORTGNAME2}||Type||{NTYPE}";

        #endregion Constants

        /// <summary>
        /// Supplies the database name, logger and plugin settings used by every method.
        /// </summary>
        private readonly Connection _connection;
        /// <summary>
        /// Built once in the constructor and handed out unchanged by FieldBrowseParameters.
        /// </summary>
        private readonly UserConfigurableParameter[] _fieldParameters;
        private readonly QueryHelper _queryHelper;

        /// <summary>
        /// Cache kept across calls: the selected item string from the last NAR or entity browse,
        /// read by Get Entity Value when no key is set. Each browse passes this field as its out
        /// argument, which sets it to "" first, so a failed or cancelled browse leaves it empty and
        /// a following cached lookup throws.
        /// </summary>
        private string _selectedEntityResultString;

        /// <summary>
        /// Create a new instance of this cass
        /// </summary>
        /// <param name="connection"></param>
        internal KfiBrowse(Connection connection)
        {
            _connection  = connection;
            _queryHelper = new QueryHelper(_connection);

            // Parameters are appended in this order, which is the order of the array
            // FieldBrowseParameters returns. _fieldParameters and BROWSE_MODES are readonly, so C#
            // allows passing them by ref only inside this constructor.
            var helper = new Helper();
            // Browse For accepts only values from BROWSE_MODES and defaults to the NAR link mode.
            var parameter = helper.CreateLookupParameter(BROWSE_MODE_PARAM_ID, "Browse For",
                ParameterType.LOOKUP_ALLOW_ONLY_VALUES_IN_LOOKUP_LIST, BROWSE_MODE_CHOOSE_NAR_LINK,
                "What this KFI field will browse", ref BROWSE_MODES);
            helper.AddParameter(ref _fieldParameters, ref parameter);

            // Role type code and number are read only by the NAR mode, as the role of the
            // temporary link; BrowseForName rejects the code CIF.
            parameter = helper.CreateParameter(ROLE_TYPE_CODE_PARAM_ID, "Role Type Code", ParameterType.EDIT_BOX, "CNA",
                "Enter the role type code to use when creating a temporary NAR link, default is 'CNA'");
            helper.AddParameter(ref _fieldParameters, ref parameter);

            parameter = helper.CreateParameter(ROLE_TYPE_NUMBER_PARAM_ID, "Role Type Number", ParameterType.INT_VALUE, "555",
                "Enter the role type number to use when creating a temporary NAR link, default is '555'");
            helper.AddParameter(ref _fieldParameters, ref parameter);

            // Read only by Get Entity Value; when not blank it takes priority over the cached
            // selection.
            parameter = helper.CreateParameter(ENTITY_MODULE_KEY_PARAM_ID, "Entity Key", ParameterType.EDIT_BOX, "",
                "Enter the entity TPK to use when looking up the value. For example, a property TPK should look like LPA/LPAPROP/123");
            helper.AddParameter(ref _fieldParameters, ref parameter);

            // May be a slash-separated path such as A/B, which the lookup methods walk one segment
            // at a time.
            parameter = helper.CreateParameter(ENTITY_COLUMN_PARAM_ID, "Entity Column Name", ParameterType.EDIT_BOX, "",
                "Enter the name of the column to retrieve for the previously selected entity (For example, FMTOWNER can be used to obtain the owner of a property entity)");
            helper.AddParameter(ref _fieldParameters, ref parameter);

            // Editing this parameter goes through EditCustomParameter, which matches on this id.
            parameter = helper.CreateParameter(NAR_QUERY_PARAM_ID, "Name and Address Query String", ParameterType.LAUNCH_DIALOG_BOX, "",
                "Enter a string containing Name and Address attribute placeholders.");
            helper.AddParameter(ref _fieldParameters, ref parameter);
        }

        #region IKFI Methods

        /// <summary>
        /// Browse for this field - called when the Browse button is pressed
        /// </summary>
        /// <param name="field_parameters"></param>
        /// <param name="values_out"></param>
        /// <param name="hidden_values_out"></param>
        /// <returns></returns>
        int IKFI.BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // Stays 0 when browse_mode matches no case, and then no output array is touched.
            var function_result = 0;
            try
            {
                // A session is opened per call and disposed when the using ends, including when a
                // helper throws. An exception from CreateSession itself goes straight to the
                // catch.
                using (var pathway = PathwayConnector.CreateSession(_connection.DatabaseName, _connection.PluginLogger))
                {
                    var browse_mode       = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);
                    var role_type_code    = PluginHelper.GetParameterValue(field_parameters, ROLE_TYPE_CODE_PARAM_ID);
                    var role_type_number  = PluginHelper.GetParameterValue(field_parameters, ROLE_TYPE_NUMBER_PARAM_ID);
                    var entity_module_key = PluginHelper.GetParameterValue(field_parameters, ENTITY_MODULE_KEY_PARAM_ID);
                    var entity_column     = PluginHelper.GetParameterValue(field_parameters, ENTITY_COLUMN_PARAM_ID);
                    var nar_query_string  = PluginHelper.GetParameterValue(field_parameters, NAR_QUERY_PARAM_ID);

                    // Placeholders in the key are filled from the plugin settings before use.
                    // Blank keys are left as they are so Get Entity Value can fall back to the
                    // cache.
                    if (!String.IsNullOrWhiteSpace(entity_module_key))
                    {
                        entity_module_key = _connection.PluginSettings.ReplaceFieldPlaceholders(entity_module_key);
                    }

                    // Every case writes its main result to values_out[0], so the caller must pass
                    // an array with at least one element. The NAR case also writes
                    // hidden_values_out[0].
                    switch (browse_mode)
                    {
                        case BROWSE_MODE_CHOOSE_NAR_LINK:
                            function_result = BrowseForName(pathway, role_type_code, role_type_number,
                                out _selectedEntityResultString, ref values_out[0],
                                ref nar_query_string);
                            // Holds the built or filled search string after a name is picked; if
                            // none was picked, it holds the configured query string unchanged,
                            // which may be empty.
                            hidden_values_out[0] = nar_query_string;
                            break;
                        case BROWSE_MODE_APPLICATIONS:
                            // Each entity case passes a module id, an entity name and a key
                            // column; the chosen key comes back as module/entity/key, so
                            // Properties yields "LPA/LPAPROP/" followed by the TPKLPAPROP value.
                            function_result = BrowseForEntity(pathway, "LAP", "LAPAPPL", "TPKLAPAPPL",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_LICENSING:
                            function_result = BrowseForEntity(pathway, "LLC", "LAPAPPL", "TPKLAPAPPL",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_PROPERTIES:
                            function_result = BrowseForEntity(pathway, "LPA", "LPAPROP", "TPKLPAPROP",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_STREETS:
                            function_result = BrowseForEntity(pathway, "LPA", "LPASTSB", "TPKLPASTSB",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_PARCELS:
                            function_result = BrowseForEntity(pathway, "LPA", "LPAPARC", "TPKLPAPARC",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_ASSESSMENTS:
                            function_result = BrowseForEntity(pathway, "LRA", "LRAASSM", "TPKLRAASSM",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_WATER_BILLING:
                            function_result = BrowseForEntity(pathway, "LWB", "LRAASSM", "TPKLRAASSM",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_DEBTORS:
                            function_result = BrowseForEntity(pathway, "LDR", "LRAASSM", "TPKLRAASSM",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_BOOKINGS:
                            function_result = BrowseForEntity(pathway, "ABK", "ABKRQHD", "TPKABKRQHD",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_INFIRNGEMENTS:
                            function_result = BrowseForEntity(pathway, "LIF", "LIFINFR", "TPKLIFINFR",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_INSPECTIONS:
                            function_result = BrowseForEntity(pathway, "LIN", "LININSP", "TPKLININSP",
                                out _selectedEntityResultString, ref values_out[0]);
                            break;
                        case BROWSE_MODE_GET_ENTITY_VALUE:
                            // looking val up directly
                            if (!string.IsNullOrWhiteSpace(entity_module_key))
                            {
                                // A configured key makes the entity be fetched directly, so this
                                // works without any earlier browse on this instance.
                                function_result = GetEntityValueUsingLookup(pathway, entity_module_key, entity_column, out values_out[0]);
                            }
                            // used cached value that previous result was set to
                            else
                            {
                                // Without a key, columns come from the item cached by the previous
                                // browse; an empty cache throws, and the catch below turns that
                                // into -1.
                                function_result = GetEntityValueFromResultString(pathway, _selectedEntityResultString, entity_column, out values_out[0]);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the helpers ends here, including selection errors and
                // malformed entity keys. It is logged in full, its message is shown to the user,
                // and -1 is returned. Outputs already written are left as they are.
                _connection.PluginLogger.LogException(ex);
                _connection.PluginLogger.LogUserErrorMessage(ex.Message);

                function_result = -1;
            }
            return function_result;
        }

        /// <summary>
        /// Lets Pathway user select a name and create a temporary NAR link for user using the HP TRIM plugin 
        /// </summary>
        /// <param name="pathway"></param>
        /// <param name="role_type_id"></param>
        /// <param name="role_type_num"></param>
        /// <param name="item_string"></param>
        /// <param name="module_entity_key"></param>
        /// <param name="trim_location_search"></param>
        /// <returns></returns>
        private int BrowseForName(PathwayConnector pathway, string role_type_id, string role_type_num, out string item_string, ref string module_entity_key,  ref string trim_location_search)
        {
            var function_result = 0;
            item_string         = "";

            // Runs before the application is shown or a link is created, so a rejected role type
            // leaves nothing to clean up. The comparison ignores case, so "cif" is rejected too.
            if (string.Equals(role_type_id, "CIF", StringComparison.CurrentCultureIgnoreCase))
            {
                _connection.PluginLogger.LogWarnNormal("System-assigned CIF role type should not be used for temporary name roles as it will trigger updates to external systems");
                _connection.PluginLogger.LogUserErrorMessage(string.Format("Role type {0}{1} should not be used for temporary name roles as it will trigger updates to external systems. Use a user-defined role type instead such as CNA555 - the role type number should be between 99 and 1000", role_type_id, role_type_num));
                return -1;
            }


            _connection.PluginLogger.LogInfoNormal("Browsing Name and Address Register");

            // Shown so the user can pick a name. It is hidden again on the CreateLink error path
            // or after the finally block.
            pathway.ShowApplication();
            
            // The same key goes to DeleteLink in the finally block; together with the role and the
            // picked name key it identifies the link to remove.
            const string SPOOF_ENTITY_KEY = "12345"; // placeholder entity key for the temporary link
            const string FILLER_TEXT      = "";
            var name_key                  = "";

            // Create a temporary NAR link for user to select a name with
            var result = pathway.Application.CreateLink("CNA", role_type_id, role_type_num, SPOOF_ENTITY_KEY, FILLER_TEXT, 1);

            try
            {
                if (result > 0)
                {
                    // An empty result string is treated as failure, and the error text is fetched
                    // with the same result handle.
                    var result_string = pathway.GetApplicationResult(ref result, 500);
                    _connection.PluginLogger.LogInfoNormal("CreateLink result = " + result_string);
                    if (string.IsNullOrEmpty(result_string))
                    {
                        var error = pathway.Application.GetError(ref result);
                        _connection.PluginLogger.LogErrorSevere("CreateLink Error: " + error);
                        _connection.PluginLogger.LogUserErrorMessage("CreateLink Error: " + error);
                        pathway.HideApplication();
                        // Returning inside the try still runs the finally block, but name_key is
                        // still "" there, so DeleteLink is skipped.
                        return -1;
                    }

                    // Item 1 of the result is the selected row. It lands in item_string, which is
                    // the caller's cache field.
                    result = pathway.Application.GetItem(out item_string, result_string, 1);
                    _connection.PluginLogger.LogInfoNormal("GetItem Status= " + result + " ValueOut=" + item_string);
                    if (result > 0)
                    {
                        var name_item = "";

                        // The CNAIDTY sub-item holds the chosen name; when it is empty no name was
                        // chosen and the result stays 0.
                        result = pathway.Application.GetItemID(out name_item, item_string, "CNAIDTY");
                        _connection.PluginLogger.LogInfoNormal("GetItemID Status= " + result + " ValueOut=" + name_item);
                        // an empty name item means no name was selected
                        if (result > 0 && !String.IsNullOrEmpty(name_item))
                        {
                            var surname_or_company = "";
                            var first_name         = "";
                            var middle_name        = "";
                            // Setting name_key is what enables DeleteLink in the finally block;
                            // once it is set, removal is attempted even if a later step throws.
                            result = pathway.Application.GetItemID(out name_key, name_item, "TPKCNAIDTY");
                            result = pathway.Application.GetItemID(out surname_or_company, name_item, "SORTNAME");
                            result = pathway.Application.GetItemID(out first_name, name_item, "SORTGNAME1");
                            result = pathway.Application.GetItemID(out middle_name, name_item, "SORTGNAME2");
                            // Trim drops the joining space when a part is empty, so "Ann" and ""
                            // give "Ann", not "Ann ".
                            var given_names = (first_name + " " + middle_name).Trim();
                            // A name key of 42 gives "CNA/CNAIDTY/42".
                            module_entity_key = string.Format("{0}/{1}/{2}", "CNA", "CNAIDTY", name_key);

                            // custom query string
                            if (String.IsNullOrEmpty(trim_location_search))
                            {
                                // With no configured query, a fixed search string is built, and
                                // its Type is always Person even when the name is a company.
                                trim_location_search = CreateLocationSearchStringForNAR(name_key, surname_or_company, given_names);
                            }
                            else
                            {
                                // A configured query has its placeholders filled from the selected
                                // item string, so it can draw on columns of that item.
                                trim_location_search = _queryHelper.ReplacePathwayPlaceholders(trim_location_search, item_string);
                            }

                            // Set only when a key path was produced; a DeleteLink failure in the
                            // finally block can still change it to -1.
                            function_result = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and shown to the user; the finally still removes the link.
                _connection.PluginLogger.LogException(ex);
                _connection.PluginLogger.LogUserErrorMessage(ex.Message);
                function_result = -1;
            }
            finally
            {
                _connection.PluginLogger.LogInfoNormal("Name Key: {0}", name_key);
                // name_key is non-empty only after a name was actually picked, so cancelled or
                // failed picks never call DeleteLink.
                if (!String.IsNullOrEmpty(name_key))
                {
                    // Removal uses the same module, role type and placeholder key as CreateLink,
                    // plus the picked name key.
                    result = pathway.Application.DeleteLink("CNA", role_type_id, role_type_num, SPOOF_ENTITY_KEY, name_key);
                    if (result > 0)
                    {
                        var result_string = pathway.GetApplicationResult(ref result, 500);
                        _connection.PluginLogger.LogInfoNormal("DeleteLink result = " + result_string);
                        // A removal failure marks the whole browse -1 even though values_out[0]
                        // and the search string have already been written.
                        if (string.IsNullOrEmpty(result_string))
                        {
                            var err = pathway.Application.GetError(ref result);
                            _connection.PluginLogger.LogErrorSevere("DeleteLink Error: " + err);
                            _connection.PluginLogger.LogUserErrorMessage("DeleteLink Error: " + err);
                            function_result = -1;
                        }
                    }
                }
            }

            // Reached on every path except the CreateLink error path, which hides the application
            // itself before returning.
            pathway.HideApplication();
            
            return function_result;
        }

        /// <summary>
        /// Lets user pick an entitu to return a value for
        /// </summary>
        /// <param name="pathway"></param>
        /// <param name="module_id"></param>
        /// <param name="entity_name"></param>
        /// <param name="tpk_name"></param>
        /// <param name="item_string"></param>
        /// <param name="module_entity_key"></param>
        /// <returns></returns>
        private int BrowseForEntity(PathwayConnector pathway, string module_id, string entity_name, string tpk_name, out string item_string, ref string module_entity_key)
        {
            var function_result = 0;
            item_string         = "";

            // The application is visible only for SelectEntity and the result fetch. It is hidden
            // before the result is checked, so it is hidden even when the method throws.
            pathway.ShowApplication();

            var result = pathway.Application.SelectEntity(module_id, entity_name, 1, "");

            var result_string = pathway.GetApplicationResult(ref result, 200);

            pathway.HideApplication();

            // An empty result string throws with the host's error text; BrowseField catches it,
            // logs it and returns -1.
            if (string.IsNullOrEmpty(result_string))
            {
                throw new Exception(pathway.Application.GetError(ref result));
            }

            // A non-positive result with a non-empty string returns 0, leaving module_entity_key
            // as it was and the cache empty.
            if (result > 0)
            {
                _connection.PluginLogger.LogInfoNormal(string.Format("Getting item 1 from result: {0}", result_string));

                // Item 1 is kept in the caller's cache field, so a later Get Entity Value without
                // a key reads columns of this entity.
                result = pathway.Application.GetItem(out item_string, result_string, 1);
                if (result > 0)
                {
                    string tpk = "";
                    _connection.PluginLogger.LogInfoNormal(string.Format("Getting value for column {0}", tpk_name));

                    // The key value is read from the column named by tpk_name; for Inspections the
                    // key becomes "LIN/LININSP/" followed by that value.
                    result          = pathway.Application.GetItemID(out tpk, item_string, tpk_name);
                    module_entity_key = string.Format("{0}/{1}/{2}", module_id, entity_name, tpk);

                    function_result = 1;
                }
            }
            return function_result;
        }

        /// <summary>
        /// Gets a value from an entity that was found using its module entity key value
        /// </summary>
        /// <param name="pathway"></param>
        /// <param name="entity_module_key"></param>
        /// <param name="column_path"></param>
        /// <param name="column_value"></param>
        /// <returns></returns>
        private int GetEntityValueUsingLookup(PathwayConnector pathway, string entity_module_key, string column_path, out string column_value)
        {
            // Returns 1 whenever it does not throw, including when the selection result is not
            // positive, in which case column_value stays "".
            var result      = 1;
            column_value = "";

            // "LPA/LPAPROP/123" splits into module LPA, entity LPAPROP and key 123. Two or four
            // segments throw, and BrowseField reports that as -1.
            var splits = entity_module_key.Split('/');
            if (splits.Length != 3)
            {
                _connection.PluginLogger.LogWarnNormal("Entity module key is invalid: " + entity_module_key);
                throw new Exception("Invalid entity key, expecting value like LPA/LPAPROP/123");
            }

            var module_id     = splits[0];
            var entity_id     = splits[1];
            var entity_tpk_id = splits[2];

            _connection.PluginLogger.LogInfoNormal(string.Format("Looking up entity by tpk: {0}", entity_module_key));

            // select the entity by its tpk, eg. LPAPROP
            var select_result = pathway.Application.SelectEntity(module_id, entity_id, 0, entity_tpk_id);

            var entity_item_string = pathway.GetApplicationResult(ref select_result, 200);
            if (string.IsNullOrEmpty(entity_item_string))
            {
                throw new Exception(pathway.Application.GetError(ref select_result));
            }

            if (select_result > 0)
            {
                string item_result = "";
                _connection.PluginLogger.LogInfoNormal(string.Format("Getting item 1 from result: {0}", entity_item_string));
                pathway.Application.GetItem(out item_result, entity_item_string, 1);

                // Each path segment is read from the current item, and every segment but the last
                // replaces the item with the value read. So "A/B" reads A from the entity item and
                // then B from that result, while a single segment such as FMTOWNER reads one
                // column. A null column path throws here.
                var column_paths = column_path.Split('/');
                for (var column_path_idx = 0; column_path_idx < column_paths.Length; column_path_idx++)
                {
                    _connection.PluginLogger.LogInfoNormal(string.Format("Getting value for column {0} from item: {1}", column_paths[column_path_idx], item_result));

                    pathway.Application.GetItemID(out column_value, item_result, column_paths[column_path_idx]);

                    // if it's an intermediate result, grab the item, not the value
                    if (column_path_idx < column_paths.GetUpperBound(0))
                    {
                        item_result = column_value;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Goes back over the cache value that was set when previous KFI done -
        /// source of this value may be BrowseForEntity (see above)
        /// </summary>
        /// <param name="pathway"></param>
        /// <param name="result_string"></param>
        /// <param name="column_path"></param>
        /// <param name="column_value"></param>
        /// <returns></returns>
        private int GetEntityValueFromResultString(PathwayConnector pathway, string result_string, string column_path, out string column_value)
        {
            // Uses the same column walk as GetEntityValueUsingLookup but starts from the cached
            // item string, so no entity selection call is made.
            var result   = 1;
            column_value = "";

            // The cache is empty if no browse ran on this instance or the last one failed or was
            // cancelled; the message reaches the user through BrowseField.
            if (String.IsNullOrEmpty(result_string))
            {
                throw new Exception("Entity property cache is empty");
            }

            // The starting item is the one selected by BrowseForName or BrowseForEntity, so column
            // names refer to that entity's item.
            string item_result = result_string;

            var column_paths = column_path.Split('/');
            for (var column_path_idx = 0; column_path_idx < column_paths.Length; column_path_idx++)
            {
                _connection.PluginLogger.LogInfoNormal(string.Format("Getting value for column {0} from item: {1}", column_paths[column_path_idx], item_result));

                pathway.Application.GetItemID(out column_value, item_result, column_paths[column_path_idx]);

                // if it's an intermediate result, grab the item, not the value
                if (column_path_idx < column_paths.GetUpperBound(0))
                {
                    item_result = column_value;
                }
            }

            return result;
        }

        /// <summary>
        /// Edit a custom parameter
        /// </summary>
        /// <param name="parameter_id"></param>
        /// <param name="field_parameters"></param>
        /// <param name="value_out"></param>
        /// <returns></returns>
        int IKFI.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            var function_result = 0;
            // Only the NAR query parameter is handled; any other id returns 0 and leaves value_out
            // unchanged.
            if (parameter_id == NAR_QUERY_PARAM_ID)
            {
                var value = value_out;

                // ensures form has default values for empty strings
                if (String.IsNullOrEmpty(value))
                {
                    // An empty stored query is replaced by the default, so the form opens with the
                    // IdNumber, Surname, GivenNames and Type pairs already present.
                    value = DEFAULT_NAR_STRING;
                }

                // current_pairs are the pairs already in the string, and all_pairs is the full
                // list from DEFAULT_PLACEHOLDERS offered for choice.
                var current_pairs = _queryHelper.GetPlaceholderPairs(value);
                var all_pairs     = _queryHelper.GetPlaceholderPairs(DEFAULT_PLACEHOLDERS);

                using (var form = new SelectPlaceholders_Form(_connection.PluginSettings, _connection.PluginLogger))
                {
                    form.ShowSelectPlaceholdersForm(current_pairs, all_pairs, ref value);
                    // value_out takes whatever the form left in value, and 1 is returned whether
                    // or not it changed.
                    value_out = value;
                }
                function_result = 1;
            }

            return function_result;
        }

        /// <summary>
        /// Build the query string that is displayed in HP TRIM's NAR screen
        /// </summary>
        /// <param name="name_key">Ie. 51313</param>
        /// <param name="surname_or_company"></param>
        /// <param name="given_names"></param>
        /// <returns></returns>
        private static string CreateLocationSearchStringForNAR(string name_key, string surname_or_company, string given_names)
        {
            // Key 42, "Smith" and "Ann" give
            // "IdNumber||CNA/CNAIDTY/42||Surname||Smith||GivenNames||Ann||Type||Person", which has
            // the same label layout as DEFAULT_NAR_STRING with values in place of placeholders.
            return String.Format("IdNumber||CNA/CNAIDTY/{0}||Surname||{1}||GivenNames||{2}||Type||Person",
                name_key, surname_or_company, given_names);
        }

        /// <summary>
        /// Returns the parameters for this KFI
        /// </summary>
        UserConfigurableParameter[] IKFI.FieldBrowseParameters => _fieldParameters;

        /// <summary>
        /// Returns 1 if this field returns hidden data (choose NAR link mode)
        /// </summary>
        /// <param name="field_parameters"></param>
        /// <returns></returns>
        int IKFI.FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            // Reads the mode from the parameters passed in, and returns 1 only for the NAR mode,
            // the only case in which BrowseField writes hidden_values_out.
            return PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID) == BROWSE_MODE_CHOOSE_NAR_LINK ? 1 : 0;
        }

        /// <summary>
        /// Return 1 if this KFI uses ifs own dialog - ie no UI displayed
        /// </summary>
        /// <param name="field_parameters"></param>
        /// <returns></returns>
        int IKFI.FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // Returns 1 for every mode and every parameter set.
            return 1;
        }
        #endregion
    }
}
