/*
 * Builds plugin parameter arrays and runs plugin actions through the plugin's connection, import,
 * output, KFI and upload interfaces. Parameter arrays start from the definitions a plugin declares
 * and take their values from a property dictionary, falling back to each definition's default.
 * Each action sets the plugin's SettingsHandler.SettingsContext, connects with connection
 * parameters, calls the interface, disconnects, and then clears or restores the context.
 * Successful import, output and upload actions read the plugin's recent-document properties into a
 * single DOCID reference. Upload field data is converted in both directions between the
 * application's field records and the plugin's UploadTargetField values.
 */
#region Imported Namespaces

using GalmeVik.Common;
using GalmeVik.Uploads;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings;
using PriraTor.Interfaces;
using PriraTor.IO;
using PriraTor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;
using ConfigHelper = GalmeVik.Settings.ConfigHelper;

#endregion

namespace GalmeVik.Integrations.Plugins
{
    using Upload = PriraTor.Models.Upload;
   /// <summary>
   /// Class to manipulate plugin interfaces from PriraTor_Adapter
   /// </summary>
   internal static class Plugins_Code
   {
		#region Public Variables
		#endregion

		#region Private Variables
		/// <summary>
		/// Parameter order matches the last four arguments that CloneAndFillParameters passes to
		/// ConfigHelper.GetSettingValue: property name, default value, encrypted flag and path
		/// flag.
		/// </summary>
		private delegate string GetPluginPropertyValueDelegate(string property_name, string default_value, bool encrypted_value, bool path_value);
		#endregion

		#region Constants

		internal const string PLUGIN_PROPERTY_SUFFIX = "Plugin.";
        /// <summary>
        /// PluginParameterUsesCheckBoxValues looks for this value among a combo parameter's lookup
        /// values; the unchecked value is the matching opposite.
        /// </summary>
        internal const string CHECKED_VALUE = "CheckBox:Checked";
        internal const string UNCHECKED_VALUE = "CheckBox:Unchecked";

		/// <summary>
		/// IsReservedDestinationName matches these names ignoring case under the current culture,
		/// so "email" counts as the reserved "Email".
		/// </summary>
		internal static readonly string[] RESERVED_DESTINATION_NAMES =  new string[] { "None", "Append To Files/Create New Files", "Prepend To Files/Create New Files", "Email", "Forms Recognition", "KFI", "ODMA Interface" };

		#endregion

		#region Enumerations
		#endregion

		#region Internal Methods

		/// <summary>
		/// Is property encrypted text type
		/// </summary>
		/// <param name="plugin_property"></param>
		/// <returns></returns>
		internal static bool PluginPropertyIsEncrypted(UserConfigurableParameter plugin_property)
		{
			return (plugin_property.ParameterType == ParameterType.Encrypted);
		}

		/// <summary>
		/// Is property directory or file path type
		/// </summary>
		/// <param name="plugin_property"></param>
		/// <returns></returns>
		internal static bool PluginPropertyIsPath(UserConfigurableParameter plugin_property)
		{
			// Directory and File parameters are both treated as paths when their stored value is
			// read through ConfigHelper.GetSettingValue.
			return (plugin_property.ParameterType == ParameterType.Directory ||
						plugin_property.ParameterType == ParameterType.File);
		}

		/// <summary>
		/// Is property custom edit type
		/// </summary>
		/// <param name="plugin_property"></param>
		/// <returns></returns>
		internal static bool PluginPropertyIsCustom(UserConfigurableParameter plugin_property)
		{
			// BrowsePluginCustomParameter opens a plugin editor only for parameters for which this
			// returns true.
			return (plugin_property.ParameterType == ParameterType.Custom ||
						plugin_property.ParameterType == ParameterType.CustomXmlList);
		}

		/// <summary>
		/// Does the specified plugin parameter use checkbox values ?
		/// </summary>
		/// <param name="plugin_parameter"></param>
		/// <returns></returns>
		internal static bool PluginParameterUsesCheckBoxValues(UserConfigurableParameter plugin_parameter)
		{
			// Both conditions are required: a Combo parameter whose lookup values include
			// "checkbox:checked" in any letter case returns true, while a Text parameter with the
			// same lookup values returns false.
			return (plugin_parameter.ParameterType == ParameterType.Combo && ArrayUtil.Contains(plugin_parameter.LookupValues, CHECKED_VALUE, StringComparison.InvariantCultureIgnoreCase));
		}

		/// <summary>
		/// Shared by every Get...Parameters method below, which differ only in which plugin
		/// definition array and which property dictionary they pass in.
		/// </summary>
		static UserConfigurableParameter[] CloneAndFillParameters(UserConfigurableParameter[] source_parameters, System.Collections.Generic.IDictionary<string, string> properties)
		{
			try
			{
				// A null source gives a null parameters_out, and the loop and return work on that
				// null; the empty array at the end is returned only after an exception was caught.
				UserConfigurableParameter[] parameters_out = source_parameters?.ToArray();
				for (int i = 0; i < ArrayUtil.Length(parameters_out); i++)
				{
					// Each value is looked up by the parameter's ID, and the definition's
					// DefaultValue is the fallback when the dictionary has no stored value. The
					// encrypted and path flags come from the parameter type, so the same ID can be
					// read differently depending on how the plugin declares it.
					parameters_out[i].Value = ConfigHelper.GetSettingValue(properties, parameters_out[i].ID, parameters_out[i].DefaultValue.NonNull(), PluginPropertyIsEncrypted(parameters_out[i]), PluginPropertyIsPath(parameters_out[i])).NonNull();

				}
				return parameters_out;
			}
			catch (Exception ex)
			{
				// Any failure while filling is logged, and the caller receives an empty array
				// instead of a partly filled one.
				MireTo.DebugError(ex);
			}
			return new UserConfigurableParameter[0];
		}

