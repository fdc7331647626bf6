/*
 * Lets a host browse a Laserfiche repository to fill a field value. The constructor builds five
 * user-configurable parameters, which the host reads through FieldBrowseParameters. BrowseField
 * reads the browse mode and its related settings by the same parameter ids from the array it is
 * given, then opens either a folder browser or a list chooser filled from the connector.
 * EditCustomParameter fills the Start At Path, Template and List Field settings through the same
 * dialogs. Both methods return early when there is no connection, and they turn any exception into
 * a logged, user-visible error and the general-failure code.
 */
using System;
using PriraTor.Interfaces;

namespace LaserfichePlugin
{
	//##################################################################################################

	/// <summary>
	/// This class implements the IKFI interface.
	/// </summary>
	internal class KFI_Class : IKFI
	{
		/// <summary>
		/// Shared by every method; each browse or edit call checks IsConnected on it before any
		/// connector call or dialog.
		/// </summary>
		private Connection_Class _connection;

		// Constants

		private const int KFI_NOK = 0;
		/// <summary>
		/// KFI_NOK (0) above is returned when a dialog is cancelled or no case matches; KFI_OK
		/// means a value was written to the output.
		/// </summary>
		private const int KFI_OK = 1;
		private const int KFI_NOK_NOT_CONNECTED = 2;
		private const int KFI_NOK_GENERAL_FAILURE = -1;

		/// <summary>
		/// These ids are the keys used both when creating parameters and when reading values back
		/// with GetParameterValue, so each must match in the constructor, BrowseField and
		/// EditCustomParameter.
		/// </summary>
		private const string PARAM_ID_BROWSE_MODE = "BrowseMode";
		private const string PARAM_ID_ROOT_PATH = "RootPath";
		private const string PARAM_ID_SHOW_DOCUMENTS = "ShowDocuments";
		private const string PARAM_ID_TEMPLATE = "Template";
		private const string PARAM_ID_LIST_FIELD = "ListField";

		/// <summary>
		/// The switch in BrowseField compares against these exact strings, so renaming one here
		/// changes which case fires for stored settings; the array is a field rather than a const
		/// because it is passed by ref.
		/// </summary>
		private readonly string[] BROWSE_MODE_OPTIONS = new string[6] {	BROWSE_MODE_FOLDERS,
																		BROWSE_MODE_LINK_TYPES,
																		BROWSE_MODE_LIST_VALUES,
																		BROWSE_MODE_TAGS,
																		BROWSE_MODE_TEMPLATES,
																		BROWSE_MODE_VOLUMES };
		private const string BROWSE_MODE_FOLDERS = "Folders";
		private const string BROWSE_MODE_LINK_TYPES = "Link Types";
		private const string BROWSE_MODE_TAGS = "Tags";
		private const string BROWSE_MODE_TEMPLATES = "Templates";
		private const string BROWSE_MODE_VOLUMES = "Volumes";
		private const string BROWSE_MODE_LIST_VALUES = "List Values";

		/// <summary>
		/// Only an exact "Yes" turns documents on in BrowseField; any other value, including null
		/// or empty, hides them.
		/// </summary>
		private readonly string[] SHOW_DOCUMENT_OPTIONS = new string[2] {	SHOW_DOCUMENTS_YES,
																			SHOW_DOCUMENTS_NO };
		private const string SHOW_DOCUMENTS_YES = "Yes";
		private const string SHOW_DOCUMENTS_NO = "No";

		/// <summary>
		/// Starts null; AddParameter takes it by ref, so the helper can replace the array as each
		/// parameter is added.
		/// </summary>
		private UserConfigurableParameter[] _params;

