/*
 * Provides a field-browse plugin that publishes a fixed set of user-configurable parameters. When
 * a field is browsed, it opens the ObjectiveHelper form that matches the chosen Browse Mode and
 * writes the selection back to the caller's arrays. The constructor builds the parameter list once
 * through InitialiseParams, and FieldBrowseParameters hands out that same array afterwards.
 * BrowseField reads the configured values, dispatches on the browse mode and merges the result
 * into values_out, possibly asking whether to append or overwrite. EditCustomParameter serves the
 * parameter editor instead, opening a picker for one parameter and returning its value through
 * value_out. Both entry points return 2 when the ObjectiveHandler is not connected and -1 when
 * they catch an exception.
 */
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using BelbeRio.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace BelbeRio.Plugin
{
	/// <summary>
	/// Implements IKFI using the connection passed at construction. The switch statements below
	/// match incoming parameters by the exact ID strings declared here, so a parameter's ID and its
	/// constant must stay identical.
	/// </summary>
	class PluginKFI : IKFI
	{
		// Fields
		private PluginConnection _connection;
		/// <summary>
		/// Grown one element at a time by ArrayUtil.Append in InitialiseParams, so its order is the
		/// append order. The RALROTRO scanner batch parameter, when present, comes last.
		/// </summary>
		private UserConfigurableParameter[] _kfiParameters;
		/// <summary>
		/// Created in InitialiseParams and used both to build parameters and to count the incoming
		/// ones in BrowseField and EditCustomParameter.
		/// </summary>
		private Helper _pluginHelper;

		// Parameters
		private const string KFI_PARAM_BROWSE_MODE = "Browse Mode";
		/// <summary>
		/// Like Browse Mode above, each constant is passed as both the ID and the display name when
		/// the parameter is created, and is the key the switch statements match against.
		/// </summary>
		private const string KFI_PARAM_DISPLAY_DOCUMENTS = "Display Documents";
		private const string KFI_PARAM_LOOKUP_LIST_FIELD = "Lookup List Field";
		private const string KFI_PARAM_DEFAULT_SEARCH_FIELD = "Default Search Field";
		private const string KFI_PARAM_DEFAULT_SEARCH_OPERATOR = "Default Search Operator";
		private const string KFI_PARAM_DEFAULT_SEARCH_VALUE = "Default Search Value";
		private const string KFI_PARAM_START_AT_PARENT_ID = "Start At Parent ID";
		private const string KFI_PARAM_ROOT_OBJECT_TYPES = "Root Object Types";
		private const string KFI_PARAM_SEARCH_OBJECT_TYPES = "Search Object Types";
		private const string KFI_PARAM_WORKFLOW_OBJECT_TYPES = "Workflow Object Types";
		private const string KFI_PARAM_EXPAND_SEARCH_RESULTS = "Expand Search Results";
		private const string KFI_PARAM_LOOKUP_QUERY = "Lookup Query";
		private const string KFI_PARAM_RETURN_FORMAT = "Return Format";
		private const string KFI_PARAM_MULTI_SELECT = "Allow Multi Select";
		private const string KFI_PARAM_DISPLAY_AS_LIST = "Display As List";

		/// <summary>
		/// Values of the Display Documents combo. BrowseField turns document display on only for an
		/// exact "Yes"; any other text counts as No.
		/// </summary>
		private const string DISPLAY_DOCUMENTS_OPTION_YES = "Yes";
		private const string DISPLAY_DOCUMENTS_OPTION_NO = "No";

		/// <summary>
		/// Browse mode values, compared exactly against the Browse Mode parameter. Because the
		/// combo is editable, a typed value that matches none of these leaves the browse result at
		/// 0.
		/// </summary>
		private const string BROWSE_MODE_OPTION_CATALOGUE_TYPES = "Catalogue Types";
		private const string BROWSE_MODE_OPTION_DOCUMENT_TYPES = "Document Types";
		private const string BROWSE_MODE_OPTION_FIELDS = "Fields";
		private const string BROWSE_MODE_OPTION_FIELD_LOOKUP = "Field Lookup";
		private const string BROWSE_MODE_OPTION_FOLDERS_AND_FILES = "Folders And Files";
		private const string BROWSE_MODE_OPTION_GROUPS = "Groups";
		private const string BROWSE_MODE_OPTION_KEYWORDS = "Keywords";
		private const string BROWSE_MODE_OPTION_SEARCH_OBJECTS = "Search Objects";
		private const string BROWSE_MODE_OPTION_USERS = "Users";
		private const string BROWSE_MODE_OPTION_WORKFLOWS = "Workflows";
		private const string BROWSE_MODE_OPTION_CURRENT_USER_ID = "Get Current User ID";
		private const string BROWSE_MODE_LOOKUP_VALUE = "Lookup Value";

		/// <summary>
		/// Separator used when appending a new selection to an existing field value. Keywords mode
		/// switches it to "," and Workflows mode to " ||| ".
		/// </summary>
		private const string DEFAULT_MULTI_DELIMITER = " || ";

		/// <summary>
		/// Stored values of the checkbox-style combos. A parameter counts as checked only when its
		/// value equals CheckBox:Checked exactly.
		/// </summary>
		private const string CHECKBOX_CHECKED = "CheckBox:Checked";
		private const string CHECKBOX_UNCHECKED = "CheckBox:Unchecked";

		/// <summary>
		/// Offered only when the connection reports UseRalrotroCustomistations at construction.
		/// Both RALROTRO browse modes read the scanner batch name from this parameter.
		/// </summary>
		private const string KFI_PARAM_RALROTRO_SCANNER_BATCH = "RALROTRO Scanner Batch";
		private const string BROWSE_MODE_OPTION_RALROTRO_DOCTYPES = "RALROTRO Doctypes";
		private const string BROWSE_MODE_OPTION_RALROTRO_WORKGROUPS = "RALROTRO Workgroups";

		/// <summary>
		/// The parameter list is built once, here. Whether the RALROTRO options appear depends on
		/// the connection's settings at construction time.
		/// </summary>
		internal PluginKFI(PluginConnection connection)
		{
			_connection = connection;
			// _connection must be assigned first, because InitialiseParams queries it to decide
			// whether the RALROTRO options are added.
			InitialiseParams();
		}

		/// <summary>
		/// Called only from the constructor. Each ArrayUtil.Append call adds to _kfiParameters
		/// rather than replacing it.
		/// </summary>
		private void InitialiseParams()
		{
			// Created here because the parameter builders below depend on it.
			_pluginHelper = new Helper();

			// Available browse modes
			var browseModes = new string[] {
				BROWSE_MODE_OPTION_CATALOGUE_TYPES,
				BROWSE_MODE_OPTION_DOCUMENT_TYPES,
				BROWSE_MODE_OPTION_FIELDS,
				BROWSE_MODE_OPTION_FIELD_LOOKUP,
				BROWSE_MODE_OPTION_FOLDERS_AND_FILES,
				BROWSE_MODE_OPTION_GROUPS,
				BROWSE_MODE_OPTION_KEYWORDS,
				BROWSE_MODE_OPTION_SEARCH_OBJECTS,
				BROWSE_MODE_OPTION_USERS,
				BROWSE_MODE_OPTION_WORKFLOWS,
				BROWSE_MODE_OPTION_CURRENT_USER_ID,
				BROWSE_MODE_LOOKUP_VALUE
			};

			// The RALROTRO browse modes are offered only when the connection enables these
			// customisations. The scanner batch parameter below is guarded by the same check.
			if(_connection.UseRalrotroCustomistations())
			{
				// Appended after the base list, so the two RALROTRO modes sit at the end of the
				// drop-down in this order.
				ArrayUtil.Append(ref browseModes, BROWSE_MODE_OPTION_RALROTRO_DOCTYPES);
				ArrayUtil.Append(ref browseModes, BROWSE_MODE_OPTION_RALROTRO_WORKGROUPS);
			}

			// Checkbox options that return "" if unchecked
			string[] checkBoxOptions = {
				CHECKBOX_CHECKED, CHECKBOX_UNCHECKED
			};

			// Checkbox options that returns "Yes" if checked
			string[] yesNoCheckboxOptions = {
				DISPLAY_DOCUMENTS_OPTION_YES, DISPLAY_DOCUMENTS_OPTION_NO
			};

			// Add new configurable parameters
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateLookupParameter(KFI_PARAM_BROWSE_MODE, KFI_PARAM_BROWSE_MODE, ParameterType.ListEditableCombo, BROWSE_MODE_OPTION_FOLDERS_AND_FILES, "Select the browse type you would like to display for this field.", ref browseModes));

			// Defaults to No, so documents stay hidden unless the user picks Yes.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateLookupParameter(KFI_PARAM_DISPLAY_DOCUMENTS, KFI_PARAM_DISPLAY_DOCUMENTS, ParameterType.ListEditableCombo, DISPLAY_DOCUMENTS_OPTION_NO, "Select 'Yes' to display documents when using the 'Folder And Files' Browse Mode.", ref yesNoCheckboxOptions));

			// Shared by the Folders And Files and Document Types modes, and starts unchecked.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateLookupParameter(KFI_PARAM_EXPAND_SEARCH_RESULTS, KFI_PARAM_EXPAND_SEARCH_RESULTS, ParameterType.ListEditableCombo, CHECKBOX_UNCHECKED, "When this option is enabled for browse mode:\nFolders And Files - folders or files selected from search form are automatically expanded in the folder browse form.\nDocument Types - expands the top level nodes when the form is opened", ref checkBoxOptions));

			// BrowseField splits this value into an object type and a second part, and Field
			// Lookup mode passes only that second part on.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_LOOKUP_LIST_FIELD, KFI_PARAM_LOOKUP_LIST_FIELD, ParameterType.PressButtonBrowseEdit, "", "Specify or lookup the field id to be used to retrieve a validation policy's valid values."));

			// BrowseField runs placeholder replacement on this value before splitting it. The ID
			// part is what the folder, group, keyword, user and search forms receive as their
			// start point.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_START_AT_PARENT_ID, KFI_PARAM_START_AT_PARENT_ID, ParameterType.PressButtonBrowseEdit, "", "Specify or select the ID of the top most item to display when using browse modes: Folders And Files, Groups, Keywords, and Users."));

			// Comma-separated. The picker in EditCustomParameter writes it as chosen names joined
			// by commas, e.g. "Document,File".
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_ROOT_OBJECT_TYPES, KFI_PARAM_ROOT_OBJECT_TYPES, ParameterType.PressButtonBrowseEdit, "", "The root object types to display when using Document Types browse mode. Leave blank to show all root nodes (Document, Electronic Object, File, and Folder)"));

			// BrowseField replaces placeholders before splitting on commas. EditCustomParameter
			// splits the raw value and drops empty entries.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_SEARCH_OBJECT_TYPES, KFI_PARAM_SEARCH_OBJECT_TYPES, ParameterType.PressButtonBrowseEdit, "", "Specify or select the Object types to use when browse mode 'Search Objects' is selected. If no object types are specified the form will show all available types."));

			// These three defaults get placeholder replacement in BrowseField and are handed to
			// the search form. The operator picker in EditCustomParameter lists the comparisons
			// for the field chosen here.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_DEFAULT_SEARCH_FIELD, KFI_PARAM_DEFAULT_SEARCH_FIELD, ParameterType.PressButtonBrowseEdit, "", "Select the default search field for the Search Form"));

			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_DEFAULT_SEARCH_OPERATOR, KFI_PARAM_DEFAULT_SEARCH_OPERATOR, ParameterType.PressButtonBrowseEdit, "", "Select the default search operator for the Search Form"));

			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_DEFAULT_SEARCH_VALUE, KFI_PARAM_DEFAULT_SEARCH_VALUE, ParameterType.PressButtonBrowseEdit, "", "Enter the default search value for the Search Form"));

			// Split on commas and passed by reference to the workflow slip form in Workflows mode.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_WORKFLOW_OBJECT_TYPES, KFI_PARAM_WORKFLOW_OBJECT_TYPES, ParameterType.PressButtonBrowseEdit, "", "Specify or select the Object type to use when searching for Workflows when Browse Mode is Workflows."));

			// Used only in Lookup Value mode, together with Return Format, through
			// ObjectiveHelper.GetLookupQueryValue.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_LOOKUP_QUERY, KFI_PARAM_LOOKUP_QUERY, ParameterType.Text, "", "Specify the search query used to retrieve the desired metadata. Queries must be in the following format: ObjectType/SearchField/SearchValue eg: Document/ObjectID/A406 (Document Type must be one of Document,File or Folder)"));

			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_RETURN_FORMAT, KFI_PARAM_RETURN_FORMAT, ParameterType.Text, "", "Specify the return text format, including placeholders to be used to retrieve the query lookup value. eg: {TITLE}"));

			// Passed to the folder, field-lookup and search forms. It also enables the
			// append-or-overwrite prompt in BrowseField when the field already holds a value.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateLookupParameter(KFI_PARAM_MULTI_SELECT, KFI_PARAM_MULTI_SELECT, ParameterType.ListEditableCombo, CHECKBOX_UNCHECKED, "Check this option to allow multiple values to be selected when browsing folders", ref checkBoxOptions));

			// Also decides FieldUsesOwnDialog. When checked, BrowseField replaces the whole
			// values_out array instead of only its first slot.
			ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateLookupParameter(KFI_PARAM_DISPLAY_AS_LIST, KFI_PARAM_DISPLAY_AS_LIST, ParameterType.ListEditableCombo, CHECKBOX_UNCHECKED, "Check this option to display search results in a drop down list, or leave unchecked to display in search form (default)", ref checkBoxOptions));

			// This matches the check above, so the batch name parameter exists only when the
			// RALROTRO modes are offered.
			if(_connection.UseRalrotroCustomistations())
			{
				ArrayUtil.Append(ref _kfiParameters,
				_pluginHelper.CreateParameter(KFI_PARAM_RALROTRO_SCANNER_BATCH, KFI_PARAM_RALROTRO_SCANNER_BATCH, ParameterType.Text, "", "Specify the name of the Objective Scanner Batch object to use to retrieve the list of valid Document Type names."));
			}
		}

		/// <summary>
		/// Reads every non-empty parameter value into locals, opens the form for the Browse Mode
		/// and, when the result is 1, writes the selection into values_out. It returns the form's
		/// result, or 0 when the mode matches no case. hidden_values_out is only resized here,
		/// never filled.
		/// </summary>
		public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
		{
			// Init vars
			string browseMode = "";
			bool displayDocuments = false;
			bool expandSearchResults = false;
			string selectField = "";
			string selectObjectType = "";
			string objectIDString = "";

			// Stays null unless Root Object Types is set, and null is passed to the document-types
			// forms as is. The search and workflow type lists start empty instead.
			string[] objectTypes = null;
			string[] searchObjectTypes = new string[] { };
			string[] workflowObjectTypes = new string[] { };

			string defaultSearchField = null;
			string defaultSearchOperator = null;
			string defaultSearchValue = null;
			// Parameters with null or empty values are skipped below, so each local keeps its
			// initial value when its parameter is blank.
			string ralrotroScannerBatchObjectName = "";

			// Stays 0 if the browse mode matches no case, which also leaves values_out untouched.
			int browseResult = 0;
			string returnValues = "";

			// Filled only by Lookup Value mode. It becomes the whole result array when Display As
			// List is checked.
			string[] returnValuesArray = null;

			// Lookup query params
			UserConfigurableParameter p;
			string lookupQuery = "";
			string returnFormat = "";
			bool allowMultiselect = false;
			bool displayAsList = false;

			// Make sure return value parameters exist.
			if (values_out.Length == 0) { values_out = new string[1]; }
			// Both arrays are given a slot so that index 0 can be read and written below. A
			// non-empty array passed in is reused as is.
			if (hidden_values_out.Length == 0) { hidden_values_out = new string[1]; }

			#region Establish Objective Session
			try
			{
				// Returns before any parameter is read or any form is shown.
				if (!_connection.ObjectiveHandler.IsConnected) { return 2; }

				_connection.Logger.LogInfoNormal("Extracting parameter values for Lookup");

				// Loop though field paramaters to get required params
				for (int i = 0; i < _pluginHelper.ParameterCount(ref field_parameters); i++)
				{
					// The loop bound comes from the helper's ParameterCount. If an ID appears more
					// than once, the last non-empty value wins.
					p = field_parameters[i];

					if (!String.IsNullOrEmpty(p.Value))
					{
						_connection.Logger.LogInfoNormal(string.Format("Parameter ID: {0}", p.ID));

						switch (p.ID)
						{
							case KFI_PARAM_BROWSE_MODE:
								browseMode = p.Value;
								break;
							case KFI_PARAM_DISPLAY_DOCUMENTS:
								displayDocuments = (p.Value.Equals(DISPLAY_DOCUMENTS_OPTION_YES));
								break;
							case KFI_PARAM_EXPAND_SEARCH_RESULTS:
								expandSearchResults = (p.Value.Equals(CHECKBOX_CHECKED));
								break;
							case KFI_PARAM_START_AT_PARENT_ID:
								ObjectiveHelper.SplitObjectIDString(_connection.Settings.ReplacePlaceholders(p.Value.NonNull(), true), out selectObjectType, out objectIDString); // If not found continues anyhow
								break;
							case KFI_PARAM_LOOKUP_LIST_FIELD:
								// Shares selectObjectType with Start At Parent ID, so whichever of
								// the two comes later in field_parameters sets it. selectField
								// receives the second out value.
								ObjectiveHelper.SplitObjectIDString(p.Value, out selectObjectType, out selectField);
								break;
							case KFI_PARAM_ROOT_OBJECT_TYPES:
								objectTypes = p.Value.Trim().Split(',');
								break;
							case KFI_PARAM_SEARCH_OBJECT_TYPES:
								// Placeholders are replaced before splitting on commas, e.g.
								// "Document,File" yields two object types.
								searchObjectTypes = _connection.Settings.ReplacePlaceholders(p.Value ?? "", true).Trim().Split(',');
								break;
							case KFI_PARAM_DEFAULT_SEARCH_FIELD:
								defaultSearchField = _connection.Settings.ReplacePlaceholders(p.Value ?? "", true);
								break;
							case KFI_PARAM_DEFAULT_SEARCH_OPERATOR:
								defaultSearchOperator = _connection.Settings.ReplacePlaceholders(p.Value ?? "", true);
								break;
							case KFI_PARAM_DEFAULT_SEARCH_VALUE:
								defaultSearchValue = _connection.Settings.ReplacePlaceholders(p.Value ?? "", true);
								break;
							case KFI_PARAM_WORKFLOW_OBJECT_TYPES:
								workflowObjectTypes = p.Value.Trim().Split(',');
								break;
							case KFI_PARAM_RALROTRO_SCANNER_BATCH:
								// Trims the name and removes every parenthesis, e.g. " (Batch A) "
								// becomes "Batch A".
								ralrotroScannerBatchObjectName = p.Value.Trim();
								ralrotroScannerBatchObjectName = ralrotroScannerBatchObjectName.Replace("(","");
								ralrotroScannerBatchObjectName = ralrotroScannerBatchObjectName.Replace(")","");
								break;
							case KFI_PARAM_LOOKUP_QUERY:
								lookupQuery = p.Value;
								break;
							case KFI_PARAM_RETURN_FORMAT:
								returnFormat = p.Value;
								break;
							case KFI_PARAM_MULTI_SELECT:
								// Like the Equals calls above, this is an exact, case-sensitive
								// comparison.
								allowMultiselect = (p.Value == CHECKBOX_CHECKED);
								break;
							case KFI_PARAM_DISPLAY_AS_LIST:
								displayAsList = (p.Value == CHECKBOX_CHECKED);
								break;
						}
					}
				}

				_connection.Logger.LogInfoNormal(string.Format("Browse Mode = {0}", browseMode));

				// Reset on each call; only Keywords and Workflows override it before the merge
				// below.
				var multiDelimiter = DEFAULT_MULTI_DELIMITER;
				switch (browseMode)
				{
					#region Catalogue Types
					// Launch the Document Types form in catalogue types mode
					case BROWSE_MODE_OPTION_CATALOGUE_TYPES:
						browseResult = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.CatalogueTypes, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString,
							objectTypes, expandSearchResults, _connection.ObjectiveHandler, out returnValues);

						break;
					#endregion

					#region Document Types
					// Launch the Document Types form (specialised version of the Folder Browse Form)
					case BROWSE_MODE_OPTION_DOCUMENT_TYPES:
						browseResult = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.DocumentTypes, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString,
							objectTypes, expandSearchResults, _connection.ObjectiveHandler, out returnValues);

						break;
					#endregion

					#region Fields
					// Launch the Fields form (specialised version of the Folder Browse Form)
					case BROWSE_MODE_OPTION_FIELDS:
						browseResult = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.Fields, ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString,
							objectTypes, expandSearchResults, _connection.ObjectiveHandler, out returnValues);

						break;
					#endregion

					#region Field Lookup
					// Lookup a Field's Valid Values
					case BROWSE_MODE_OPTION_FIELD_LOOKUP:
						browseResult = ObjectiveHelper.ShowObjectiveFieldValidValues(selectField, _connection, 0, allowMultiselect, out returnValues);

						break;
					#endregion

					#region Folders and Files
					// Launch the Objective Folder Browse form
					case BROWSE_MODE_OPTION_FOLDERS_AND_FILES:
						returnValues = values_out[0]; // if coming here from a userselect lookup, then prompt user for append or replace.
						browseResult = ObjectiveHelper.ShowObjectiveFolderBrowseForm(objectIDString, displayDocuments, expandSearchResults,
							ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, allowMultiselect, ref returnValues); // Form always expects Returnvalue=ObjectIDNameString as we need the Objective type to handle validation

						break;
					#endregion

					#region Groups
					// Launch the Groups form (specialised version of the Keyword Browse Form)
					case BROWSE_MODE_OPTION_GROUPS:
						// Return value as ObjectId:ObjectName, show just the Groups not the users
						browseResult = ObjectiveHelper.ShowObjectiveGroupUserBrowseForm(objectIDString, ObjectiveHelper.GroupUserBrowseMode_Enum.GroupsOnly,
							ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, out returnValues);

						break;
					#endregion

					#region Keywords
					// Launch the Keywords form (specialised version of the Folder Browse Form)
					case BROWSE_MODE_OPTION_KEYWORDS:
						browseResult = ObjectiveHelper.ShowObjectiveKeywordBrowseForm(objectIDString, false,
							_connection.ObjectiveHandler, out returnValues);
						// Keyword selections are appended with a comma, e.g. "K1" followed by "K2"
						// becomes "K1,K2".
						multiDelimiter = ",";

						break;
					#endregion

					#region Search Objects
					// Launch the Search Form (specialised version of the Folder Browse Form)
					case BROWSE_MODE_OPTION_SEARCH_OBJECTS:
						browseResult = ObjectiveHelper.ShowObjectiveSearchForm(ref searchObjectTypes,
							ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection, allowMultiselect, objectIDString,
							out returnValues, defaultSearchField, defaultSearchOperator, defaultSearchValue);

						break;
					#endregion

					#region Users
					// Launch the Users form (specialised version of the Keyword Browse Form)
					case BROWSE_MODE_OPTION_USERS:
						// Return value as ObjectId:ObjectName, show just the Users
						browseResult = ObjectiveHelper.ShowObjectiveGroupUserBrowseForm(objectIDString, ObjectiveHelper.GroupUserBrowseMode_Enum.UsersOnly,
							ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, out returnValues);
						break;
					#endregion

					#region Workflows
					// Launch the Workflows form (specialised version of the Folder Browse Form)
					case BROWSE_MODE_OPTION_WORKFLOWS:
						browseResult = ObjectiveHelper.ShowObjectiveWorkflowSlipForm(ref workflowObjectTypes, _connection.ObjectiveHandler, out returnValues);
						// Workflow selections use a three-bar separator when appended to an
						// existing value.
						multiDelimiter = " ||| ";

						break;
					#endregion

					#region RALROTRO Doctypes
					case BROWSE_MODE_OPTION_RALROTRO_DOCTYPES:
						// Both RALROTRO modes depend on the scanner batch name read above. If that
						// parameter is unset, the name passed on is an empty string.
						_connection.Logger.LogInfoNormal("Performing {0} action", BROWSE_MODE_OPTION_RALROTRO_DOCTYPES);

						browseResult = ObjectiveHelper.ShowScannerBatchDocTypesBrowseForm(ralrotroScannerBatchObjectName,_connection, out returnValues);
						break;
					#endregion

					#region RALROTRO Workgroups
					case BROWSE_MODE_OPTION_RALROTRO_WORKGROUPS:
						_connection.Logger.LogInfoNormal("Performing {0} action", BROWSE_MODE_OPTION_RALROTRO_WORKGROUPS);

						browseResult = ObjectiveHelper.ShowScannerBatchWorkgroupsBrowseForm(ralrotroScannerBatchObjectName,_connection, out returnValues);
						break;
					#endregion

					#region Current User ID
					case BROWSE_MODE_OPTION_CURRENT_USER_ID:
						// No form is shown here. The current user ID goes through the same merge
						// below with a result of 1.
						returnValues = _connection.ObjectiveHandler.CurrentUserID;
						browseResult = 1;
						break;
					#endregion

					#region Lookup Value
					case BROWSE_MODE_LOOKUP_VALUE:
						// Only this mode yields several values. returnValues takes the first one,
						// or null if the array is null or empty, and a false result becomes -1.
						var success = ObjectiveHelper.GetLookupQueryValue(lookupQuery, returnFormat, _connection.ObjectiveHandler, out returnValuesArray);
						returnValues = returnValuesArray?.FirstOrDefault();
						browseResult = success ? 1 : -1;
						break;
						#endregion
				}

				// Only the Lookup Value mode fills returnValuesArray. In every other mode a list
				// result becomes a one-slot array holding returnValues.
				if(displayAsList)
				{
					// Any result other than 1 leaves the caller's array as it was.
					if (browseResult == 1)
						values_out = returnValuesArray ?? new string[] { returnValues };
				}
				else
				{
					if(browseResult == 1)
					{
						// The prompt appears only when multi-select is on and the field already
						// holds text. Otherwise the new value simply replaces slot 0, even when it
						// is null.
						if(allowMultiselect && !string.IsNullOrEmpty(values_out[0]))
						{
							values_out[0] = PromptUserForAppendOverwrite(values_out[0], returnValues, multiDelimiter);
						}
						else
						{
							values_out[0] = returnValues;
						}
					}
				}

				return browseResult;
			}
			catch (Exception ex)
			{
				// Exceptions from the helpers or forms are reported to the user and turned into -1
				// instead of propagating.
				_connection.Logger.LogUserErrorMessage("Error in Browse Field: {0}", ex.Message);
				return -1;
			}
			#endregion
		}

		/// <summary>
		/// Button index 0 appends the new value to the existing one, e.g. "A:One" and "B:Two" with
		/// " || " give "A:One || B:Two". Index 1 takes the new value. Any other result, such as
		/// Cancel, keeps the existing value, and BrowseField still returns 1 in that case.
		/// </summary>
		private string PromptUserForAppendOverwrite(string field_value, string new_value, string delimiter)
		{
			// The using block disposes the message box whichever button is chosen.
			using (var msgBox = new CustomMessageBox(_connection.Settings, _connection.Logger))
			{
				switch (msgBox.Show("Existing field value detected", " ",
					new string[] { "&Append To", "&Overwrite", "&Cancel" })) // NOTE - "\n"=Newline, "&"=Hotkey
				{
					case 0:
						return field_value + delimiter + new_value;
					case 1:
						return new_value;
					default:
						return field_value;
				}
			}
		}

		/// <summary>
		/// Opens a picker for the one parameter being edited and, on result 1, writes the choice to
		/// value_out. Only a few settings are read from field_parameters, without placeholder
		/// replacement. An unhandled parameter_id returns 0 and leaves value_out unchanged.
		/// </summary>
		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
		{
			// KFI
			string browseMode = "";
			bool displayDocuments = false;
			// Stays null unless set, in which case the search field picker passes null to
			// GetObjectTypeFields.
			string[] searchObjectTypes = null;
			string[] workflowTypes = new string[] { };

			string defaultSearchField = null;

			// PKI
			string selectionValue = "";

			// Stays 0 when no branch runs or when a dialog is not confirmed with OK.
			int result = 0;

			// Ensure Objective session exists
			try
			{
				if (!_connection.ObjectiveHandler.IsConnected) { return 2; }

				#region 1. Extract Settings from field paramaters
				for (int i = 0; i < _pluginHelper.ParameterCount(ref field_parameters); i++)
				{
					UserConfigurableParameter p = field_parameters[i];

					if (!String.IsNullOrEmpty(p.Value))
					{
						switch (p.ID)
						{
							case KFI_PARAM_BROWSE_MODE:
								browseMode = p.Value;
								break;
							case KFI_PARAM_DISPLAY_DOCUMENTS:
								displayDocuments = (p.Value == DISPLAY_DOCUMENTS_OPTION_YES);
								break;
							case KFI_PARAM_SEARCH_OBJECT_TYPES:
								// Unlike BrowseField, empty entries are dropped here, e.g.
								// "Document,,File" yields two types.
								searchObjectTypes = p.Value.Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
								break;
							case KFI_PARAM_DEFAULT_SEARCH_FIELD:
								defaultSearchField = p.Value;
								break;
							case KFI_PARAM_WORKFLOW_OBJECT_TYPES:
								workflowTypes = p.Value.Trim().Split(',');
								break;
						}
					}
				}
				_connection.Logger.LogInfoNormal(string.Format("Browse Mode = {0}", browseMode));
				_connection.Logger.LogInfoNormal(string.Format("Parameter ID = {0}", parameter_id));
				#endregion

				#region 2. Open Objective Browse Forms

				#region START AT PARENT
				// "Start At Parent" value selected.
				if (parameter_id == KFI_PARAM_START_AT_PARENT_ID)
				{
					// Extract desired return value format
					switch (browseMode)
					{
						#region Catalogue Types
						// The start-point pickers open unfiltered and unexpanded, with an empty
						// start ID, because the user is choosing that start point itself.
						case BROWSE_MODE_OPTION_CATALOGUE_TYPES:
							// Show as ObjectId:ObjectType:ObjectName
							result = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.CatalogueTypes,
								ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, null, false, _connection.ObjectiveHandler, out selectionValue);
							break;
						#endregion
						#region Document Types
						case BROWSE_MODE_OPTION_DOCUMENT_TYPES:
							// Show as ObjectId:ObjectType:ObjectName
							result = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.DocumentTypes,
								ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, null, false, _connection.ObjectiveHandler, out selectionValue);

							break;
						#endregion

						#region Fields
						case BROWSE_MODE_OPTION_FIELDS:
							// Show as ObjectId
							result = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.Fields,
								ObjectiveHelper.ReturnValueType_Enum.ObjectIdString, null, false, _connection.ObjectiveHandler, out selectionValue);

							break;
						#endregion

						#region Field Lookup
						case BROWSE_MODE_OPTION_FIELD_LOOKUP:
							// Show fields, return as ObjectId
							result = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.Fields,
								ObjectiveHelper.ReturnValueType_Enum.ObjectIdString, null, false, _connection.ObjectiveHandler, out selectionValue);

							break;
						#endregion

						#region Folders and Files
						case BROWSE_MODE_OPTION_FOLDERS_AND_FILES:
							// Show as ObjectId:ObjectType:ObjectName
							result = ObjectiveHelper.ShowObjectiveFolderBrowseForm("", false, false,
								ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, false, ref selectionValue);

							break;
						#endregion

						#region Groups
						case BROWSE_MODE_OPTION_GROUPS:
							// Return value as ObjectId:ObjectName, show only Groups in browse form
							result = ObjectiveHelper.ShowObjectiveGroupUserBrowseForm("", ObjectiveHelper.GroupUserBrowseMode_Enum.GroupsOnly,
								ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, out selectionValue);

							break;
						#endregion

						#region Keywords
						case BROWSE_MODE_OPTION_KEYWORDS:
							result = ObjectiveHelper.ShowObjectiveKeywordBrowseForm("", true, _connection.ObjectiveHandler, out selectionValue);

							break;
						#endregion

						#region Search Objects
						case BROWSE_MODE_OPTION_SEARCH_OBJECTS:
							// no search results so ignore start at parent
							result = 0;
							break;
						#endregion

						#region Users
						case BROWSE_MODE_OPTION_USERS:
							// Return value as ObjectId:ObjectName, show only Groups in browse form
							result = ObjectiveHelper.ShowObjectiveGroupUserBrowseForm("", ObjectiveHelper.GroupUserBrowseMode_Enum.GroupsOnly,
								ObjectiveHelper.ReturnValueType_Enum.ObjectIdNameString, _connection.ObjectiveHandler, out selectionValue);
							break;
						#endregion

						#region Workflows
						case BROWSE_MODE_OPTION_WORKFLOWS:
							result = ObjectiveHelper.ShowObjectiveWorkflowSlipForm(ref workflowTypes, _connection.ObjectiveHandler, out selectionValue);

							break;
							#endregion
					}
				}
				#endregion

				#region LOOKUP LIST FIELD
				else if (parameter_id == KFI_PARAM_LOOKUP_LIST_FIELD)
				{
					// Returns an ObjectIdString, which BrowseField later splits into object type
					// and field.
					result = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.Fields,
						ObjectiveHelper.ReturnValueType_Enum.ObjectIdString, null, false, _connection.ObjectiveHandler, out selectionValue);
				}
				#endregion

				#region ROOT OBJECT TYPES
				else if (parameter_id == KFI_PARAM_ROOT_OBJECT_TYPES)
				{
					// Create new form and control
					using (var objectTypesForm = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
					{
						// Get list of valid object Types
						var objectTypes = new string[] { "Document", "Electronic Object", "File", "Folder" };
						// The list allows several choices. The chosen indexes map back into the
						// fixed names, e.g. indexes 1 and 3 give "Electronic Object,Folder".
						var chosenIndexes = new int[] { };

						if (objectTypesForm.ShowDialog("Select an Item", KFI_PARAM_ROOT_OBJECT_TYPES, ref objectTypes, true, "", ref chosenIndexes) == DialogResult.OK)
						{
							selectionValue = string.Join(",", objectTypes.GetItemsAtIndexes(chosenIndexes));
							result = 1;
						}
					}
				}
				#endregion

				#region Search OBJECT TYPES
				else if (parameter_id == KFI_PARAM_SEARCH_OBJECT_TYPES)
				{
					// Show as Name
					result = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.DocumentTypes,
						ObjectiveHelper.ReturnValueType_Enum.ObjectNameString, null, false, _connection.ObjectiveHandler, out selectionValue);
				}
				#endregion

				#region SEARCH FIELD
				else if (parameter_id == KFI_PARAM_DEFAULT_SEARCH_FIELD)
				{
					// Create new form and control
					using (ChooseFromList_Form searchFieldForm = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
					{
						using (Search_Form searchForm = new Search_Form(_connection.Settings, _connection.Logger))
						{
							// Only the first configured search object type is used, so fields are
							// listed for that single type.
							string selectedObjectType = searchObjectTypes?.FirstOrDefault(); // Use the FIRST of defaults.
							string[] fields = searchForm.GetObjectTypeFields(selectedObjectType, _connection.ObjectiveHandler);

							// Define list contents and show form
							string title = "Select a Field";
							var chosenIndexes = new int[] { };

							if (searchFieldForm.ShowDialog(title, BROWSE_MODE_OPTION_FIELDS, ref fields, false, "", ref chosenIndexes) == DialogResult.OK)
							{
								// If no index comes back, FirstOrDefault gives 0 and the first
								// field is taken. ElementAtOrDefault yields null for an empty
								// list.
								selectionValue = fields.ElementAtOrDefault(chosenIndexes.FirstOrDefault());
								result = 1;
							}
						}
					}
				}
				#endregion

				#region SEARCH OPERATOR
				else if (parameter_id == KFI_PARAM_DEFAULT_SEARCH_OPERATOR)
				{
					// Create new form and control
					using (ChooseFromList_Form searchOperatorForm = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
					{
						using (Search_Form searchForm = new Search_Form(_connection.Settings, _connection.Logger))
						{
							var chosenIndexes = new int[] { };
							// The comparisons listed depend on the Default Search Field already
							// set in field_parameters.
							string[] operators = searchForm.GetSearchFieldComparisons(defaultSearchField, _connection.ObjectiveHandler);

							// Define list contents and show form
							if (searchOperatorForm.ShowDialog("Select a Field Comparison", "Field Comparisons", ref operators, false, "", ref chosenIndexes) == DialogResult.OK)
							{
								selectionValue = operators.ElementAtOrDefault(chosenIndexes.FirstOrDefault());
								result = 1;
							}
						}
					}
				}
				#endregion

				#region Workflow OBJECT TYPES
				else if (parameter_id == KFI_PARAM_WORKFLOW_OBJECT_TYPES)
				{
					// Returns names rather than IDs, like Search Object Types, because BrowseField
					// passes the split names straight to the workflow form.
					result = ObjectiveHelper.ShowDocumentTypesForm(BelbeRio.Forms.DocumentTypeBrowseModes.DocumentTypes,
						ObjectiveHelper.ReturnValueType_Enum.ObjectNameString, null, false, _connection.ObjectiveHandler, out selectionValue);
				}
				#endregion
				#endregion

				#region 3. Send results back to main parameter screen.
				// Send IDs to parameter object
				if (result == 1)
				{
					// Only a result of 1 overwrites the parameter's value.
					value_out = selectionValue;
				}

				return result;
				#endregion
			}
			catch (Exception ex)
			{
				// Mirrors BrowseField: the error is shown to the user and -1 is returned.
				_connection.Logger.LogUserErrorMessage("Error in Edit Custom Parameter: {0}", ex.Message);
				return -1;
			}
		}

		public UserConfigurableParameter[] FieldBrowseParameters
		{
			get
			{
				// Returns the array built in the constructor itself rather than a copy, so changes
				// made by a caller persist into later calls.
				return _kfiParameters;
			}
		}

		public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
		{
			// Always 0, consistent with BrowseField, which never fills hidden_values_out.
			return 0; // no hidden data
		}

		public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
		{
			// Returns 1 when the checkbox helper reports Display As List as unchecked, meaning
			// BrowseField shows a form. It returns 0 when results are meant to fill a list
			// instead.
			return !PluginHelper.GetCheckBoxParameterValue(field_parameters, KFI_PARAM_DISPLAY_AS_LIST) ? 1 : 0;
		}
	}
}