		/// <summary>
		/// Same shape as CloneAndFillParameters, but every value is reset to its default without
		/// reading stored properties. Failures also end in an empty array.
		/// </summary>
		internal static UserConfigurableParameter[] CloneParametersWithDefaultValues(UserConfigurableParameter[] source_parameters)
		{
			try
			{
				UserConfigurableParameter[] parameters_out = source_parameters?.ToArray();
				for (int i = 0; i < ArrayUtil.Length(parameters_out); i++)
				{
					parameters_out[i].Value = parameters_out[i].DefaultValue.NonNull();
				}
				return parameters_out;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return new UserConfigurableParameter[0];
		}

		/// <summary>
		/// Get Global Plugin Connection Parameters
		/// </summary>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetGlobalPluginConnectionParameters(UserSettings user_settings, Plugin_Class current_plugin)
		{
			// Reads from the user-level plugin settings rather than a job's settings; callers pick
			// this when a job or upload is set to use the global connection.
			return CloneAndFillParameters(current_plugin.ConnectionInterface.ConnectionParameters, user_settings.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Plugin Job Connection Parameters
		/// </summary>
		/// <param name="current_job"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginJobConnectionParameters(Job current_job, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.ConnectionInterface.ConnectionParameters, current_job.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Plugin Job Import Parameters
		/// </summary>
		/// <param name="plugin_properties"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginJobImportParameters(InvariantCaseInsensitiveDictionary<string> plugin_properties, Plugin_Class current_plugin)
		{
			// This overload takes a bare property dictionary, so a caller can fill parameters from
			// settings that are not yet stored on a Job.
			return CloneAndFillParameters(current_plugin.ImportInterface.ImportParameters, plugin_properties);
		}

		/// <summary>
		/// Get Plugin Job Import Parameters
		/// </summary>
		/// <param name="current_job"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginJobImportParameters(Job current_job, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.ImportInterface.ImportParameters, current_job.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Plugin Job Output Parameters
		/// </summary>
		/// <param name="plugin_properties"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginJobOutputParameters(InvariantCaseInsensitiveDictionary<string> plugin_properties, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.OutputInterface.OutputParameters, plugin_properties);
		}

		/// <summary>
		/// Get Plugin Job Output Parameters
		/// </summary>
		/// <param name="current_job"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginJobOutputParameters(Job current_job, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.OutputInterface.OutputParameters, current_job.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Plugin KFI Field Browse Parameters
		/// </summary>
		/// <param name="plugin_properties"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginKFIFieldBrowseParameters(InvariantCaseInsensitiveDictionary<string> plugin_properties, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.KfiInterface.FieldBrowseParameters, plugin_properties);
		}

		/// <summary>
		/// Get Plugin KFI Field Browse Parameters
		/// </summary>
		/// <param name="current_field"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginKFIFieldBrowseParameters(KfiField current_field, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.KfiInterface.FieldBrowseParameters, current_field.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Plugin KFI Field Validation Parameters
		/// </summary>
		/// <param name="current_field"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginKFIFieldValidationParameters(KfiField current_field, Plugin_Class current_plugin)
		{
			// Validation uses the browse parameter definitions, filled from the field's separate
			// ValidationProperties dictionary instead of its browse Properties.
			return CloneAndFillParameters(current_plugin.KfiInterface.FieldBrowseParameters, current_field.PluginSettings.ValidationProperties);
		}

		/// <summary>
		/// Get Plugin KFI Field Connection Parameters
		/// </summary>
		/// <param name="current_field"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginKFIFieldConnectionParameters(KfiField current_field, Plugin_Class current_plugin)
		{
			// A KFI field can hold its own connection settings, which are filled against the
			// plugin's connection definitions.
			return CloneAndFillParameters(current_plugin.ConnectionInterface.ConnectionParameters, current_field.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Plugin KFI Connection Parameters
		/// </summary>
		/// <param name="settings_store"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginKFIConnectionParameters(PriraTor.Models.PluginSettings settings_store, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.ConnectionInterface.ConnectionParameters, settings_store.Properties);
		}

		/// <summary>
		/// Get Plugin KFI Connection Parameters
		/// </summary>
		/// <param name="current_kfi"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginKFIConnectionParameters(Kfi current_kfi, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.ConnectionInterface.ConnectionParameters, current_kfi.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Grid Output Column Connection Parameters
		/// </summary>
		/// <param name="output_column"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetGridOutputColumnConnectionParameters(GridOutputColumn output_column, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.ConnectionInterface.ConnectionParameters, output_column.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Grid Output Column Browse Parameters
		/// </summary>
		/// <param name="output_column"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetGridOutputColumnBrowseParameters(GridOutputColumn output_column, Plugin_Class current_plugin)
		{
			// Grid output columns reuse the plugin's KFI field browse definitions for their browse
			// settings.
			return CloneAndFillParameters(current_plugin.KfiInterface.FieldBrowseParameters, output_column.PluginSettings.Properties);
		}

        /// <summary>
        /// Get Plugin Upload Connection Parameters
        /// </summary>
        /// <param name="settings_store"></param>
        /// <param name="current_plugin"></param>
        /// <returns></returns>
        internal static UserConfigurableParameter[] GetPluginUploadConnectionParameters(PriraTor.Models.PluginSettings settings_store, Plugin_Class current_plugin)
		{
			// Same fill as GetPluginKFIConnectionParameters for a PluginSettings store; only the
			// name signals upload use.
			return CloneAndFillParameters(current_plugin.ConnectionInterface.ConnectionParameters, settings_store.Properties);
		}

		/// <summary>
		/// Get Plugin Upload Connection Parameters
		/// </summary>
		/// <param name="current_upload"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginUploadConnectionParameters(Upload current_upload, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.ConnectionInterface.ConnectionParameters, current_upload.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Plugin Upload Parameters
		/// </summary>
		/// <param name="current_upload"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginUploadParameters(Upload current_upload, Plugin_Class current_plugin)
		{
			// Upload-specific parameters come from the upload's plugin properties; the connection
			// parameters above are filled separately.
			return CloneAndFillParameters(current_plugin.UploadInterface.UploadParameters, current_upload.PluginSettings.Properties);
		}

		/// <summary>
		/// Get Plugin Upload Parameters
		/// </summary>
		/// <param name="plugin_properties"></param>
		/// <param name="current_plugin"></param>
		/// <returns></returns>
		internal static UserConfigurableParameter[] GetPluginUploadParameters(InvariantCaseInsensitiveDictionary<string> plugin_properties, Plugin_Class current_plugin)
		{
			return CloneAndFillParameters(current_plugin.UploadInterface.UploadParameters, plugin_properties);
		}

		/// <summary>
		/// Index of parameter with case insensitive ID comparison 
		/// </summary>
		/// <param name="parameter_id"></param>
		/// <param name="common_parameters"></param>
		/// <returns></returns>
		internal static int PluginParameterIDIndex(string parameter_id, UserConfigurableParameter[] common_parameters)
		{
			try
			{
				// A null array yields -1 without looping. A null parameter_id throws on Equals
				// inside the try and also ends at -1.
				if (common_parameters != null)
				{
					for (int i = 0; i < common_parameters.Length; i++)
					{
						// IDs are compared ignoring case with the invariant culture, and the first
						// match wins when IDs are duplicated.
						if (parameter_id.Equals(common_parameters[i].ID, StringComparison.InvariantCultureIgnoreCase))
						{
							return i;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return -1;
		}

		/// <summary>
		/// Get plugin parameter for ID with case insensitive ID comparison 
		/// </summary>
		internal static bool GetPluginParameterByID(string parameter_id, UserConfigurableParameter[] common_parameters, out UserConfigurableParameter parameter_out)
		{
			// Only a non-negative index counts as found; -1 is the not-found and error signal from
			// PluginParameterIDIndex.
			int param_index = PluginParameterIDIndex(parameter_id, common_parameters);
			if (param_index > -1)
			{
				parameter_out = common_parameters[param_index];
				return true;
			}
			// The out value must be assigned on every path, so a miss returns the type's default
			// along with false.
			parameter_out = default(UserConfigurableParameter);
			return false;
		}

		/// <summary>
		/// Browse plugin ID (ParameterType.Custom or ParameterType.CustomXmlList)
		/// </summary>
		internal static void BrowsePluginCustomParameter(PluginSettingsContext settings_context, string parameter_id, PluginInterfaceTypes interface_type, UserConfigurableParameter[] connection_parameters, 
            UserConfigurableParameter[] common_parameters, Plugin_Class current_plugin, ref string current_value, ref bool cancel_change)
		{
			try
			{
				// The plugin edits this local copy, and current_value receives it only if the user
				// accepts.
				string custom_value = current_value;
				if (interface_type == PluginInterfaceTypes.Connection)
				{
					// Connection-interface parameters are looked up and edited in the connection
					// array itself, not in the array passed as common_parameters.
					common_parameters = connection_parameters;
				}
				// Unknown IDs and non-custom parameter types fall through silently, leaving
				// current_value and cancel_change as they were.
				if (GetPluginParameterByID(parameter_id, common_parameters, out var parameter) && PluginPropertyIsCustom(parameter))
				{
					// The plugin reads the settings context during the edit; the finally below
					// resets it to null on every path out.
					current_plugin.SettingsHandler.SettingsContext = settings_context;
					try
					{
						bool connected = true;
						int action_result = 0;
						// The && binds tighter than ||, so the body runs once and runs a second
						// time only when the first pass returned RetryAction. At most two passes
						// are made.
						for (int retry = 0; retry == 0 || retry <= 1 && action_result == PluginActionResultHelper.RetryAction; retry++)
						{
							// A retry always reconnects, even for parameters that do not need a
							// connection. Otherwise a connection is opened only if the parameter
							// declares ChangeRequiresConnection.
							if (parameter.ChangeRequiresConnection || action_result == PluginActionResultHelper.RetryAction)
							{
								// When Connect fails, connected becomes false, the edit is
								// skipped, and after the loop the change is cancelled with an
								// error message.
								connected = current_plugin.ConnectionInterface.Connect(ref connection_parameters);
							}
							if (connected)
							{
								switch (interface_type)
								{
									case PluginInterfaceTypes.Connection:
										action_result = current_plugin.ConnectionInterface.EditCustomParameter(parameter_id, ref common_parameters, ref custom_value);
										break;
									case PluginInterfaceTypes.Import:
										action_result = current_plugin.ImportInterface.EditCustomParameter(parameter_id, ref common_parameters, ref custom_value);
										break;
									case PluginInterfaceTypes.Output:
										action_result = current_plugin.OutputInterface.EditCustomParameter(parameter_id, ref common_parameters, ref custom_value);
										break;
									case PluginInterfaceTypes.KFI:
										action_result = current_plugin.KfiInterface.EditCustomParameter(parameter_id, ref common_parameters, ref custom_value);
										break;
									case PluginInterfaceTypes.Upload:
										action_result = current_plugin.UploadInterface.EditCustomParameter(parameter_id, ref common_parameters, ref custom_value);
										break;
								}
								// Only an accepted or cancelled result counts as success here.
								// RetryAction or an error leaves connected false, which ends in
								// the failure branch unless a retry pass succeeds.
								connected = action_result == PluginActionResultHelper.UserAccepted || action_result == PluginActionResultHelper.UserCancelled;
							}
							// Disconnect is called after every pass, including passes where no
							// connection was made or the connection failed.
							current_plugin.ConnectionInterface.Disconnect(false);
						}
						// Example: first pass returns RetryAction, second pass reconnects and
						// returns UserAccepted; connected is true and current_value takes the
						// edited custom_value.
						if (connected)
						{
							switch (action_result)
							{
								case PluginActionResultHelper.UserCancelled:
									cancel_change = true;
									break;
								case PluginActionResultHelper.UserAccepted:
									current_value = custom_value;
									break;
							}
						}
						else
						{
							// Failure marks the change cancelled so the caller keeps the old
							// value, then shows the plugin's logged messages or the built-in title
							// text.
							cancel_change = true;
							DisplayUserErrorMessages(current_plugin, "Failed to browse " + current_plugin.Name + " " + parameter.DisplayName);
						}
					}
					finally
					{
						// Resetting to null keeps this context from reaching later plugin calls
						// that do not set their own.
						current_plugin.SettingsHandler.SettingsContext = null;
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		#region Upload Callbacks
		/// <summary>
		/// Convert Upload Fields
		/// </summary>
		/// <param name="upload_fields"></param>
		/// <returns></returns>
		internal static UploadTargetField[] UploadToPluginFields(UploadFieldInternal[] upload_fields)
		{
			// Returns null, not an empty array, for a null input and after any exception.
			UploadTargetField[] plugin_upload_fields = null;
			try
			{
				if (upload_fields != null)
				{
					// Elements are written field by field straight after array allocation, with no
					// per-element construction step.
					plugin_upload_fields = new UploadTargetField[upload_fields.Length];
					for (int i = 0; i < upload_fields.Length; i++)
					{
						plugin_upload_fields[i].FieldName = upload_fields[i].FieldName;
						plugin_upload_fields[i].FieldTypes = upload_fields[i].AvailableTypes;
						plugin_upload_fields[i].SelectedType = upload_fields[i].SelectedType;
						plugin_upload_fields[i].SystemMaxLength = upload_fields[i].SystemMaxLength;
						plugin_upload_fields[i].isSystemMandatory = upload_fields[i].SystemMandatory;
						plugin_upload_fields[i].isCustomLookup = upload_fields[i].StaticLookup;
                        plugin_upload_fields[i].isUserCustom = upload_fields[i].UserCustom;
						// A field whose source is eNoUpload is passed to the plugin as ignored
						// with an empty value, so any value it held is not sent.
						if (upload_fields[i].SourceField != UploadFieldIndexType.eNoUpload)
						{
							plugin_upload_fields[i].isIgnored = false;
                            plugin_upload_fields[i].Value = upload_fields[i].Value;
						}
						else
						{
							plugin_upload_fields[i].isIgnored = true;
							plugin_upload_fields[i].Value = "";
						}
					}
				}
				return plugin_upload_fields;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return null;
			}
		}

		/// <summary>
		/// Convert Upload Field Settings to Upload Target Field
		/// </summary>
		/// <param name="field_settings"></param>
		/// <param name="field_types"></param>
		/// <returns></returns>
		internal static UploadTargetField FieldSettingsToUploadTargetField(UploadField field_settings, string[] field_types)
		{
			// Builds a plugin field for a user-defined upload field. System limits are fixed at
			// zero and not mandatory, while the user's mandatory and max-length settings become
			// the plugin-facing defaults. isCustomLookup needs both CustomField and
			// SupportsStaticValueBrowse, and isUserCustom is always true.
			UploadTargetField upload_field = new UploadTargetField()
			{
				FieldName = field_settings.FieldName,
				StaticValueDefault = field_settings.StaticValue,
				DefaultToStaticValue = false,
				FieldTypes = field_types,
				SelectedType = field_settings.FieldType,
				isSystemMandatory = false,
				UserMandatoryDefault = field_settings.Mandatory,
				SystemMaxLength = 0,
				UserMaxLengthDefault = field_settings.MaxLength,
				isCustomLookup = (field_settings.CustomField && field_settings.SupportsStaticValueBrowse),
				isUserCustom = true
			};
			return upload_field;
		}

		/// <summary>
		/// Convert upload plugin fields to Upload Field Internal
		/// </summary>
		/// <param name="plugin_fields"></param>
		/// <returns></returns>
		internal static IEnumerable<UploadFieldInternal> PluginToUploadFields(IEnumerable<UploadTargetField> plugin_fields)
		{
			// A null input gives an empty list; an exception part-way returns the fields converted
			// so far.
			List<UploadFieldInternal> upload_field = new List<UploadFieldInternal>();
			try
			{
				if (plugin_fields != null)
				{
					foreach (UploadTargetField plugin_field in plugin_fields)
					{
						UploadFieldInternal upload_field_value = new UploadFieldInternal();
						upload_field_value.FieldName = plugin_field.FieldName;
						// Every converted field gets the otNoteBlock object type, whatever the
						// plugin field describes.
						upload_field_value.ObjectType = UploadFieldObjectTypes.otNoteBlock;
						upload_field_value.AvailableTypes = plugin_field.FieldTypes;
						upload_field_value.SelectedType = plugin_field.SelectedType;
						upload_field_value.StaticValue = plugin_field.StaticValueDefault;
						// A plugin default of DefaultToStaticValue makes the field upload its
						// static value; otherwise the field starts as not uploaded with an empty
						// value.
						if (plugin_field.DefaultToStaticValue)
						{
							upload_field_value.SourceField = UploadFieldIndexType.eStatic;
							upload_field_value.Value = plugin_field.StaticValueDefault;
						}
						else
						{
							upload_field_value.SourceField = UploadFieldIndexType.eNoUpload;
							upload_field_value.Value = "";
						}
						upload_field_value.StaticLookup = plugin_field.isCustomLookup;
						upload_field_value.SystemMaxLength = plugin_field.SystemMaxLength;
						upload_field_value.UserMaxLength = plugin_field.UserMaxLengthDefault;
						upload_field_value.SystemMandatory = plugin_field.isSystemMandatory;
						upload_field_value.UserMandatory = plugin_field.UserMandatoryDefault;
						upload_field_value.UserCustom = plugin_field.isUserCustom;
						upload_field.Add(upload_field_value);
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return upload_field;
		}

		/// <summary>
		/// Upload Document From Current Task
		/// </summary>
		/// <param name="document_path"></param>
		/// <param name="index_file_path"></param>
		/// <param name="settings_file"></param>
		/// <param name="settings_context"></param>
		/// <param name="upload"></param>
		/// <param name="plugin_manager"></param>
		/// <param name="progress"></param>
		/// <param name="upload_row_data"></param>
		/// <param name="document_references"></param>
		/// <param name="upload_error_message"></param>
		/// <returns></returns>
		internal static bool UploadToPlugin(PluginSettingsContext settings_context, string document_path, string index_file_path, PriraTorSettings settings_file, Upload upload, PluginManager plugin_manager, ItemProgress progress, 
			UploadRowData upload_row_data, out IntegrationDocumentReferences document_references, out string upload_error_message)
		{
			// Stays null if this method fails before UploadDocument runs; once UploadDocument runs
			// it always supplies a references object.
			document_references = null;
			upload_error_message = "";
			try
			{
				MireTo.DebugMessage("Starting upload to plugin", MessageSeverity.InfoDetail);
				// The plugin to use is identified by the upload's EdrmsTab value.
				string plugin_id = upload.EdrmsTab;

				Plugin_Class current_plugin = null;
				// LoadCurrentPlugin starts from null here, so it looks up plugin_id in the
				// collection and loads it if needed.
				if (!LoadCurrentPlugin(plugin_manager.AvailablePlugins, ref current_plugin, plugin_id))
				{
					MireTo.DebugError("Failed to load plugin: " + plugin_id);
					upload_error_message = "Plugin not found: " + plugin_id;
					return false;
				}

				UserConfigurableParameter[] connection_parameters = null;
				// The global connection is used only when the upload asks for it and the user's
				// configured integration type names this same plugin (invariant culture, ignoring
				// case); otherwise the upload's own connection settings apply.
				if (string.Equals(settings_file.UserSettings.EdrmsIntegrationType, current_plugin.Id, StringComparison.InvariantCultureIgnoreCase) && upload.PluginUseGlobalConnection)
				{
					MireTo.DebugMessage("Using Global connection details", MessageSeverity.InfoDetail);
					connection_parameters = GetGlobalPluginConnectionParameters(settings_file.UserSettings, current_plugin);
				}
				else
				{
					MireTo.DebugMessage("Using upload connection details", MessageSeverity.InfoDetail);
					connection_parameters = GetPluginUploadConnectionParameters(upload, current_plugin);
				}

				// Load Upload Parameters
				UserConfigurableParameter[] upload_parameters = current_plugin.UploadInterface.UploadParameters;
				MireTo.DebugMessage("Loading upload parameters", MessageSeverity.InfoDetail);
				// Unlike CloneAndFillParameters, this fills values in place in the array taken
				// from UploadInterface.UploadParameters, with no ToArray and no NonNull on the
				// default or result.
				for (int i = 0; i < ArrayUtil.Length(upload_parameters); i++)
				{
					upload_parameters[i].Value = ConfigHelper.GetSettingValue(upload.PluginSettings.Properties, upload_parameters[i].ID, upload_parameters[i].DefaultValue, PluginPropertyIsEncrypted(upload_parameters[i]), PluginPropertyIsPath(upload_parameters[i]));
				}

				// Load Upload Fields
				UploadTargetField[] builtin_upload_fields = new UploadTargetField[0];
				// The plugin fills this array with its own fixed upload fields, and values from
				// the current row are then written into them.
				current_plugin.UploadInterface.GetBuiltinUploadFields(ref builtin_upload_fields);
				MireTo.DebugMessage("Loading upload fields", MessageSeverity.InfoDetail);
				for (int i = 0; i < ArrayUtil.Length(builtin_upload_fields); i++)
				{
					// Matching is by field name; a built-in field that the row data does not
					// contain keeps the plugin's own value, ignore flag and type.
					UploadField field_settings = upload_row_data.GetFieldByName(builtin_upload_fields[i].FieldName);
					if (field_settings != null)
					{
						builtin_upload_fields[i].Value = upload_row_data.GetFieldValue(field_settings);
						builtin_upload_fields[i].isIgnored = UploadRowData.FieldIsIgnored(field_settings);
						builtin_upload_fields[i].SelectedType = field_settings.FieldType;
					}
				}

				// Load Custom Upload Fields
				UploadTargetField[] custom_upload_fields = new UploadTargetField[0];
				// Custom fields from the row are collected only when the plugin allows arbitrary
				// field names for the current upload parameters.
				if (current_plugin.UploadInterface.AllowArbitraryFieldNameEntry(ref upload_parameters))
				{
					string[] field_types = new string[] { };
					current_plugin.UploadInterface.GetUploadFieldTypes(ref field_types);

					MireTo.DebugMessage("Loading custom upload fields", MessageSeverity.InfoDetail);
					// Only fields that UploadRowData.FieldIsCustom accepts are converted, each
					// offered the plugin's full list of field types.
					for (int i = 0; i < upload_row_data.Fields.Count; i++)
					{
						if (UploadRowData.FieldIsCustom(upload_row_data.Fields[i]))
						{
							UploadField field_settings = upload_row_data.Fields[i];
							UploadTargetField plugin_field = FieldSettingsToUploadTargetField(field_settings, field_types);
							plugin_field.Value = upload_row_data.GetFieldValue(field_settings);
							plugin_field.isIgnored = UploadRowData.FieldIsIgnored(field_settings);
							plugin_field.SelectedType = field_settings.FieldType;
							ArrayUtil.Append(ref custom_upload_fields, plugin_field);
						}
					}
				}

				// The replacer wraps the current row, so placeholders in plugin settings resolve
				// against this row's data during the upload.
				UploadPlaceholderReplacer upload_placeholder_replacer = new UploadPlaceholderReplacer(upload_row_data);

				// Connection, upload call, disconnect and document references are all handled in
				// UploadDocument.
				return UploadDocument(current_plugin, settings_context, document_path, index_file_path, connection_parameters, upload_parameters, builtin_upload_fields, custom_upload_fields, progress, upload_placeholder_replacer, out document_references, out upload_error_message);
			}
			catch (Exception ex)
			{
				// The exception text becomes the user-facing error message, and false is returned
				// below.
				upload_error_message = ex.Message;
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Upload Document
		/// </summary>
		/// <param name="plugin"></param>
		/// <param name="document_path"></param>
		/// <param name="index_file_path"></param>
		/// <param name="connection_parameters"></param>
		/// <param name="upload_parameters"></param>
		/// <param name="builtin_upload_fields"></param>
		/// <param name="custom_upload_fields"></param>
		/// <param name="progress"></param>
		/// <param name="upload_placeholder_replacer"></param>
		/// <param name="document_references"></param>
		/// <param name="error_message"></param>
		/// <returns></returns>
		internal static bool UploadDocument(Plugin_Class plugin, PluginSettingsContext settings_context, string document_path, string index_file_path, UserConfigurableParameter[] connection_parameters, UserConfigurableParameter[] upload_parameters,
			UploadTargetField[] builtin_upload_fields, UploadTargetField[] custom_upload_fields, ItemProgress progress, UploadPlaceholderReplacer upload_placeholder_replacer, out IntegrationDocumentReferences document_references, out string error_message)
		{
			// document_references is a new object even on failure, so callers of this method never
			// receive null references.
			error_message = "";
			document_references = new IntegrationDocumentReferences();
			try
			{
				// The replacer is set on the object returned by Clone, and that clone is what the
				// plugin sees for this call.
				settings_context = settings_context.Clone();
				settings_context.UploadPlaceholderReplacer = upload_placeholder_replacer;
				plugin.SettingsHandler.SettingsContext = settings_context;
				try
				{
					MireTo.DebugMessage("Connecting to plugin", MessageSeverity.InfoDetail);
					// Connect takes the parameters by ref, so the plugin may replace the array.
					if (plugin.ConnectionInterface.Connect(ref connection_parameters))
					{
						MireTo.DebugMessage("Connection successful", MessageSeverity.InfoDetail);
						try
						{
							// A null built-in array is turned into a value that Concat and the
							// upload call can work on.
							UploadTargetField[] upload_fields = builtin_upload_fields.NonNull();
							// The plugin is asked again whether arbitrary names are allowed, so
							// custom fields are appended only when it still allows them at upload
							// time.
							if (custom_upload_fields.NonNull().Any() && plugin.UploadInterface.AllowArbitraryFieldNameEntry(ref upload_parameters))
							{
								string[] field_types = new string[] { };
								plugin.UploadInterface.GetUploadFieldTypes(ref field_types);

								MireTo.DebugMessage("Appending custom upload fields", MessageSeverity.InfoDetail);
								upload_fields = upload_fields.Concat(custom_upload_fields).ToArray();
							}
							// Wraps the caller's ItemProgress so the plugin can report status
							// through its own provider type.
							IStatusProvider status_notifier = new PluginItemProgress(progress);

							// Fields and parameters are passed by ref, so the plugin may change
							// them during the upload.
							if (plugin.UploadInterface.UploadDocument(document_path, index_file_path, ref upload_fields, ref upload_parameters, ref status_notifier))
							{
								document_references.IntegrationName = plugin.Name;
								// Runs before the finally disconnects, while the plugin still
								// holds the just-uploaded document's properties.
								AppendDocumentReferences(plugin, document_references);
								document_references.WriteToDebugLog(MessageSeverity.InfoNormal);
								return true;
							}
							else
							{
								// The plugin's logged messages are joined with spaces into the
								// error text, using the same flag that GetUserErrorMessages passes
								// as clear_messages.
								error_message = plugin.LogHandler.GetFormattedMessage(" ", true);
								MireTo.DebugMessage("Plugin upload document failed - " + error_message, MessageSeverity.ErrorSevere);
							}
						}
						finally
						{
							MireTo.DebugMessage("Disconnecting plugin", MessageSeverity.InfoDetail);
							// Runs only when Connect succeeded, and also after a successful return
							// or an exception from the upload call.
							plugin.ConnectionInterface.Disconnect(false);
						}
					}
					else
					{
						error_message = plugin.LogHandler.GetFormattedMessage(" ", true);
						MireTo.DebugMessage("Plugin connection failed - " + error_message, MessageSeverity.ErrorSevere);
					}
				}
				finally
				{
					// The outer finally clears the context whether or not the connection
					// succeeded.
					plugin.SettingsHandler.SettingsContext = null;
				}
			}
			catch (Exception ex)
			{
				// An exception adds a prefix to the message and still returns false with an empty
				// references object.
				error_message = "Plugin upload document error - " + ex.Message;
				MireTo.DebugError(ex);
			}
			return false;
		}

		/// <summary>
		/// Reads the plugin's four recent-document properties and adds them as one reference;
		/// callers invoke it after a successful action and before disconnecting.
		/// </summary>
		static void AppendDocumentReferences(Plugin_Class current_plugin, IntegrationDocumentReferences document_references)
		{
			try
			{
				string plugin_field1 = "";
				string plugin_field2 = "";
				string plugin_field3 = "";
				string plugin_field4 = "";
				// Any slot whose call does not return UserAccepted is blanked, so a partial result
				// still produces a reference with empty strings for the missing slots.
				if (current_plugin.ConnectionInterface.RecentDocumentProperty(1, ref plugin_field1) != PluginActionResultHelper.UserAccepted)
				{
					plugin_field1 = "";
				}
				if (current_plugin.ConnectionInterface.RecentDocumentProperty(2, ref plugin_field2) != PluginActionResultHelper.UserAccepted)
				{
					plugin_field2 = "";
				}
				if (current_plugin.ConnectionInterface.RecentDocumentProperty(3, ref plugin_field3) != PluginActionResultHelper.UserAccepted)
				{
					plugin_field3 = "";
				}
				if (current_plugin.ConnectionInterface.RecentDocumentProperty(4, ref plugin_field4) != PluginActionResultHelper.UserAccepted)
				{
					plugin_field4 = "";
				}
				// Slot 1 fills UserDisplayValue, slot 2 UserDisplayName, slot 3 InternalValue and
				// slot 4 BarcodeValue, under the fixed name DOCID.
				document_references.IntegrationName = current_plugin.Name;
				document_references.Add(new IntegrationDocumentReference()
				{
					Name = "DOCID",
					ReferenceType = IntegrationDocumentReferenceTypes.DocumentId,
					InternalValue = plugin_field3,
					BarcodeValue = plugin_field4,
					UserDisplayName = plugin_field2,
					UserDisplayValue = plugin_field1
				});
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
		#endregion

		/// <summary>
		/// Determines whether the specifed destination-name is one of the built-in destinations defined in RESERVED_DESTINATION_NAMES
		/// </summary>
		/// <param name="destination_name"></param>
		/// <returns></returns>
		internal static bool IsReservedDestinationName(string destination_name)
		{
			// Compares with the current culture ignoring case, unlike the invariant-culture
			// matching of parameter IDs.
			return ArrayUtil.Contains(RESERVED_DESTINATION_NAMES, destination_name, StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>
		/// Get User Error Messages
		/// </summary>
		/// <param name="current_plugin"></param>
		/// <param name="alternative_message"></param>
		/// <param name="clear_messages"></param>
		/// <returns></returns>
		internal static string GetUserErrorMessages(Plugin_Class current_plugin, string alternative_message, bool clear_messages = true)
		{
			// A null plugin skips the plugin log, and the alternative message is used.
			string user_messages = "";
			if (current_plugin != null)
			{
				// Messages are joined with newlines here, unlike the spaces used in
				// UploadDocument.
				user_messages = current_plugin.LogHandler.GetFormattedMessage(System.Environment.NewLine, clear_messages);
			}
			// An empty or whitespace-only log is treated as no messages, so the caller's text
			// always gives some error to show.
			if (string.IsNullOrWhiteSpace(user_messages))
			{
				user_messages = alternative_message;
			}
			return user_messages;
		}

		/// <summary>
		/// Display the the plugin error message
		/// </summary>
		/// <param name="current_plugin"></param>
		/// <param name="error_title"></param>
		internal static void DisplayUserErrorMessages(Plugin_Class current_plugin, string error_title, bool clear_messages = true)
		{
			// The title also serves as the fallback body text when the plugin logged nothing.
			MessageBox.Show(GetUserErrorMessages(current_plugin, error_title, clear_messages), error_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Load current plugin
		/// </summary>
		/// <param name="plugin_collection"></param>
		/// <param name="current_plugin"></param>
		/// <param name="plugin_id"></param>
		/// <param name="disconnect_existing"></param>
		/// <returns></returns>
		internal static bool LoadCurrentPlugin(PluginCollection plugin_collection, ref Plugin_Class current_plugin, string plugin_id, bool disconnect_existing = true)
		{
			bool success = true;

			// Disconnects the plugin held in current_plugin before it may be replaced by a
			// different one.
			if (disconnect_existing)
			{
				DisconnectPluginIfDifferent(current_plugin, plugin_id);
			}

			// An empty plugin_id returns true without touching current_plugin, which can still be
			// null.
			if (!string.IsNullOrEmpty(plugin_id))
			{
				// Plugin IDs are compared with the current culture ignoring case, so the same
				// plugin under a different letter case is kept and not fetched again.
				if ((current_plugin == null) || (!string.Equals(plugin_id, current_plugin.Id, StringComparison.CurrentCultureIgnoreCase)))
				{
					if (plugin_collection.ContainsId(plugin_id))
					{
						current_plugin = plugin_collection.ItemById(plugin_id);
					}
					else
					{
						// On a miss current_plugin is left as it was and false is returned; the
						// success check below prevents loading it.
						MireTo.DebugError(string.Format("Plugin not found: {0}", plugin_id));
						success = false;
					}
				}
				// Loading happens only once per plugin instance; an already loaded plugin is
				// returned as is.
				if (success && (!current_plugin.IsLoaded))
				{
					success = current_plugin.LoadPlugin();
				}
			}

			return success;
		}

		/// <summary>
		/// Output Document To Plugin
		/// </summary>
		/// <param name="context"></param>
		/// <param name="document_path"></param>
		/// <param name="job_settings"></param>
		/// <param name="plugins"></param>
		/// <param name="document_references"></param>
		/// <param name="user_error_message"></param>
		/// <returns></returns>
		internal static int OutputToPlugin(PluginSettingsContext settings_context, string document_path, AppContext context, Job job_settings, PluginManager plugins,
			IntegrationDocumentReferences previous_document_references, IntegrationDocumentReferences document_references, out string user_error_message)
		{
			user_error_message = "";
			// The job's IntegrationType names the plugin, and it is also the ID compared with the
			// user's global integration type.
			string plugin_id = job_settings.IntegrationType;
			// -1 is the result when the plugin cannot be loaded, when Connect fails or when an
			// exception occurs; only a successful OutputDocument call replaces it.
			int action_result = -1;
			try
			{
				Plugin_Class current_plugin = null;
				if (LoadCurrentPlugin(plugins.AvailablePlugins, ref current_plugin, plugin_id))
				{
					current_plugin.SettingsHandler.SettingsContext = settings_context;
					try
					{
						UserConfigurableParameter[] connection_parameters = null;
						// Here the global-connection test compares IDs with the current culture,
						// while UploadToPlugin uses the invariant culture.
						if (job_settings.PluginUseGlobalConnection && string.Equals(context.Settings.UserSettings.EdrmsIntegrationType, plugin_id, StringComparison.CurrentCultureIgnoreCase))
						{
							connection_parameters = GetGlobalPluginConnectionParameters(context.Settings.UserSettings, current_plugin);
						}
						else
						{
							connection_parameters = GetPluginJobConnectionParameters(job_settings, current_plugin);
						}
						if (current_plugin.ConnectionInterface.Connect(ref connection_parameters))
						{
							try
							{
								// The previous document ID lets the plugin act on an existing
								// document; when there is none the plugins take an empty string.
								string previous_document_id = previous_document_references?.DocumentId ?? "";

								// Output parameters are filled from the job's plugin properties
								// for each call, not cached.
								UserConfigurableParameter[] output_parameters = GetPluginJobOutputParameters(job_settings, current_plugin);

								MireTo.DebugMessage("Outputting document to plugin '" + current_plugin.Name + "', PreviousDocumentReference = '" + previous_document_id + "'", MessageSeverity.InfoDetail);
								action_result = current_plugin.OutputInterface.OutputDocument(document_path, ref output_parameters, previous_document_id);
								// References are collected only for an accepted result.
								if (action_result == PluginActionResultHelper.UserAccepted)
								{
									document_references.IntegrationName = current_plugin.Name;
									AppendDocumentReferences(current_plugin, document_references);

									document_references.WriteToDebugLog(MessageSeverity.InfoNormal);
								}
								else if (action_result < 0)
								{
									// Only negative results build an error message; other
									// non-accepted results, such as a cancel, return their code
									// with an empty message.
									user_error_message = GetUserErrorMessages(current_plugin, string.Format("Failed to output document {0} to {1}", document_path, current_plugin.Name));
								}
							}
							finally
							{
								// Disconnect runs in a finally block, so it also runs if
								// OutputDocument throws.
								current_plugin.ConnectionInterface.Disconnect(false);
							}
						}
						else
						{
							// A connection failure keeps action_result at -1 and reports the
							// plugin's logged messages or the fallback text.
							user_error_message = GetUserErrorMessages(current_plugin, string.Format("Failed to output document {0} to {1}", document_path, current_plugin.Name));
						}
					}
					finally
					{
						// Clearing the context runs after the inner finally has disconnected, so
						// the plugin keeps its context through Disconnect.
						current_plugin.SettingsHandler.SettingsContext = null;
					}
				}
				else
				{
					// No plugin was loaded, so there is no plugin log to read, and a fixed message
					// is used.
					user_error_message = string.Format("Output to {0} failed - unable to load integration", plugin_id);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				user_error_message = string.Format("Output to {0} exception: {1}", plugin_id, ex.Message);
				// Resetting to -1 makes sure an exception is never reported as a result the plugin
				// returned.
				action_result = -1;
			}
			return action_result;
		}

		/// <summary>
		/// Import Document From Plugin
		/// </summary>
		/// <param name="context"></param>
		/// <param name="import_folder"></param>
		/// <param name="job_settings"></param>
		/// <param name="plugins"></param>
		/// <param name="returned_document_path"></param>
		/// <param name="document_references"></param>
		/// <param name="user_error_message"></param>
		/// <returns></returns>
		internal static int ImportFromPlugin(PluginSettingsContext settings_context, string import_folder, AppContext context, Job job_settings, PluginManager plugins,
			IntegrationDocumentReferences document_references, out string returned_document_path, out string user_error_message)
		{
			returned_document_path = "";
			user_error_message = "";
			string plugin_id = job_settings.IntegrationType;
			int action_result = -1;
			try
			{
				Plugin_Class current_plugin = null;
				if (LoadCurrentPlugin(plugins.AvailablePlugins, ref current_plugin, plugin_id))
				{
					current_plugin.SettingsHandler.SettingsContext = settings_context;
					try
					{
						UserConfigurableParameter[] connection_parameters = null;
						if (job_settings.PluginUseGlobalConnection && string.Equals(context.Settings.UserSettings.EdrmsIntegrationType, plugin_id, StringComparison.CurrentCultureIgnoreCase))
						{
							connection_parameters = GetGlobalPluginConnectionParameters(context.Settings.UserSettings, current_plugin);
						}
						else
						{
							connection_parameters = GetPluginJobConnectionParameters(job_settings, current_plugin);
						}
						if (current_plugin.ConnectionInterface.Connect(ref connection_parameters))
						{
							UserConfigurableParameter[] import_parameters = GetPluginJobImportParameters(job_settings, current_plugin);
							// The plugin writes the imported file's location into
							// returned_document_path through the ref argument.
							action_result = current_plugin.ImportInterface.ImportDocument(import_folder, ref import_parameters, ref returned_document_path);
							if (action_result == PluginActionResultHelper.UserAccepted)
							{
								// The file the plugin produced has its attributes cleared before
								// the caller works with it.
								FileUtil.ClearAttributes(returned_document_path);
								document_references.IntegrationName = current_plugin.Name;
								AppendDocumentReferences(current_plugin, document_references);

								document_references.WriteToDebugLog(MessageSeverity.InfoNormal);
							}
							else
							{
								// Any path the plugin set is discarded unless the import was
								// accepted, so callers can treat an empty path as nothing
								// imported.
								returned_document_path = "";
								if (action_result < 0)
								{
									user_error_message = GetUserErrorMessages(current_plugin, string.Format("Failed to import document from {0}", current_plugin.Name));
								}
							}
							// Disconnect here runs only when ImportDocument returns normally,
							// after either branch above.
							current_plugin.ConnectionInterface.Disconnect(false);
						}
						else
						{
							user_error_message = GetUserErrorMessages(current_plugin, string.Format("Failed to import document from {0}", current_plugin.Name));
						}
					}
					finally
					{
						current_plugin.SettingsHandler.SettingsContext = null;
					}
				}
				else
				{
					user_error_message = string.Format("Import document from {0} failed - unable to load integration", plugin_id);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				user_error_message = string.Format("Import document from {0} exception - {1}", plugin_id, ex.Message);
				action_result = -1;
			}
			return action_result;
		}

		/// <summary>
		/// Browse KFI Field
		/// </summary>
		/// <param name="plugin"></param>
		/// <param name="field_index"></param>
		/// <param name="connection_parameters"></param>
		/// <param name="field_parameters"></param>
		/// <param name="settings_context"></param>
		/// <param name="values_out"></param>
		/// <param name="user_error_message"></param>
		/// <returns></returns>
		internal static PluginActionResult BrowsePluginKfiField(Plugin_Class plugin, int field_index, UserConfigurableParameter[] connection_parameters, UserConfigurableParameter[] field_parameters, 
			PluginSettingsContext settings_context, ref string[] values_out, ref string[] hidden_values_out, out string user_error_message)
		{
			user_error_message = "";
			try
			{
				bool retry_browse = false;
				// Runs once, and once more only when the first BrowseField returned RetryAction
				// and set retry_browse.
				for (int retry = 0; retry == 0 || (retry == 1 && retry_browse); retry++)
				{
					// Each pass sets the caller's context again before connecting, because the
					// finally below may have restored it on a previous pass.
					plugin.SettingsHandler.SettingsContext = settings_context;
					if (plugin.ConnectionInterface.Connect(ref connection_parameters))
					{
						// retry_browse is reset only after a successful connect. Example: pass 0
						// returns RetryAction, pass 1 Connect fails; the loop ends at retry 2 and
						// the result is "Connection failed".
						retry_browse = false;
						try
						{
							MireTo.DebugMessage(string.Format("Calling BrowseField plugin settings KfiFieldIndex = {0}", field_index), MessageSeverity.InfoDetail);
							// The field index is set on a clone, so settings_context itself does
							// not carry the index after the call.
							PluginSettingsContext new_settings_context = settings_context.Clone();
							new_settings_context.KfiFieldIndex = field_index;
							plugin.SettingsHandler.SettingsContext = new_settings_context;
							// values_out and hidden_values_out are passed by ref and hold whatever
							// the plugin writes, including on cancel or error.
							switch (plugin.KfiInterface.BrowseField(ref field_parameters, ref values_out, ref hidden_values_out))
							{
								case PluginActionResultHelper.UserCancelled:
									return PluginActionResult.UserCancelled;
								case PluginActionResultHelper.UserAccepted:
									return PluginActionResult.UserAccepted;
								// If a second pass also asks to retry, the loop ends and the
								// method reports "Connection failed" below.
								case PluginActionResultHelper.RetryAction:
									retry_browse = true;
									break;
								default:
									user_error_message = GetUserErrorMessages(plugin, "Browse Plugin Failed");
									return PluginActionResult.Error;
							}
						}
						finally
						{
							// The context is restored to the caller's object, not null, so it
							// stays set on the plugin after this method returns.
							plugin.SettingsHandler.SettingsContext = settings_context;
							plugin.ConnectionInterface.Disconnect(false);
						}
					}
				}
				// Reached when Connect failed on a pass or after two RetryAction results.
				user_error_message = GetUserErrorMessages(plugin, "Connection failed");
				return PluginActionResult.Error;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				user_error_message = "BrowsePluginKfiField() - " + ex.Message;
				return PluginActionResult.Error;
			}
		}

		/// <summary>
		/// Validate Values
		/// </summary>
		/// <param name="plugin"></param>
		/// <param name="field_index"></param>
		/// <param name="connection_parameters"></param>
		/// <param name="validation_parameters"></param>
		/// <param name="values_to_validate"></param>
		/// <param name="settings_context"></param>
		/// <param name="values_are_valid"></param>
		/// <param name="validation_errors"></param>
		/// <returns></returns>
		internal static PluginActionResult ValidateValues(Plugin_Class plugin, int field_index, UserConfigurableParameter[] connection_parameters, UserConfigurableParameter[] validation_parameters,
			IEnumerable<string> values_to_validate, PluginSettingsContext settings_context, out bool values_are_valid, IList<string> validation_errors)
		{
			// false is the default for every failure path; only an accepted browse whose value
			// matches sets it true.
			values_are_valid = false;
			try
			{
				// Validation parameter order and ordering:
				// Index 0: Values to Validate [ Browse And Validate ]
				// Index 1: Value Hidden Data (If Supported) [ Browse Only ]
				string[] validate_values_out = new string[]
				{
					values_to_validate.ElementAtOrDefault(0)
				};
				// Missing elements become null through ElementAtOrDefault, so one value gives a
				// null hidden value.
				string[] validate_hidden_values_out = new string[]
				{
					values_to_validate.ElementAtOrDefault(1)
				};

				// The original value is trimmed once for the comparison; a null value becomes the
				// comparison text through NonNull.
				string value_to_validate = validate_values_out.First().NonNull().Trim();

				bool retry_browse = false;
				// Same two-pass retry and reconnect pattern as BrowsePluginKfiField.
				for (int retry = 0; retry == 0 || (retry == 1 && retry_browse); retry++)
				{
					plugin.SettingsHandler.SettingsContext = settings_context;
					if (plugin.ConnectionInterface.Connect(ref connection_parameters))
					{
						retry_browse = false;
						try
						{
							MireTo.DebugMessage(string.Format("Calling BrowseField for validation: KfiFieldIndex={0}", field_index), MessageSeverity.InfoDetail);
							PluginSettingsContext new_settings_context = settings_context.Clone();
							new_settings_context.KfiFieldIndex = field_index;
							// Validation mode and an empty ValidationErrorMessage are set only on
							// the clone. The plugin can write its own message there, which is read
							// back below.
							new_settings_context.IsValidationMode = true;
							new_settings_context.ValidationErrorMessage = "";
							plugin.SettingsHandler.SettingsContext = new_settings_context;

							switch (plugin.KfiInterface.BrowseField(ref validation_parameters, ref validate_values_out, ref validate_hidden_values_out))
							{
								case PluginActionResultHelper.UserCancelled:
									return PluginActionResult.UserCancelled;
								case PluginActionResultHelper.UserAccepted:
									// The plugin must hand back the same value, compared after
									// trimming and ignoring case with the current culture.
									// Example: input " Abc " and plugin output "ABC" is valid;
									// output "Abd" adds an error.
									if (ArrayUtil.Length(validate_values_out) > 0 && string.Equals(validate_values_out[0].Trim(), value_to_validate, StringComparison.CurrentCultureIgnoreCase))
									{
										values_are_valid = true;
									}
									if (!values_are_valid)
									{
										// If a validation error message is set then use it instead of the combined plugin error messages
										if (!string.IsNullOrEmpty(new_settings_context.ValidationErrorMessage))
										{
											validation_errors.Add(new_settings_context.ValidationErrorMessage);
										}
										else
										{
											validation_errors.Add(GetUserErrorMessages(plugin, "Validation failed"));
										}
									}
									// Returned for valid and invalid values alike; the caller
									// reads values_are_valid and validation_errors to tell them
									// apart.
									return PluginActionResult.UserAccepted;
								case PluginActionResultHelper.RetryAction:
									retry_browse = true;
									break;
								default:
									validation_errors.Add(GetUserErrorMessages(plugin, "Validation error"));
									return PluginActionResult.Error;
							}
						}
						finally
						{
							plugin.SettingsHandler.SettingsContext = settings_context;
							plugin.ConnectionInterface.Disconnect(false);
						}
					}
				}
				// validation_errors must be a non-null list, since every failure path adds to it.
				validation_errors.Add(GetUserErrorMessages(plugin, "Connection failed"));
				return PluginActionResult.Error;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				validation_errors.Add(ex.Message);
				return PluginActionResult.Error;
			}
		}

		/// <summary>
		/// Disconnect plugin if ID does not match current plugin
		/// </summary>
		/// <param name="current_plugin"></param>
		/// <param name="plugin_id"></param>
		/// <param name="use_global_connection"></param>
		/// <param name="settings_file"></param>
		internal static void DisconnectPluginIfDifferent(Plugin_Class current_plugin, string plugin_id, bool use_global_connection, PriraTorSettings settings_file)
		{
			// With a global connection the comparison uses the user's configured integration type
			// instead of the ID given, with null turned into a comparable string through NonNull.
			if (use_global_connection)
			{
				plugin_id = settings_file.UserSettings.EdrmsIntegrationType.NonNull();
			}
			DisconnectPluginIfDifferent(current_plugin, plugin_id);
		}

		internal static void DisconnectPluginIfDifferent(Plugin_Class current_plugin, string plugin_id)
		{
			try
			{
				// Only a loaded plugin with a different ID (current culture, ignoring case) is
				// disconnected; the same plugin stays connected.
				if ((current_plugin != null) && (!string.Equals(current_plugin.Id, plugin_id, StringComparison.CurrentCultureIgnoreCase) && current_plugin.IsLoaded))
				{
					current_plugin.ConnectionInterface.Disconnect(false);
				}
			}
			catch (Exception ex)
			{
				// Errors during this disconnect are logged quietly and are not passed on to the
				// caller.
				MireTo.DebugQuietError(ex);
			}
		}

		/// <summary>
		/// Plugin specific KFI Field Helpers
		/// </summary>
		/// <param name="plugin"></param>
		/// <param name="field_parameters"></param>
		/// <returns></returns>
		internal static bool FieldReturnsHiddenData(Plugin_Class plugin, UserConfigurableParameter[] field_parameters)
		{
			try
			{
				// Only a return value of exactly 1 means hidden data; any other value or an
				// exception gives false.
				return (plugin.KfiInterface.FieldReturnsHiddenData(ref field_parameters) == 1);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		/// <summary>
		/// Does the field use the plugin list rather than its own dialog
		/// </summary>
		/// <param name="plugin"></param>
		/// <param name="field_parameters"></param>
		/// <returns></returns>
		internal static bool FieldUsesPluginList(Plugin_Class plugin, UserConfigurableParameter[] field_parameters)
		{
			try
			{
				// A return of 0 from FieldUsesOwnDialog means the plugin has no dialog of its own,
				// so the plugin list is used; an exception gives false.
				return (0 == plugin.KfiInterface.FieldUsesOwnDialog(ref field_parameters));
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		/// <summary>
		/// Get Settings Context
		/// </summary>
		/// <param name="routing_mode"></param>
		/// <param name="parent_window_handle"></param>
		/// <param name="replace_placeholder_settings"></param>
		/// <param name="import_file_types"></param>
		/// <param name="delete_file_types"></param>
		/// <returns></returns>
		internal static PluginSettingsContext GetSettingsContextEx(bool routing_mode, IntPtr parent_window_handle, ReplacePlaceholderSettings replace_placeholder_settings, string import_file_types = "", string delete_file_types = "")
		{
			// Passes every argument through to PluginSettingsContext.Create unchanged, with the
			// file-type filters defaulting to empty strings.
			return PluginSettingsContext.Create(routing_mode, parent_window_handle, replace_placeholder_settings, import_file_types, delete_file_types);
		}
		#endregion
	}
}