		internal KFI_Class(Connection_Class connection)
		{
			_connection = connection;

			// Setup the form fields.
			UserConfigurableParameter upTemp;

			// 'Browse For' options parameter (combo box).
			upTemp = Connection.PluginHelper.CreateLookupParameter(PARAM_ID_BROWSE_MODE, "Browse For", ParameterType.COMBOBOX,
				BROWSE_MODE_FOLDERS, "Select the Browse For option to use when this KFI fields' Browse button (F3) is pressed.", ref BROWSE_MODE_OPTIONS, false);
			// Defaults to Folders, so a field that never changes this setting opens the folder
			// browser.
			Connection.PluginHelper.AddParameter(ref _params, ref upTemp);

			// Start at Path.
			upTemp = Connection.PluginHelper.CreateParameter(PARAM_ID_ROOT_PATH, "Start At Path", ParameterType.DIRECTORY, "",
				"Select the parent folder to display when using the Browse For 'Folders' option.", false);
			// Start At Path, Template and List Field are the ids EditCustomParameter handles with
			// its own dialogs.
			Connection.PluginHelper.AddParameter(ref _params, ref upTemp);

			// Show documents parameter (combo box).
			upTemp = Connection.PluginHelper.CreateLookupParameter(PARAM_ID_SHOW_DOCUMENTS, "Show Documents", ParameterType.COMBOBOX,
				SHOW_DOCUMENTS_NO, "Select yes to show documents when using the Browse For 'Folders' option.", ref SHOW_DOCUMENT_OPTIONS, false);
			Connection.PluginHelper.AddParameter(ref _params, ref upTemp);

			// Template for Browse For 'List Values' option.
			upTemp = Connection.PluginHelper.CreateParameter(PARAM_ID_TEMPLATE, PARAM_ID_TEMPLATE, ParameterType.DIRECTORY, "",
				"Select the Laserfiche template to use when browsing for a list field.", false);
			Connection.PluginHelper.AddParameter(ref _params, ref upTemp);

			// List field for Browse For 'List Values' option.
			upTemp = Connection.PluginHelper.CreateParameter(PARAM_ID_LIST_FIELD, "List Field", ParameterType.DIRECTORY, "",
				"Select the Laserfiche field whose list values will be shown when browsing this KFI field.", false);
			Connection.PluginHelper.AddParameter(ref _params, ref upTemp);
		}

		private Connection_Class Connection
		{
			get { return _connection; }
		}

