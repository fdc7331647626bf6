/*
 * Adapts a loaded plugin object to the integration interface the rest of the program consumes, so
 * a plugin can be listed, configured and used like any other integration. The wrapper turns the
 * plugin's interface flags into integration filters and hands out one nested provider per feature:
 * import, output, KFI field browsing, KFI validation and document upload. Every provider follows
 * the same pattern: it reads the plugin's parameter array for its feature and converts it to
 * integration settings for display and loading. For saving, browsing and running, it copies the
 * integration settings back into that array first and then calls the plugin or the shared plugin
 * helpers. Upload browsing and custom-field lookup connect to the plugin first, retry for
 * authentication and always disconnect at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Interfaces;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Integrations.Plugins;
using GalmeVik.KFI;
using GalmeVik.Uploads;
using GalmeVik.Plugins;
using AppContext = GalmeVik.Common.AppContext;
using ConfigHelper = GalmeVik.Settings.ConfigHelper;

namespace GalmeVik.Integrations.Wrappers
{
	/// <summary>
	/// Keeps no state of its own beyond the wrapped plugin and the context given at construction,
	/// so all settings flow in through method arguments on every call.
	/// </summary>
	internal class PluginWrapper : IIntegrationWrapper
	{
		/// <summary>
		/// Both arguments are required and a null throws at once. Id, Name and the supported
		/// filters are captured here, so later changes to the plugin's name or flags are not
		/// reflected by this wrapper.
		/// </summary>
		public PluginWrapper(Plugin_Class plugin, AppContext context)
		{
			_plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
			_context = context ?? throw new ArgumentNullException(nameof(context));

			Id = _plugin.Id;
			Name = _plugin.Name;
			SupportedInterfaces = GetSupportedInterfaces(_plugin);
		}

		/// <summary>
		/// Shared with every nested provider, which copies this reference in its own constructor
		/// and drives the same plugin instance.
		/// </summary>
		private readonly Plugin_Class _plugin;
		private readonly AppContext _context;

		#region IIntegration Properties

		/// <summary>
		/// Maps each plugin interface flag to the matching integration filter and leaves the rest
		/// unset. For example, AvailableInterfaces of Import plus KFI yields
		/// SupportsImportDocument, SupportsKfiBrowsing and SupportsKfiValidation. A plugin with no
		/// flags yields SupportsNone.
		/// </summary>
		private static IntegrationFilters GetSupportedInterfaces(Plugin_Class plugin)
		{
			var retval = IntegrationFilters.SupportsNone;

			if ((plugin.AvailableInterfaces & PluginInterfaceFlags.Import) != 0)
				retval |= IntegrationFilters.SupportsImportDocument;
			if ((plugin.AvailableInterfaces & PluginInterfaceFlags.Output) != 0)
				retval |= IntegrationFilters.SupportsOutputDocument;
			// A single KFI flag enables two filters, because browsing and validation are both
			// served by the plugin's KFI interface and its field browse parameters.
			if ((plugin.AvailableInterfaces & PluginInterfaceFlags.KFI) != 0)
			{
				retval |= IntegrationFilters.SupportsKfiBrowsing;
				retval |= IntegrationFilters.SupportsKfiValidation;
			}
			if ((plugin.AvailableInterfaces & PluginInterfaceFlags.Upload) != 0)
				retval |= IntegrationFilters.SupportsUploadDocument;

			return retval;
		}

		#endregion

		#region IIntegration Properties

		public string Id { get; }

		public string Name { get; }

		public IntegrationFilters SupportedInterfaces { get; }

		/// <summary>
		/// Each read builds a new provider instance bound to this wrapper. The provider is returned
		/// whatever SupportedInterfaces says, so callers are expected to check the filters before
		/// using it.
		/// </summary>
		public IEnumerable<IIntegrationJobImportProvider> JobImportProviders
		{
			get { return new[] { new JobImportProvider(this) }; }
		}

		/// <summary>
		/// Gets a list of providers for bulk importing documents. If nothing is returned,
		/// documents cannot be bulk imported using this integration.
		/// </summary>
		public IEnumerable<IIntegrationJobBulkImportProvider> JobBulkImportProviders
		{
			get { return Enumerable.Empty<IIntegrationJobBulkImportProvider>();  }
		}

		/// <summary>
		/// Gets a list of job output providers which can be used. If nothing is returned,
		/// documents cannot be output using this integration.
		/// </summary>
		public IEnumerable<IIntegrationJobOutputProvider> JobOutputProviders
		{
			get { return new[] { new JobOutputProvider(this) }; }
		}

		public IEnumerable<IIntegrationKfiBrowseProvider> KfiBrowseProviders
		{
			get { return new [] { new DefaultKfiBrowseProvider(this) }; }
		}

		public IEnumerable<IIntegrationValidationProvider> ValidationProviders
		{
			get { return new[] { new DefaultValidationProvider(this) }; }
		}

		public IEnumerable<IIntegrationUploadProvider> UploadProviders
		{
			get { return new[] { new DefaultUploadProvider(this) }; }
		}

		public IEnumerable<IIntegrationRoutingBulkImportProvider> RoutingImportProviders
		{
			get { return Enumerable.Empty<IIntegrationRoutingBulkImportProvider>(); }
		}

		public IEnumerable<IIntegrationRoutingOutputProvider> RoutingOutputProviders
		{
			get { return Enumerable.Empty<IIntegrationRoutingOutputProvider>(); }
		}

		#endregion

		#region IIntegration Methods

		/// <summary>
		/// Gets the default settings for a scan scenario. Should be used when creating
		/// new scenarios. Settings for default and hot folders should use LoadConnectionSettings().
		/// </summary>
		/// <param name="context"></param>
		/// <param name="raise_initialised_event"></param>
		/// <returns></returns>
		public IIntegrationSettings DefaultConnectionSettings(IntegrationContext context, bool raise_initialised_event = true)
		{
			// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
			return ToIntegrationSettings(_plugin.ConnectionInterface.ConnectionParameters?.ToArray());
		}

		/// <summary>
		/// Loads settings from a settings store.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="settings_store"></param>
		/// <param name="raise_initialised_event"></param>
		/// <returns></returns>
		public IIntegrationSettings LoadConnectionSettings(IntegrationContext context, IConnectionSettingsStore settings_store, bool raise_initialised_event = true)
		{
			// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
			return ToIntegrationSettings(Plugins_Code.GetPluginUploadConnectionParameters(settings_store.PluginSettings, _plugin));
		}

		/// <summary>
		/// Copies the edited values into the plugin's connection parameters first and then writes
		/// every parameter into the plugin settings of the store. Writing before the copy would
		/// store the parameters' earlier values. Each entry carries the ID, the default value, the
		/// encrypted and path flags reported by the plugin helpers, and the current value.
		/// </summary>
		public void SaveConnectionSettings(IntegrationContext context, IConnectionSettingsStore settings_store, IIntegrationSettings connection_settings)
		{
			var plugin_parameters = _plugin.ConnectionInterface.ConnectionParameters;

			CopyValuesToParameters(connection_settings, ref plugin_parameters);

			for (var i = 0; i < ArrayUtil.Length(plugin_parameters); i++)
			{
				var plugin_parameter = plugin_parameters[i];

				ConfigHelper.SetSettingValue(settings_store.PluginSettings.Properties, plugin_parameter.ID, plugin_parameter.DefaultValue, Plugins_Code.PluginPropertyIsEncrypted(plugin_parameter), Plugins_Code.PluginPropertyIsPath(plugin_parameter), plugin_parameter.Value);
			}
		}

		/// <summary>
		/// Called when a user wants to browse a settings parameter. This should display
		/// a dialog to the user allowing them to select a list of options.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="user_settings"></param>
		/// <param name="connection_settings"></param>
		/// <param name="setting_id"></param>
		/// <param name="current_value"></param>
		/// <param name="cancel_change"></param>
		public void ConnectionSettingBrowsing(
			IntegrationContext context,
			UserSettings user_settings,
			IIntegrationSettings connection_settings,
			string setting_id,
			ref string current_value,
			ref bool cancel_change
		)
		{
			// Browsing errors are logged and swallowed, so current_value and cancel_change keep
			// whatever they held when the failure occurred and the settings editor carries on.
			try
			{
				var plugin_context = CreateContext(context);
				var parameters = _plugin.ConnectionInterface.ConnectionParameters;
				CopyValuesToParameters(connection_settings, ref parameters);

				// The connection interface has no parameters of a second kind, so null is passed
				// where the other providers pass their feature-specific parameter array.
				Plugins_Code.BrowsePluginCustomParameter(
					plugin_context, setting_id, PluginInterfaceTypes.Connection, parameters,
					null, _plugin, ref current_value, ref cancel_change
				);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Called when setting's value is being changed. This can be used, for example,
		/// to change the value of another setting based on the value of the setting
		/// being changed.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="user_settings"></param>
		/// <param name="connection_settings"></param>
		/// <param name="setting_id"></param>
		/// <param name="previous_value"></param>
		/// <param name="new_value"></param>
		/// <param name="cancel_change"></param>
		public void ConnectionSettingChanging(
			IntegrationContext context,
			UserSettings user_settings,
			IIntegrationSettings connection_settings,
			string setting_id,
			string previous_value,
			ref string new_value,
			ref bool cancel_change
		)
		{
		}

		/// <summary>
		/// Builds a fresh plugin settings context from the integration context on each call. When
		/// there is no owner window the handle is IntPtr.Zero, and the two trailing string
		/// arguments are always empty.
		/// </summary>
		private static PluginSettingsContext CreateContext(IntegrationContext context)
		{
			return PluginSettingsContext.Create(
				context.IsRouting,
				context.OwnerWindow?.Handle ?? IntPtr.Zero, context.ReplaceSettings, "", ""
			);
		}

		/// <summary>
		/// Only the two user outcomes are carried over. Every other plugin result, including any
		/// value added to the enum later, becomes Error.
		/// </summary>
		private static IntegrationActionResult ConvertToIntegrationResult(PluginActionResult action_result)
		{
			switch (action_result)
			{
				case PluginActionResult.UserAccepted: return IntegrationActionResult.UserAccepted;
				case PluginActionResult.UserCancelled: return IntegrationActionResult.UserCancelled;
			}

			return IntegrationActionResult.Error;
		}

		/// <summary>
		/// Returns true and a null message when the connection succeeds. Otherwise it returns false
		/// with the plugin's own user error messages, headed by the text "Failed to connect to"
		/// plus the plugin name. The caller owns disconnecting afterwards.
		/// </summary>
		private bool ConnectPlugin(PluginSettingsContext plugin_context, IIntegrationSettings connection_settings, out string user_error_message)
		{
			var plugin_parameters = _plugin.ConnectionInterface.ConnectionParameters;
			CopyValuesToParameters(connection_settings, ref plugin_parameters);

			// The settings context is handed to the plugin before Connect so the plugin can use
			// the window handle and routing flags while it connects.
			_plugin.SettingsHandler.SettingsContext = plugin_context;

			// Connect to the plugin and check the return status
			var connect_success = _plugin.ConnectionInterface.Connect(ref plugin_parameters);

			if (connect_success)
			{
				user_error_message = null;
				return true;
			}

			user_error_message = Plugins_Code.GetUserErrorMessages(_plugin, "Failed to connect to " + _plugin.Name, true);
			return false;
		}

		/// <summary>
		/// Converts a list of user-configurable parameters from Plugin to Integration format.
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns></returns>
		private static IIntegrationSettings ToIntegrationSettings(UserConfigurableParameter[] parameters)
		{
			var retval = new IntegrationSettings();
			// DefaultConnectionSettings and the other DefaultSettings methods pass null through
			// the ?. operator when the plugin has no parameters, and the loop runs over what
			// NonNull returns, not over the raw array.
			parameters = parameters.NonNull();

			foreach (var param in parameters)
				retval.Add(ToIntegrationSetting(param));

			return retval;
		}

		/// <summary>
		/// Converts a single user-configurable parameter from Plugin to Integration format.
		/// </summary>
		/// <param name="plugin_parameter"></param>
		/// <returns></returns>
		private static IntegrationSetting ToIntegrationSetting(UserConfigurableParameter plugin_parameter)
		{
			// These defaults apply to any parameter type not listed in the switch: a plain text
			// box with no validation, a custom browse button and an unlocked editor.
			var setting_editor = PropertyEditors.TextBoxPropertyEditor;
			var textbox_validation = TextBoxValidations.NoValidation;
			var button_type = PropertyBrowseButtons.CustomBrowseButton;
			var locked_editor = false;

			// Browse-style types all share the text-with-button editor and differ only in button
			// kind and lock. LockedCustomBrowse, for example, gives a custom button with Locked
			// set to true, so the value can only come from browsing.
			switch (plugin_parameter.ParameterType)
			{
				case ParameterType.CustomBrowse:
					setting_editor = PropertyEditors.TextWithBrowseButtonPropertyEditor;
					textbox_validation = TextBoxValidations.NoValidation;
					button_type = PropertyBrowseButtons.CustomBrowseButton;
					break;
				case ParameterType.LockedCustomBrowse:
					setting_editor = PropertyEditors.TextWithBrowseButtonPropertyEditor;
					textbox_validation = TextBoxValidations.NoValidation;
					button_type = PropertyBrowseButtons.CustomBrowseButton;
					locked_editor = true;
					break;
				case ParameterType.FilePath:
					setting_editor = PropertyEditors.TextWithBrowseButtonPropertyEditor;
					textbox_validation = TextBoxValidations.NoValidation;
					button_type = PropertyBrowseButtons.FileBrowseButton;
					break;
				case ParameterType.Folder:
					setting_editor = PropertyEditors.TextWithBrowseButtonPropertyEditor;
					textbox_validation = TextBoxValidations.NoValidation;
					button_type = PropertyBrowseButtons.FolderBrowseButton;
					break;
				// ComboBox is locked to its lookup list, whereas EditableComboBox below uses the
				// same editor but stays unlocked so free text is allowed.
				case ParameterType.ComboBox:
					setting_editor = PropertyEditors.ComboBoxPropertyEditor;
					textbox_validation = TextBoxValidations.NoValidation;
					button_type = PropertyBrowseButtons.CustomBrowseButton;
					locked_editor = true;
					break;
				case ParameterType.EditableComboBox:
					setting_editor = PropertyEditors.ComboBoxPropertyEditor;
					textbox_validation = TextBoxValidations.NoValidation;
					button_type = PropertyBrowseButtons.CustomBrowseButton;
					break;
				case ParameterType.PassWord:
					setting_editor = PropertyEditors.PasswordPropertyEditor;
					textbox_validation = TextBoxValidations.NoValidation;
					button_type = PropertyBrowseButtons.CustomBrowseButton;
					break;
				// PortNumber is the only type that gets input validation, allowing positive
				// integers only. NumericTextBox below keeps NoValidation.
				case ParameterType.PortNumber:
					setting_editor = PropertyEditors.TextBoxPropertyEditor;
					textbox_validation = TextBoxValidations.PositiveIntegerValidation;
					button_type = PropertyBrowseButtons.CustomBrowseButton;
					break;
				case ParameterType.NumericTextBox:
					setting_editor = PropertyEditors.TextBoxPropertyEditor;
					textbox_validation = TextBoxValidations.NoValidation;
					button_type = PropertyBrowseButtons.CustomBrowseButton;
					break;
			}

			// Applied after the switch so a checkbox-style parameter overrides whatever editor its
			// parameter type chose, while its validation, button and lock settings stay as set
			// above.
			if (Plugins_Code.PluginParameterUsesCheckBoxValues(plugin_parameter))
				setting_editor = PropertyEditors.CheckBoxPropertyEditor;

			// Parent and category are always empty, so every plugin setting sits at the top level
			// with no grouping. Lookup values are copied into a new list, or left null when the
			// plugin supplies none.
			var retval = new IntegrationSetting
			{
				Id = plugin_parameter.ID,
				DisplayName = plugin_parameter.DisplayName,
				ParentId = "",
				Category = "",
				Tooltip = plugin_parameter.Tooltip,
				SettingEditor = setting_editor,
				TextBoxValidation = textbox_validation,
				BrowseButtonType = button_type,
				Value = plugin_parameter.Value,
				DefaultValue = plugin_parameter.DefaultValue,
				LookupValues = plugin_parameter.LookupValues?.ToList()
			};

			// These marker strings are set on every setting, not just checkbox ones. They are the
			// values the checkbox editor writes for its two states.
			retval.CheckedValue = "CheckBox:Checked";
			retval.UncheckedValue = "CheckBox:Unchecked";

			// Plugin settings always start enabled and visible. Only the lock varies, and it comes
			// from the parameter type.
			retval.Enabled = true;
			retval.Visible = true;
			retval.Locked = locked_editor;

			return retval;
		}

		/// <summary>
		/// Loads the values from 'integration_settings' into a list of plugin parameters.
		/// </summary>
		/// <param name="integration_settings"></param>
		/// <param name="plugin_parameters"></param>
		internal static void CopyValuesToParameters(IIntegrationSettings integration_settings, ref UserConfigurableParameter[] plugin_parameters)
		{
			// Matches by parameter ID and writes into the elements of the array passed in, so the
			// caller's array is updated in place. A parameter with no setting of the same ID keeps
			// its current value, and settings that match no parameter are ignored.
			for (var i = 0; i < ArrayUtil.Length(plugin_parameters); i++)
			{
				var parameter_name = plugin_parameters[i].ID;

				if (integration_settings.Contains(parameter_name))
					plugin_parameters[i].Value = integration_settings[parameter_name].Value;
			}
		}

		#endregion

		#region JobImportProvider Class

		/// <summary>
		/// Serves import settings from the plugin's import parameters. Connection parameters are
		/// needed only while browsing, where the plugin sees both sets together.
		/// </summary>
		private class JobImportProvider : IIntegrationJobImportProvider
		{
			public JobImportProvider(PluginWrapper parent)
			{
				_parent = parent;
				_plugin = parent._plugin;
			}

			private readonly PluginWrapper _parent;
			private readonly Plugin_Class _plugin;

			/// <summary>
			/// Every nested provider reports an empty Id and Name, so the wrapper's one provider
			/// per feature is identified only by its parent integration.
			/// </summary>
			public string Id { get { return ""; } }
			public string Name { get { return ""; } }

			public IIntegrationSettings DefaultSettings(IntegrationContext context, bool raise_initialised_event = true)
			{
				// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
				return ToIntegrationSettings(_plugin.ImportInterface.ImportParameters?.ToArray());
			}

			/// <summary>
			/// Values come from the plugin properties of the action store through the plugin
			/// helper, not from the live import parameter array, so stored values survive between
			/// sessions.
			/// </summary>
			public IIntegrationSettings LoadSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				object extension_data, bool raise_initialised_event
			)
			{
				// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
				return ToIntegrationSettings(Plugins_Code.GetPluginJobImportParameters(settings_store.PluginProperties, _plugin));
			}

			/// <summary>
			/// Follows the same copy-then-write order as SaveConnectionSettings, but targets the
			/// action store's plugin properties and the import parameters.
			/// </summary>
			public void SaveSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				IIntegrationSettings import_settings, object extension_data
			)
			{
				var plugin_parameters = _plugin.ImportInterface.ImportParameters;

				CopyValuesToParameters(import_settings, ref plugin_parameters);

				for (var i = 0; i < ArrayUtil.Length(plugin_parameters); i++)
				{
					var plugin_parameter = plugin_parameters[i];

					ConfigHelper.SetSettingValue(
						settings_store.PluginProperties, plugin_parameter.ID, plugin_parameter.DefaultValue,
						Plugins_Code.PluginPropertyIsEncrypted(plugin_parameter),
						Plugins_Code.PluginPropertyIsPath(plugin_parameter), plugin_parameter.Value
					);
				}
			}

			public void OnSettingBrowsing(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings import_settings,
				object extension_data,
				string setting_id,
				ref string current_value,
				ref bool cancel_change
			)
			{
				try
				{
					// Both parameter sets are refreshed from the editor's current settings before
					// browsing, so the plugin sees unsaved edits in either tab.
					var plugin_context = CreateContext(context);
					var connection_parameters = _plugin.ConnectionInterface.ConnectionParameters;
					var import_parameters = _plugin.ImportInterface.ImportParameters;

					CopyValuesToParameters(connection_settings, ref connection_parameters);
					CopyValuesToParameters(import_settings, ref import_parameters);

					Plugins_Code.BrowsePluginCustomParameter(
						plugin_context, setting_id, PluginInterfaceTypes.Import, connection_parameters, import_parameters,
						_plugin, ref current_value, ref cancel_change
					);
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
				}
			}

			/// <summary>
			/// Has an empty body, so setting changes are neither adjusted nor cancelled for plugin
			/// imports.
			/// </summary>
			public void OnSettingChanging(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings import_settings,
				object extension_data,
				string setting_id,
				string previous_value,
				ref string new_value,
				ref bool cancel_change
			)
			{
			}
		}

		#endregion

		#region JobOutputProvider Class

		/// <summary>
		/// Mirrors the import provider, using the plugin's output interface and output parameters.
		/// </summary>
		private class JobOutputProvider : IIntegrationJobOutputProvider
		{
			public JobOutputProvider(PluginWrapper parent)
			{
				_parent = parent;
				_plugin = parent._plugin;
			}

			private readonly PluginWrapper _parent;
			private readonly Plugin_Class _plugin;

			public string Id { get { return ""; } }
			public string Name { get { return ""; } }

			/// <summary>
			/// Output defaults come from the live output parameter array through the ?. operator,
			/// so a plugin without output parameters yields an empty settings list.
			/// </summary>
			public IIntegrationSettings DefaultSettings(IntegrationContext context, bool raise_initialised_event = true)
			{
				// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
				return ToIntegrationSettings(_plugin.OutputInterface.OutputParameters?.ToArray());
			}

			public IIntegrationSettings LoadSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				object extension_data, bool raise_initialised_event = true
			)
			{
				// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
				return ToIntegrationSettings(Plugins_Code.GetPluginJobOutputParameters(settings_store.PluginProperties, _plugin));
			}

			/// <summary>
			/// Copies the output settings into the output parameters and then persists each one,
			/// with its encryption and path flags, into the action store.
			/// </summary>
			public void SaveSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				IIntegrationSettings output_settings, object extension_data
			)
			{
				var plugin_parameters = _plugin.OutputInterface.OutputParameters;

				CopyValuesToParameters(output_settings, ref plugin_parameters);

				for (var i = 0; i < ArrayUtil.Length(plugin_parameters); i++)
				{
					var plugin_parameter = plugin_parameters[i];

					ConfigHelper.SetSettingValue(
						settings_store.PluginProperties, plugin_parameter.ID, plugin_parameter.DefaultValue,
						Plugins_Code.PluginPropertyIsEncrypted(plugin_parameter),
						Plugins_Code.PluginPropertyIsPath(plugin_parameter), plugin_parameter.Value
					);
				}
			}

			/// <summary>
			/// Merges the connection and output settings into the plugin's arrays and browses under
			/// the Output interface type. Failures are only logged.
			/// </summary>
			public void OnSettingBrowsing(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings output_settings,
				object extension_data,
				string setting_id,
				ref string current_value,
				ref bool cancel_change
			)
			{
				try
				{
					var plugin_context = CreateContext(context);
					var connect_parameters = _plugin.ConnectionInterface.ConnectionParameters;
					var output_parameters = _plugin.OutputInterface.OutputParameters;

					CopyValuesToParameters(connection_settings, ref connect_parameters);
					CopyValuesToParameters(output_settings, ref output_parameters);

					Plugins_Code.BrowsePluginCustomParameter(
						plugin_context, setting_id, PluginInterfaceTypes.Output, connect_parameters, output_parameters,
						_plugin, ref current_value, ref cancel_change
					);
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
				}
			}

			/// <summary>
			/// Has an empty body, so output setting changes pass through untouched.
			/// </summary>
			public void OnSettingChanging(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings output_settings,
				object extension_data,
				string setting_id,
				string previous_value,
				ref string new_value,
				ref bool cancel_change
			)
			{
			}
		}

		#endregion

		#region DefaultKfiBrowseProvider Class

		/// <summary>
		/// Browses key field values through the plugin's KFI interface. The field browse parameters
		/// it uses are the same array the validation provider uses, so both share one settings
		/// layout.
		/// </summary>
		private class DefaultKfiBrowseProvider : IIntegrationKfiBrowseProvider
		{
			public DefaultKfiBrowseProvider(PluginWrapper parent)
			{
				_parent = parent;
				_plugin = parent._plugin;
			}

			private readonly PluginWrapper _parent;
			private readonly Plugin_Class _plugin;

			public string Id { get { return ""; } }
			public string Name { get { return ""; } }

			/// <summary>
			/// Both KFI providers build their defaults from FieldBrowseParameters, so browse and
			/// validation settings start out identical.
			/// </summary>
			public IIntegrationSettings DefaultSettings(IntegrationContext context, bool raise_initialised_event = true)
			{
				// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
				return ToIntegrationSettings(_plugin.KfiInterface.FieldBrowseParameters?.ToArray());
			}

			public IIntegrationSettings LoadSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				BrowseExtensionData field_index, bool raise_initialised_event = true
			)
			{
				// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
				return ToIntegrationSettings(Plugins_Code.GetPluginKFIFieldBrowseParameters(settings_store.PluginProperties, _plugin));
			}

			public void SaveSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				IIntegrationSettings field_settings, BrowseExtensionData field_index
			)
			{
				var plugin_parameters = _plugin.KfiInterface.FieldBrowseParameters;

				CopyValuesToParameters(field_settings, ref plugin_parameters);

				for (var i = 0; i < ArrayUtil.Length(plugin_parameters); i++)
				{
					var plugin_parameter = plugin_parameters[i];

					ConfigHelper.SetSettingValue(
						settings_store.PluginProperties, plugin_parameter.ID, plugin_parameter.DefaultValue,
						Plugins_Code.PluginPropertyIsEncrypted(plugin_parameter),
						Plugins_Code.PluginPropertyIsPath(plugin_parameter), plugin_parameter.Value
					);
				}
			}

			/// <summary>
			/// Besides merging both settings sets, it tells the plugin which field is being
			/// configured and that this is browse mode, not validation mode.
			/// </summary>
			public void OnSettingBrowsing(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings field_settings,
				BrowseExtensionData field_index,
				string setting_id,
				ref string current_value,
				ref bool cancel_change
			)
			{
				try
				{
					var plugin_context = CreateContext(context);
					var connect_parameters = _plugin.ConnectionInterface.ConnectionParameters;
					var field_parameters = _plugin.KfiInterface.FieldBrowseParameters;

					CopyValuesToParameters(connection_settings, ref connect_parameters);
					CopyValuesToParameters(field_settings, ref field_parameters);

					// KfiFieldIndex is taken from field_index without a null check, so a null
					// extension object ends up in the catch below and is only logged.
					plugin_context.KfiFieldIndex = field_index.FieldIndex;
					plugin_context.IsValidationMode = false;

					Plugins_Code.BrowsePluginCustomParameter(
						plugin_context, setting_id, PluginInterfaceTypes.KFI, connect_parameters, field_parameters,
						_plugin, ref current_value, ref cancel_change
					);
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
				}
			}

			/// <summary>
			/// Has an empty body, so KFI browse setting changes are accepted as entered.
			/// </summary>
			public void OnSettingChanging(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings field_settings,
				BrowseExtensionData extension_data,
				string setting_id,
				string previous_value,
				ref string new_value,
				ref bool cancel_change
			)
			{
			}

			/// <summary>
			/// Copies only the field settings, because the plugin helper decides the answer from
			/// the field parameters alone. The connection settings argument is not consulted.
			/// </summary>
			public bool FieldReturnsHiddenData(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings)
			{
				var plugin_field_parameters = _plugin.KfiInterface.FieldBrowseParameters;

				CopyValuesToParameters(field_settings, ref plugin_field_parameters);

				return Plugins_Code.FieldReturnsHiddenData(_plugin, plugin_field_parameters);
			}

			/// <summary>
			/// A dialog is always available. The simple-list flag is added when the plugin says the
			/// field uses a list, giving BrowseDialog plus SimpleList, otherwise BrowseDialog
			/// alone.
			/// </summary>
			public FieldBrowseTypes GetKfiBrowseType(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings)
			{
				var plugin_field_parameters = _plugin.KfiInterface.FieldBrowseParameters;
				CopyValuesToParameters(field_settings, ref plugin_field_parameters);
				var plugin_uses_lists = Plugins_Code.FieldUsesPluginList(_plugin, plugin_field_parameters);
				var retval = FieldBrowseTypes.BrowseDialog;

				if (plugin_uses_lists)
					retval |= FieldBrowseTypes.SimpleList;

				return retval;
			}

			/// <summary>
			/// The grid row placeholder replacer is attached to the plugin context before browsing,
			/// so the plugin can resolve placeholders from the current grid row.
			/// </summary>
			public IntegrationActionResult ShowBrowseDialog(
				IntegrationContext context,
				IIntegrationSettings connection_settings,
				IIntegrationSettings field_settings,
				BrowseExtensionData extension_data,
				IContextPlaceholderReplacer grid_row_placeholder_replacer,
				List<string> display_values,
				List<string> hidden_values,
				out string error_message
			)
			{
				// Set before the try so the out parameter is assigned even if context creation
				// throws. The plugin call may overwrite it with its own message.
				error_message = "";

				try
				{
					var plugin_context = CreateContext(context);
					plugin_context.KfiGridRowPlaceholderReplacer = grid_row_placeholder_replacer;

					var plugin_connection_parameters = _plugin.ConnectionInterface.ConnectionParameters;
					var plugin_field_parameters = _plugin.KfiInterface.FieldBrowseParameters;
					CopyValuesToParameters(connection_settings, ref plugin_connection_parameters);
					CopyValuesToParameters(field_settings, ref plugin_field_parameters);

					// The caller's lists become arrays passed by ref, so the plugin can see the
					// current values and replace them with a new selection.
					var display_values_array = display_values.NonNull().ToArray();
					var hidden_values_array = hidden_values.NonNull().ToArray();
					var retval = Plugins_Code.BrowsePluginKfiField(
						_plugin, extension_data.FieldIndex, plugin_connection_parameters, plugin_field_parameters,
						plugin_context, ref display_values_array, ref hidden_values_array, out error_message
					);

					// The caller's lists are cleared and refilled only on UserAccepted. On cancel
					// or error they keep their original contents, so a dismissed dialog never
					// wipes the current values.
					if (retval == PluginActionResult.UserAccepted)
					{
						display_values.Clear();
						display_values.AddRange(display_values_array.NonNull());
						hidden_values.Clear();
						hidden_values.AddRange(hidden_values_array.NonNull());
					}

					return ConvertToIntegrationResult(retval);
				}
				catch (Exception ex)
				{
					// An exception is logged, and the message is prefixed with the method name so
					// the caller can tell which KFI call failed.
					MireTo.DebugError(ex);
					error_message = "ShowBrowseDialog() - " + ex.Message;
					return IntegrationActionResult.Error;
				}
			}

			/// <summary>
			/// Makes the same BrowsePluginKfiField call as ShowBrowseDialog with the same list
			/// handling. Only the error prefix differs.
			/// </summary>
			public IntegrationActionResult GetListValues(
				IntegrationContext context,
				IIntegrationSettings connection_settings,
				IIntegrationSettings field_settings,
				BrowseExtensionData extension_data,
				IContextPlaceholderReplacer grid_row_placeholder_replacer,
				List<string> display_values,
				List<string> hidden_values,
				out string error_message
			)
			{
				error_message = "";

				try
				{
					var plugin_context = CreateContext(context);
					plugin_context.KfiGridRowPlaceholderReplacer = grid_row_placeholder_replacer;

					var plugin_connection_parameters = _plugin.ConnectionInterface.ConnectionParameters;
					var plugin_field_parameters = _plugin.KfiInterface.FieldBrowseParameters;
					CopyValuesToParameters(connection_settings, ref plugin_connection_parameters);
					CopyValuesToParameters(field_settings, ref plugin_field_parameters);

					var display_values_array = display_values.NonNull().ToArray();
					var hidden_values_array = hidden_values.NonNull().ToArray();
					var retval = Plugins_Code.BrowsePluginKfiField(
						_plugin, extension_data.FieldIndex, plugin_connection_parameters, plugin_field_parameters,
						plugin_context, ref display_values_array, ref hidden_values_array, out error_message
					);

					if (retval == PluginActionResult.UserAccepted)
					{
						display_values.Clear();
						display_values.AddRange(display_values_array.NonNull());
						hidden_values.Clear();
						hidden_values.AddRange(hidden_values_array.NonNull());
					}

					return ConvertToIntegrationResult(retval);
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
					error_message = "GetListValues() - " + ex.Message;
					return IntegrationActionResult.Error;
				}
			}
		}

		#endregion

		#region DefaultValidationProvider Class

		/// <summary>
		/// Validates key field values through the plugin's KFI interface, reusing the KFI field
		/// browse parameters and the KFI-type custom browse with validation mode switched on.
		/// </summary>
		private class DefaultValidationProvider : IIntegrationValidationProvider
		{
			public DefaultValidationProvider(PluginWrapper parent)
			{
				_parent = parent;
				_plugin = parent._plugin;
			}

			private readonly PluginWrapper _parent;
			private readonly Plugin_Class _plugin;

			public string Id { get { return ""; } }
			public string Name { get { return ""; } }

			/// <summary>
			/// Same source as the KFI browse provider's defaults, so validation settings have the
			/// same fields as browse settings.
			/// </summary>
			public IIntegrationSettings DefaultSettings(IntegrationContext context, bool raise_initialised_event = true)
			{
				// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
				return ToIntegrationSettings(_plugin.KfiInterface.FieldBrowseParameters?.ToArray());
			}

			public IIntegrationSettings LoadSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				BrowseExtensionData field_index, bool raise_initialised_event = true
			)
			{
				// raise_initialised_event parameter wont be used in this function as we dont have the underlying property ID & Value in order to raise event
				return ToIntegrationSettings(Plugins_Code.GetPluginKFIFieldBrowseParameters(settings_store.PluginProperties, _plugin));
			}

			public void SaveSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				IIntegrationSettings field_settings, BrowseExtensionData field_index
			)
			{
				var plugin_field_parameters = _plugin.KfiInterface.FieldBrowseParameters;

				CopyValuesToParameters(field_settings, ref plugin_field_parameters);

				for (var i = 0; i < ArrayUtil.Length(plugin_field_parameters); i++)
				{
					var plugin_parameter = plugin_field_parameters[i];

					ConfigHelper.SetSettingValue(
						settings_store.PluginProperties, plugin_parameter.ID, plugin_parameter.DefaultValue,
						Plugins_Code.PluginPropertyIsEncrypted(plugin_parameter),
						Plugins_Code.PluginPropertyIsPath(plugin_parameter), plugin_parameter.Value
					);
				}
			}

			public void OnSettingBrowsing(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings validation_settings,
				BrowseExtensionData extension_data,
				string setting_id,
				ref string current_value,
				ref bool cancel_change
			)
			{
				try
				{
					var plugin_context = CreateContext(context);
					var connection_parameters = _plugin.ConnectionInterface.ConnectionParameters;
					var field_parameters = _plugin.KfiInterface.FieldBrowseParameters;

					CopyValuesToParameters(connection_settings, ref connection_parameters);
					CopyValuesToParameters(validation_settings, ref field_parameters);

					// Validation mode is set to true here, which is the only point where this
					// browse differs from the KFI browse provider's.
					plugin_context.KfiFieldIndex = extension_data.FieldIndex;
					plugin_context.IsValidationMode = true;

					Plugins_Code.BrowsePluginCustomParameter(
						plugin_context, setting_id, PluginInterfaceTypes.KFI, connection_parameters, field_parameters,
						_plugin, ref current_value, ref cancel_change
					);
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
				}
			}

			/// <summary>
			/// Has an empty body, so validation setting changes are never altered or cancelled.
			/// </summary>
			public void OnSettingChanging(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings validation_settings,
				BrowseExtensionData extension_data,
				string setting_id,
				string previous_value,
				ref string new_value,
				ref bool cancel_change
			)
			{
			}

			public IntegrationActionResult ValidateValues(
				IntegrationContext context,
				IIntegrationSettings connection_settings,
				IIntegrationSettings validation_settings,
				BrowseExtensionData extension_data,
				IEnumerable<string> values_to_validate,
				out bool values_are_valid,
				IList<string> validation_errors
			)
			{
				// Preset to false so that an exception before the plugin responds leaves the
				// values reported as invalid.
				values_are_valid = false;

				try
				{
					var plugin_context = CreateContext(context);
					var connection_parameters = _plugin.ConnectionInterface.ConnectionParameters;
					var field_parameters = _plugin.KfiInterface.FieldBrowseParameters;

					CopyValuesToParameters(connection_settings, ref connection_parameters);
					CopyValuesToParameters(validation_settings, ref field_parameters);

					// The plugin helper fills values_are_valid and adds its messages to
					// validation_errors. The action result itself only says whether validation
					// ran: accepted, cancelled or error.
					var result = Plugins_Code.ValidateValues(
						_plugin, extension_data.FieldIndex, connection_parameters, field_parameters,
						values_to_validate, plugin_context, out values_are_valid, validation_errors
					);

					return ConvertToIntegrationResult(result);
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
					// The exception text is added to the caller's error list, so validation_errors
					// must not be null here, otherwise this line throws out of the method.
					validation_errors.Add(ex.Message);
					return IntegrationActionResult.Error;
				}
			}
		}

		#endregion

		#region DefaultUploadProvider Class

		/// <summary>
		/// Drives document upload. Its settings and field methods talk to the plugin's upload
		/// interface, and the static-field browse and custom-field lookups need a live connection,
		/// opened here and closed again.
		/// </summary>
		private class DefaultUploadProvider : IIntegrationUploadProvider
		{
			/// <summary>
			/// Raw integer codes returned by the upload interface methods. Codes other than these
			/// three are treated as plugin failures by the switches below.
			/// </summary>
			private const int PluginResultCancelled = 0;
			private const int PluginResultAccepted = 1;
			private const int PluginResultAuthenticationNeeded = 2;

			public DefaultUploadProvider(PluginWrapper parent)
			{
				_parent = parent;
				_plugin = parent._plugin;
			}

			private readonly PluginWrapper _parent;
			private readonly Plugin_Class _plugin;

			public string Id { get { return ""; } }
			public string Name { get { return ""; } }

			/// <summary>
			/// Unlike the other providers, the defaults come from CloneParametersWithDefaultValues
			/// instead of the live upload parameter array.
			/// </summary>
			public IIntegrationSettings DefaultSettings(IntegrationContext context, bool raise_initialised_event = true)
			{
				return ToIntegrationSettings(Plugins_Code.CloneParametersWithDefaultValues(_plugin.UploadInterface.UploadParameters));
			}

			/// <summary>
			/// Reads stored upload values from the action store through the plugin helper. The
			/// source fields argument does not affect the result.
			/// </summary>
			public IIntegrationSettings LoadSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				SourceFields source_fields, bool raise_initialised_event = true
			)
			{
				return ToIntegrationSettings(Plugins_Code.GetPluginUploadParameters(settings_store.PluginProperties, _plugin));
			}

			/// <summary>
			/// Copies the edited upload settings into the upload parameters and writes each one,
			/// with its encryption and path flags, to the action store.
			/// </summary>
			public void SaveSettings(
				IntegrationContext context, ActionSettingsStore settings_store,
				IIntegrationSettings upload_settings, SourceFields source_fields
			)
			{
				var upload_parameters = _plugin.UploadInterface.UploadParameters;

				CopyValuesToParameters(upload_settings, ref upload_parameters);

				for (var i = 0; i < ArrayUtil.Length(upload_parameters); i++)
				{
					var plugin_parameter = upload_parameters[i];

					ConfigHelper.SetSettingValue(
						settings_store.PluginProperties, plugin_parameter.ID, plugin_parameter.DefaultValue,
						Plugins_Code.PluginPropertyIsEncrypted(plugin_parameter),
						Plugins_Code.PluginPropertyIsPath(plugin_parameter), plugin_parameter.Value
					);
				}
			}

			public void OnSettingBrowsing(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings upload_settings,
				SourceFields source_fields,
				string setting_id,
				ref string current_value,
				ref bool cancel_change
			)
			{
				try
				{
					var plugin_context = CreateContext(context);
					var connection_parameters = _plugin.ConnectionInterface.ConnectionParameters;
					var upload_parameters = _plugin.UploadInterface.UploadParameters;

					CopyValuesToParameters(connection_settings, ref connection_parameters);
					CopyValuesToParameters(upload_settings, ref upload_parameters);

					Plugins_Code.BrowsePluginCustomParameter(
						plugin_context, setting_id, PluginInterfaceTypes.Upload, connection_parameters, upload_parameters,
						_plugin, ref current_value, ref cancel_change
					);
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
				}
			}

			public void OnSettingChanging(
				IntegrationContext context,
				UserSettings user_settings,
				IIntegrationSettings connection_settings,
				IIntegrationSettings upload_settings,
				SourceFields source_fields,
				string property_id,
				string previous_value,
				ref string new_value,
				ref bool cancel_change
			)
			{
			}

			/// <summary>
			/// Fills the given field set in three independent steps: built-in fields, available
			/// field types, and whether arbitrary field names are allowed. An exception in a later
			/// step leaves the earlier results in place.
			/// </summary>
			public void LoadUploadFields(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, UploadFieldInternal upload_field_set)
			{
				try
				{
					// Get the builtin fields of the plugin
					var builtin_fields = new UploadTargetField[0];
					// The plugin replaces the empty array through ref. Only an Accepted result
					// adds the converted fields, and a null conversion adds nothing.
					var plugin_result = _plugin.UploadInterface.GetBuiltinUploadFields(ref builtin_fields);

					if (plugin_result == PluginResultAccepted)
						upload_field_set.Fields.AddRange(Plugins_Code.PluginToUploadFields(builtin_fields) ?? new UploadFieldInternal[0]);

					// Get the user-defined types & assign to root node
					var field_types = new string[0];
					plugin_result = _plugin.UploadInterface.GetUploadFieldTypes(ref field_types);

					// Field types are applied only when the plugin accepts, so the set keeps its
					// previous AvailableTypes on any other result.
					if (plugin_result == PluginResultAccepted)
						upload_field_set.AvailableTypes = field_types.NonNull();

					// Check if user has permission to ADD additional fields
					var upload_parameters = _plugin.UploadInterface.UploadParameters;
					CopyValuesToParameters(upload_settings, ref upload_parameters);
					// The plugin decides from the upload parameters, so the current upload
					// settings are copied in first to let it judge the unsaved values.
					upload_field_set.AllowArbitraryFieldNameEntry = _plugin.UploadInterface.AllowArbitraryFieldNameEntry(ref upload_parameters);
				}
				catch (Exception ex)
				{
					GalmeVik.Common.MireTo.DebugError(ex);
				}
			}

			/// <summary>
			/// Lets the plugin browse for a static field value over a live connection. field_value
			/// and cancel_change are updated through ref, and failures are shown to the user
			/// instead of being returned.
			/// </summary>
			public void BrowsingStaticField(
				IntegrationContext context,
				IIntegrationSettings connection_settings,
				IIntegrationSettings upload_settings,
				SourceFields source_fields,
				UploadFieldInternal root_field_set,
				UploadFieldInternal current_field_set,
				string field_name,
				ref string field_value,
				ref bool cancel_change
			)
			{
				try
				{
					// Tracks whether the plugin is connected right now, so the finally block
					// disconnects exactly when a connection is open.
					var connected = false;

					// When we need to disconnect from the plugin
					var need_disconnect = false;

					try
					{
						string user_error_message = null;

						// The bitwise | binds tighter than &&, so the loop runs while attempts
						// remain and either no connection exists yet or the plugin asked for
						// authentication. Example: the connection succeeds but the plugin asks for
						// authentication on every try, giving three connect and browse rounds.
						// Rounds two and three each disconnect first, the loop stops after the
						// third, and the message box follows.
						for (var i = 1; i <= 3 && !connected | need_disconnect; i++)
						{
							if (connected)
								_plugin.ConnectionInterface.Disconnect(false);
							// Each attempt builds a new context, and a failed attempt leaves
							// connected false, so the next iteration connects again without
							// disconnecting.
							connected = _parent.ConnectPlugin(CreateContext(context), connection_settings, out user_error_message);
							need_disconnect = false;

							// If we are connected to the plugin, browse the field
							if (connected)
							{
								// Fields come from the root field set, not the current one, so the
								// plugin always sees the full field list when browsing.
								var fields = Plugins_Code.UploadToPluginFields(root_field_set.Fields?.ToArray());
								var parameters = _plugin.UploadInterface.UploadParameters;

								CopyValuesToParameters(upload_settings, ref parameters);

								// A fresh context is assigned again after connecting, so the
								// browse call runs with a context created for this call and not
								// the one held over from connecting.
								_plugin.SettingsHandler.SettingsContext = CreateContext(context);

								switch (_plugin.UploadInterface.BrowseStaticFieldValue(field_name, ref field_value, ref parameters, ref fields))
								{
									// Cancellation is reported through the ref flag so the caller
									// keeps the old value. field_value may still hold whatever the
									// plugin wrote.
									case PluginResultCancelled:
										cancel_change = true;
										break;

									// Authentication requests do not show an error. The loop goes
									// round again, reconnecting with the same connection settings.
									case PluginResultAuthenticationNeeded:
										need_disconnect = true;
										break;

									case PluginResultAccepted:
										break;

									default:
										// An unrecognised code shows the plugin's own error
										// messages to the user and logs the field name, then
										// leaves the method without retrying.
										Plugins_Code.DisplayUserErrorMessages(_plugin, "Failed to browse static field '" + field_name + "'.", true);
										MireTo.DebugError("Failed to browse field " + field_name);
										break;
								}

								// Any result other than an authentication request ends the method
								// here. The finally block below still disconnects the plugin.
								if (!need_disconnect)
									return;
							}
						}

						// This is reached when every connect attempt failed or the plugin kept
						// asking for authentication. The message holds the plugin's errors from
						// the last connect attempt.
						MessageBox.Show(user_error_message, "Failed to connect to " + _plugin.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					finally
					{
						// Runs on every exit path, including the early returns inside the loop, so
						// a successful connection is always closed.
						if (connected)
							_plugin.ConnectionInterface.Disconnect(false);
					}
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
				}
			}

			/// <summary>
			/// Asks the plugin for extra upload fields over a live connection, with the same
			/// connect, authentication retry and disconnect pattern as BrowsingStaticField, but
			/// reports the outcome as a result and message instead of showing dialogs.
			/// </summary>
			public IntegrationActionResult GetCustomUploadFields(
				IntegrationContext context,
				IIntegrationSettings connection_settings,
				IIntegrationSettings upload_settings,
				SourceFields source_fields,
				UploadFieldInternal root_field_set,
				UploadFieldInternal current_field_set,
				List<UploadFieldInternal> custom_fields,
				out string user_error_message
			)
			{
				user_error_message = null;

				try
				{
					var connected = false;

					// When we need to disconnect from the plugin
					var need_disconnect = false;

					try
					{
						// Same loop rule as in BrowsingStaticField: at most three connect
						// attempts, continuing only while unconnected or after an authentication
						// request.
						for (var i = 1; i <= 3 && !connected | need_disconnect; i++)
						{
							if (connected)
								_plugin.ConnectionInterface.Disconnect(false);
							// A failed connect fills user_error_message with the plugin's
							// messages. That message is what the caller gets if all attempts fail.
							connected = _parent.ConnectPlugin(CreateContext(context), connection_settings, out user_error_message);
							need_disconnect = false;

							// If we are connected to the plugin, get the fields
							if (connected)
							{
								var plugin_fields = Plugins_Code.UploadToPluginFields(root_field_set.Fields?.ToArray());
								var plugin_parameters = _plugin.UploadInterface.UploadParameters;
								UploadTargetField[] updated_fields = null;

								CopyValuesToParameters(upload_settings, ref plugin_parameters);

								_plugin.SettingsHandler.SettingsContext = CreateContext(context);

								// Get the custom fields from the plugin
								switch (
									_plugin.UploadInterface.GetCustomUploadFields(ref plugin_fields, ref plugin_parameters, ref updated_fields)
								)
								{
									// A cancel returns at once. The finally block still
									// disconnects before the caller sees the result.
									case PluginResultCancelled:
										return IntegrationActionResult.UserCancelled;

									// Converted fields are appended, so entries already in
									// custom_fields are kept. A null conversion adds nothing, but
									// the result is still UserAccepted.
									case PluginResultAccepted:
										custom_fields.AddRange(Plugins_Code.PluginToUploadFields(updated_fields) ?? new UploadFieldInternal[0]);
										return IntegrationActionResult.UserAccepted;

									// The loop disconnects and reconnects next round, if attempts
									// remain.
									case PluginResultAuthenticationNeeded:
										need_disconnect = true;
										break;

									// Any other code ends the call with the plugin's user error
									// messages, headed by text naming the plugin.
									default:
										user_error_message = Plugins_Code.GetUserErrorMessages(_plugin, "Failed to get the custom fields for " + _plugin.Name, true);
										return IntegrationActionResult.Error;
								}
							}
						}
					}
					finally
					{
						// Disconnects on every path out of the try, including the returns inside
						// the switch, whenever a connection is open.
						if (connected)
							_plugin.ConnectionInterface.Disconnect(false);
					}

					// Reached only when the loop ran out of attempts, either because every connect
					// failed or because the plugin kept asking for authentication.
					return IntegrationActionResult.Error;
				}
				catch (Exception ex)
				{
					MireTo.DebugError(ex);
					user_error_message = ex.Message;
					return IntegrationActionResult.Error;
				}
			}

			/// <summary>
			/// Has an empty body, so a change of source fields leaves the upload settings and
			/// fields as they are.
			/// </summary>
			public void SourceIndexChanged(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields previous_fields, SourceFields new_fields)
			{
			}

			/// <summary>
			/// Shared body of both public upload methods. It builds fresh parameter arrays from
			/// defaults, applies the caller's settings, splits the field set and hands everything
			/// to the plugin helper. It returns the helper's success flag, and ConnectPlugin is not
			/// called here.
			/// </summary>
			private bool UploadDocumentInternal(
				IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings,
				UploadFieldInternal upload_field_set, string document_path, string index_file_path, ItemProgress item_progress,
				UploadPlaceholderReplacer upload_placeholder_replacer,
				out IntegrationDocumentReferences document_references, out string upload_error_message
			)
			{
				document_references = null;
				upload_error_message = "";

				try
				{
					// The parameters start from CloneParametersWithDefaultValues and not from the
					// live ConnectionParameters array used elsewhere. Values missing from
					// connection_settings therefore fall back to plugin defaults and not to
					// whatever an earlier browse left behind.
					var plugin_connection_parameters = Plugins_Code.CloneParametersWithDefaultValues(_plugin.ConnectionInterface.ConnectionParameters);

					CopyValuesToParameters(connection_settings, ref plugin_connection_parameters);

					var plugin_upload_parameters = Plugins_Code.CloneParametersWithDefaultValues(_plugin.UploadInterface.UploadParameters);

					CopyValuesToParameters(upload_settings, ref plugin_upload_parameters);

					// Fields are split on the UserCustom flag. Example: with two built-in fields
					// and one user field, the first array gets two fields and the second gets one.
					// Together the two arrays always cover the whole set.
					var plugin_builtin_fields = Plugins_Code.UploadToPluginFields(upload_field_set.Fields.ToArray().Where(field => !field.UserCustom).ToArray());
					var plugin_custom_fields = Plugins_Code.UploadToPluginFields(upload_field_set.Fields.ToArray().Where(field => field.UserCustom).ToArray());

					// The placeholder replacer and progress object are passed straight through,
					// and the document references and error message come back from the helper
					// unchanged.
					return Plugins_Code.UploadDocument(
						_plugin, CreateContext(context), document_path, index_file_path, plugin_connection_parameters,
						plugin_upload_parameters, plugin_builtin_fields, plugin_custom_fields, item_progress,
						upload_placeholder_replacer, out document_references, out upload_error_message
					);
				}
				catch (Exception ex)
				{
					// An exception becomes a false result with the exception text as the upload
					// error, and document_references stays null.
					MireTo.DebugError(ex);
					upload_error_message = ex.Message;
					return false;
				}
			}

			/// <summary>
			/// Uses the same upload path as the integration-services entry point below. Only the
			/// context, both settings sets, the field set, the two paths, the progress object and
			/// the placeholder replacer reach the plugin.
			/// </summary>
			public bool UploadDocument(
				IntegrationContext context, 
				IConnectionSettingsStore connection_settings_store,
				IIntegrationSettings connection_settings,
				ActionSettingsStore action_settings_store,
				IIntegrationSettings upload_settings,
				UploadFieldInternal upload_field_set,
				string document_path,
				string index_file_path,
				ItemProgress item_progress,
				ReplacePlaceholderSettings replace_settings,
				UploadPlaceholderReplacer upload_placeholder_replacer,
				IUploadIndexRecord index_record,
				AppContext app_context,
				IntegrationDocumentReferences last_document_reference,
				out IntegrationDocumentReferences document_references,
				out string upload_error_message
			)
			{
				return UploadDocumentInternal(
					context, connection_settings, upload_settings, upload_field_set, document_path, 
					index_file_path, item_progress, upload_placeholder_replacer, out document_references, out upload_error_message);
			}

			/// <summary>
			/// Takes a shorter argument list for callers that have no settings stores, and runs the
			/// same UploadDocumentInternal path as UploadDocument.
			/// </summary>
			public bool UploadDocumentForIntegrationServices(
				IntegrationContext context,
				IIntegrationSettings connection_settings,
				IIntegrationSettings upload_settings,
				UploadFieldInternal upload_field_set,
				string document_path,
				string index_file_path,
				ItemProgress item_progress,
				UploadPlaceholderReplacer upload_placeholder_replacer,
				out IntegrationDocumentReferences document_references,
				out string upload_error_message			
			)
			{
				return UploadDocumentInternal(
					context, connection_settings, upload_settings, upload_field_set, document_path, 
					index_file_path, item_progress, upload_placeholder_replacer, out document_references, out upload_error_message);
			}
		}

		#endregion
	}
}