		/// <summary>
		/// Only values_out[0] is ever written, so the host must pass an array with at least one
		/// slot; a null or empty array throws, is caught below and returns the general-failure
		/// code. hidden_values_out is left untouched.
		/// </summary>
		public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
		{
			if (!Connection.IsConnected)
				return KFI_NOK_NOT_CONNECTED;

			int iRetVal = KFI_NOK;
			
			try
			{
				string sBrowseMode = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_BROWSE_MODE);
				string sRootPath = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_ROOT_PATH);
				// Reduces the stored Yes/No text to a flag for the folder browser.
				bool bShowDocs = (PluginHelper.GetParameterValue(field_parameters, PARAM_ID_SHOW_DOCUMENTS) == SHOW_DOCUMENTS_YES);
				string sTemplname = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_TEMPLATE);
				string sListField = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_LIST_FIELD);

				// A null or unrecognised mode matches no case and falls through to return KFI_NOK
				// with nothing written.
				switch (sBrowseMode)
				{
					case BROWSE_MODE_FOLDERS:
						LFBrowse_Form frmBrowse = new LFBrowse_Form();
						using (frmBrowse)
						{
							// Opens at the configured start path, which may be empty, and lists
							// documents only when the flag is set.
							if (frmBrowse.ShowDialog(sRootPath, Connection.LaserficheConnector, bShowDocs) == System.Windows.Forms.DialogResult.OK)
							{
								// The full repository path of the selected item, not just its
								// name, becomes the field value.
								values_out[0] = frmBrowse.SelectedItem.FullPath;
								iRetVal = KFI_OK;
							}
						}
						break;

					case BROWSE_MODE_LINK_TYPES:
						PluginLogger.LogInfoNormal("Getting link types");
						string [] saLinkTypeList = Connection.LaserficheConnector.GetDBLinkTypes();
						LFChooseFromList_Form frmChooseType = new LFChooseFromList_Form("Select a Link Type", saLinkTypeList);
						using (frmChooseType)
						{
							if (frmChooseType.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								values_out[0] = frmChooseType.SelectedItem;
								iRetVal = KFI_OK;
							}
						}
						break;

					case BROWSE_MODE_TAGS:
						PluginLogger.LogInfoNormal("Getting tag names and descriptions");
						string[] saTagList;
						string[] saTagDescriptionList;
						// Descriptions are fetched with the names, but only the names are offered,
						// so the chosen value is a tag name.
						Connection.LaserficheConnector.GetDBTags(out saTagList, out saTagDescriptionList);
						LFChooseFromList_Form frmChooseTag = new LFChooseFromList_Form("Select a Tag", saTagList);
						using (frmChooseTag)
						{
							if (frmChooseTag.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								values_out[0] = frmChooseTag.SelectedItem;
								iRetVal = KFI_OK;
							}
						}
						break;

					case BROWSE_MODE_TEMPLATES:
						PluginLogger.LogInfoNormal("Getting template names");
						string[] saTemplateList = Connection.LaserficheConnector.GetDBTemplates();
						LFChooseFromList_Form frmChooseTemplate = new LFChooseFromList_Form("Select a Template", saTemplateList);
						using (frmChooseTemplate)
						{
							if (frmChooseTemplate.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								values_out[0] = frmChooseTemplate.SelectedItem;
								iRetVal = KFI_OK;
							}
						}
						break;

					case BROWSE_MODE_VOLUMES:
						PluginLogger.LogInfoNormal("Getting volume names");
						string[] saVolumeList = Connection.LaserficheConnector.GetDBVolumes();
						LFChooseFromList_Form frmChooseVol = new LFChooseFromList_Form("Select a Volume", saVolumeList);
						using (frmChooseVol)
						{
							if (frmChooseVol.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								values_out[0] = frmChooseVol.SelectedItem;
								iRetVal = KFI_OK;
							}
						}
						break;

					case BROWSE_MODE_LIST_VALUES:
						// Both settings are checked before the connector is called; a thrown
						// message reaches the user through the catch below, and the method returns
						// -1.
						if (string.IsNullOrWhiteSpace(sTemplname))
							throw new Exception("Laserfiche template name is required");

						if (string.IsNullOrWhiteSpace(sListField))
							throw new Exception("Laserfiche list field name is required");

						PluginLogger.LogInfoNormal("Getting list field values");
						string[] saFieldValueList = Connection.LaserficheConnector.GetTemplateFieldListValues(sTemplname, sListField);
						LFChooseFromList_Form frmChooseValue = new LFChooseFromList_Form("Select a List Value", saFieldValueList);
						using (frmChooseValue)
						{
							if (frmChooseValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								values_out[0] = frmChooseValue.SelectedItem;
								iRetVal = KFI_OK;
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// The message is logged as a severe warning and also shown to the user, so these
				// messages should be readable.
				PluginLogger.LogWarnSevere("BrowseField Ex: " + ex.Message);
				PluginLogger.LogUserErrorMessage(ex.Message);
				iRetVal = KFI_NOK_GENERAL_FAILURE;
			}
			return iRetVal;
		}

		/// <summary>
		/// Fills a single setting value for the given parameter id; ids without a case return
		/// KFI_NOK and leave value_out unchanged.
		/// </summary>
		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
		{
			if (!Connection.IsConnected)
				return KFI_NOK_NOT_CONNECTED;

			int iRetVal = KFI_NOK;

			try
			{
				switch (parameter_id)
				{
					case PARAM_ID_ROOT_PATH:
						LFBrowse_Form frmBrowse = new LFBrowse_Form();
						using (frmBrowse)
						{
							// Always opens at the repository top with documents hidden, whatever
							// the field's other settings say.
							if (frmBrowse.ShowDialog("", Connection.LaserficheConnector, false) == System.Windows.Forms.DialogResult.OK)
							{
								value_out = frmBrowse.SelectedItem.FullPath;
								iRetVal = KFI_OK;
							}
						}
						break;

					case PARAM_ID_TEMPLATE:
						PluginLogger.LogInfoNormal("Getting template names");
						string[] saTemplateList = _connection.LaserficheConnector.GetDBTemplates();
						LFChooseFromList_Form frmChooseTemplate = new LFChooseFromList_Form("Select a Template", saTemplateList);
						using (frmChooseTemplate)
						{
							if (frmChooseTemplate.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								value_out = frmChooseTemplate.SelectedItem;
								iRetVal = KFI_OK;
							}
						}
						break;

					case PARAM_ID_LIST_FIELD:
						// Read from the current field_parameters, so the Template setting must be
						// filled in before List Field can be edited.
						string sTemplname = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_TEMPLATE);
						
						TemplateFieldInfo_Struct[] aTemplFieldList = null;

						if (string.IsNullOrWhiteSpace(sTemplname))
							throw new Exception("Template name is required");

						PluginLogger.LogInfoNormal("Getting list field names");
						_connection.LaserficheConnector.GetTemplateFields(sTemplname, out aTemplFieldList);
						// Reduces the template's field list to field names; these names are what
						// BrowseField later passes to GetTemplateFieldListValues.
						string[] listFields = PluginHelper.GetListFieldNames(aTemplFieldList);

						LFChooseFromList_Form frmChooseValue = new LFChooseFromList_Form("Select a List Field", listFields);
						using (frmChooseValue)
						{
							if (frmChooseValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								value_out = frmChooseValue.SelectedItem;
								iRetVal = KFI_OK;
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				PluginLogger.LogWarnSevere("EditCustomParameter Ex: " + ex.Message);
				PluginLogger.LogUserErrorMessage(ex.Message);
				iRetVal = KFI_NOK_GENERAL_FAILURE;
			}
			return iRetVal;
		}

		public UserConfigurableParameter[] FieldBrowseParameters
		{
			get { return _params; }
		}

		/// <summary>
		/// Always 0, which agrees with BrowseField never writing hidden_values_out.
		/// </summary>
		public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
		{
			return KFI_NOK;
		}

		/// <summary>
		/// Always 1, which means the dialogs this class opens are used for browsing.
		/// </summary>
		public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
		{
			return KFI_OK;
		}
	}
}
