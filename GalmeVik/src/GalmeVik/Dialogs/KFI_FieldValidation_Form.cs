/*
 * Edits the validation settings of one KFI field, where the field can be checked by an ODBC
 * lookup, by a comparison or by an integration plugin. ShowDialog stores its arguments in fields,
 * then the base dialog runs LoadSettings, which fills the controls from _currentField while
 * _isLoading stops the checkbox handlers from reacting. Once loaded, checking one mode's checkbox
 * clears the other two, and EnableDisableControls greys out every control tied to an unchecked
 * mode. The OK button writes the controls back through SaveSettings and closes only if that
 * succeeds. The ODBC button instead saves its own settings straight away, and the plugin property
 * grid events pass settings work on to the selected validation provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Windows.Native;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.Settings;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
	public partial class KFI_FieldValidation_Form : OIForm
    {
		public KFI_FieldValidation_Form()
		{
			this.InitializeComponent();
		}

	    /// <summary>
	    /// Holds the system placeholder descriptions in parentheses. They are loaded first into
	    /// Zone_ComboBox, so this array's Length is the index where the numbered field names begin.
	    /// </summary>
	    private string[] _systemNonOutputPlaceholders;
	    private Kfi _kfi;
		private KfiField _currentField;
	    private IProgressManager _progressManager;
	    private ReplacePlaceholderSettings _replaceSettings;
		/// <summary>
		/// May be null; LoadSettings then removes the plugin tab.
		/// </summary>
		private IIntegrationWrapper _currentIntegration;
		/// <summary>
		/// Null when no action provider was resolved, and every provider call checks for this.
		/// </summary>
		private IIntegrationValidationProvider _validationProvider;
		private IIntegrationSettings _connectionSettings;
		/// <summary>
		/// Loaded from the provider and shared by the browsing, changing and saving paths, so the
		/// grid values and the provider's view stay the same object.
		/// </summary>
		private IIntegrationSettings _validationSettings;
		
		private const string VALIDATION_ACTION_TYPE = "ActionType";
		private const string VALIDATION_CATEGORY_ID = "Validation";
		/// <summary>
		/// Provider setting ids in the grid carry this prefix so the handlers can tell them from
		/// the ActionType lookup; for example "Integration.Foo" gives the setting name "Foo".
		/// </summary>
		private const string VALIDATION_SETTING_PREFIX = "Integration.";

		/// <summary>
		/// True only while LoadSettings runs, so setting the checkboxes from stored values does not
		/// uncheck the other modes and grid events are ignored.
		/// </summary>
		private bool _isLoading;
		
		/// <summary>
		/// The fields must be assigned before base.ShowDialog because LoadSettings reads them as
		/// the dialog opens. The result is OK only when OK_Button_Click saves successfully.
		/// </summary>
		internal DialogResult ShowDialog(AppContext app_context, IWin32Window owner, Kfi kfi, KfiField current_field, ReplacePlaceholderSettings replace_settings,  IIntegrationWrapper current_integration, IIntegrationSettings connection_settings, IProgressManager progress_manager)
		{
			_kfi = kfi;
			_currentField = current_field;
		    _progressManager = progress_manager;
            _replaceSettings = replace_settings;
		    _currentIntegration = current_integration;
            _connectionSettings = connection_settings;
			return base.ShowDialog(app_context, owner, LoadSettings);
		}
		
		bool LoadSettings()
		{
			_isLoading = true;
			
			try
			{
				// Must run before the operator is selected below, since the text can only be
				// matched against items already in the combo box.
				SetupComboBoxes();

				// ODBC
				UseOdbcValidation_CheckBox.Checked = _currentField.EnableOdbcValidation;
				EnableOdbcValidationErrorSubstitutionText_CheckBox.Checked =  _currentField.EnableOdbcValidationErrorSubstitutionText;
				OdbcValidationErrorSubstitutionText_TextBox.Text = _currentField.OdbcValidationErrorSubstitutionText.NonNull();

                // Converted once and reused for the plugin message box, because ODBC and plugin
                // validation share the same message property on the field.
                var odbc_error_message = KfiUtil.ConvertKFIToLongFormat(_currentField.ValidateOdbcFailMessage.NonNull(), _kfi);

				OdbcValidationErrorMessage_TextBox.Text = odbc_error_message;

				// comparison validations
				UseComparisonValidation_CheckBox.Checked = _currentField.EnableComparisonValidation;
				FieldValue_Textbox.Text = KfiUtil.ConvertKFIToLongFormat(_currentField.ComparisonValidationToFieldValue.NonNull(), _kfi);
				FormUtil.SafeComboBoxTextSelect(ComparisonOperator_ComboBox, _currentField.ComparisonValidationOperator.NonNull());
				CustomComparisonErrorMessage_TextBox.Text = KfiUtil.ConvertKFIToLongFormat(_currentField.ValidateCompareFailMessage.NonNull(), _kfi);

                // plug in validation
			    UsePluginValidation_CheckBox.Checked = _currentField.EnablePluginValidation;

			    // The plugin substitution controls read the ODBC-named properties; SaveSettings
			    // writes back into those same properties from whichever of the two modes is
			    // checked.
			    EnablePluginValidationErrorSubstitutionText_CheckBox.Checked = _currentField.EnableOdbcValidationErrorSubstitutionText;
			    PluginValidationErrorSubstitutionText_TextBox.Text = _currentField.OdbcValidationErrorSubstitutionText.NonNull();
                PluginValidationErrorMessage_TextBox.Text = odbc_error_message;

				// plugin lookup validation settings config
				if (_currentIntegration != null && _currentIntegration.SupportedInterfaces.HasFlag(IntegrationFilters.SupportsKfiValidation))
				{
					string action_type_id = _currentField.ConnectorValidationActionId;
					// Passed by ref so the id this lookup settles on is the one preselected in the
					// ActionType lookup built below.
					_validationProvider = IntegrationManager.GetActionProviderByName(_currentIntegration.ValidationProviders, ref action_type_id);
                    List<ValueBackedComboBoxItem<string>> action_types = IntegrationManager.GetActionTypesComboBoxItems(_currentIntegration.ValidationProviders, action_type_id) ;

					// prepare tab name and heading using product name
					Plugin_TabPage.Text = _currentIntegration.Name;
					PluginSettings_GroupBox.Text = _currentIntegration.Name + " Settings";
					UsePluginValidation_CheckBox.Text = string.Format("Validate the input data using {0} lookup", _currentIntegration.Name);

					// show plugin provider selection combobox
					Plugin_PropertyGrid.Properties.AddLookupProperty(VALIDATION_ACTION_TYPE, "", "Select the validation action to perform", action_types , "Name", "Value", action_type_id, string.Empty, true, "Action Type", action_types.Count > 1, true);
	
					// show plugin settings grid
					Plugin_PropertyGrid.Properties.AddCategory(VALIDATION_CATEGORY_ID, string.Format("{0} validtion options", _currentIntegration.Name), "");
		
					// show the settings for the current provider
					if (_validationProvider != null)
					{
					    // Provider settings are read from the field's validation store, keyed by
					    // the field index.
					    _validationSettings = _validationProvider.LoadSettings(this.CreateIntegrationContext(), ActionSettingsStore.ForValidation(_currentField),
					        new BrowseExtensionData(_currentField.Index), true);
						IntegrationManager.LoadSettingsIntoPropertyGrid(Plugin_PropertyGrid, _validationSettings, VALIDATION_SETTING_PREFIX, VALIDATION_CATEGORY_ID);
					}
				}
				else
				{
					// Runs while _isLoading is true, so unchecking does not trigger the
					// exclusivity logic. SaveSettings checks that the tab is present before
					// reading any plugin control.
					UsePluginValidation_CheckBox.Checked = false;
					Main_TabControl.TabPages.Remove(Plugin_TabPage);
				}

				// show everything
				EnableDisableControls();
				
				return true;
			}
			catch (Exception ex)
			{
				// On failure the error is logged and false is returned; the finally block still
				// clears _isLoading.
				MireTo.DebugError(ex);
			}
			finally
			{
				_isLoading = false;
			}

			return false;
		}
		
		/// <summary>
		/// The enable flags and comparison values are always written, even for unchecked modes.
		/// ODBC settings take precedence over plugin settings, and if neither is checked the shared
		/// substitution and message properties keep their old values. Returns false after showing
		/// the error, which keeps the dialog open.
		/// </summary>
		bool SaveSettings()
		{
			try
			{
				// validation
				_currentField.EnableOdbcValidation = UseOdbcValidation_CheckBox.Checked;
				_currentField.EnableComparisonValidation = UseComparisonValidation_CheckBox.Checked;
				_currentField.EnablePluginValidation = UsePluginValidation_CheckBox.Checked;
				
				// comparison
				_currentField.ComparisonValidationToFieldValue = KfiUtil.ConvertKFIToShortFormat(FieldValue_Textbox.Text, _kfi);
				_currentField.ComparisonValidationOperator = ComparisonOperator_ComboBox.Text;
				_currentField.ValidateCompareFailMessage = KfiUtil.ConvertKFIToShortFormat(CustomComparisonErrorMessage_TextBox.Text, _kfi);
				
				if (UseOdbcValidation_CheckBox.Checked)
				{
					_currentField.EnableOdbcValidationErrorSubstitutionText = EnableOdbcValidationErrorSubstitutionText_CheckBox.Checked;
					_currentField.OdbcValidationErrorSubstitutionText = OdbcValidationErrorSubstitutionText_TextBox.Text.Trim();
					_currentField.ValidateOdbcFailMessage = KfiUtil.ConvertKFIToShortFormat(OdbcValidationErrorMessage_TextBox.Text.Trim(), _kfi);
				}
				else if (Main_TabControl.TabPages.Contains(Plugin_TabPage) && UsePluginValidation_CheckBox.Checked)
				{
					_currentField.EnableOdbcValidationErrorSubstitutionText = EnablePluginValidationErrorSubstitutionText_CheckBox.Checked;
					_currentField.OdbcValidationErrorSubstitutionText = PluginValidationErrorSubstitutionText_TextBox.Text.Trim();
					_currentField.ValidateOdbcFailMessage = KfiUtil.ConvertKFIToShortFormat(PluginValidationErrorMessage_TextBox.Text.Trim(), _kfi);
					// Stores the action chosen in the grid, so the next LoadSettings resolves the
					// same provider.
					_currentField.ConnectorValidationActionId = Plugin_PropertyGrid[VALIDATION_ACTION_TYPE].Value;
					
					// save the settings for the current provider
					if (_validationProvider != null)
					{
						// Copies the grid edits into _validationSettings before the provider
						// persists them.
						IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _validationSettings, VALIDATION_SETTING_PREFIX);
                        _validationProvider.SaveSettings(this.CreateIntegrationContext(), ActionSettingsStore.ForValidation(_currentField), _validationSettings, new BrowseExtensionData(_currentField.Index));
					}
				}
				
				SettingsUtil.SerialiseAndSaveAppSettings(_context);
				
				return true;
			}
			catch (Exception ex)
			{
				MireTo.LogWarningAndShowUser(string.Format("An error has occurred while saving settings: {0}", ex.Message), "Error in Save Settings", PriraTor.Models.MessageSeverity.ErrorSevere);
			}
			
			return false;
		}

		void SetupComboBoxes()
		{
			// system placeholders
			_systemNonOutputPlaceholders = Placeholders.System.Items.Where(p => (p.Scope & PlaceholderScopes.PreInput) == PlaceholderScopes.PreInput).Select(p => "(" + p.Description + ")").ToArray();
			FormUtil.FillComboBox(Zone_ComboBox, _systemNonOutputPlaceholders, true);

			// user defined zones
			var kfiFields = KfiUtil.GetNumberedFieldNames(_kfi, _currentField.Index).ToArray();
			// Added after the system placeholders, which keeps the index boundary in
			// _systemNonOutputPlaceholders valid.
			FormUtil.FillComboBox(Zone_ComboBox, kfiFields, false);

			FormUtil.FillComboBox(ComparisonOperator_ComboBox, ApplicationConstants.VALIDATION_COMPARISON_OPERATORS, true);
		}
		
		/// <summary>
		/// Checking this mode clears the other two. Their handlers then run with an unchecked box,
		/// so they only refresh the enabled state.
		/// </summary>
		void UseComparisonValidation_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;

			if (UseComparisonValidation_CheckBox.Checked)
			{
				UseOdbcValidation_CheckBox.Checked = false;
				UsePluginValidation_CheckBox.Checked = false;
			}

			EnableDisableControls();
		}
		
		void UseOdbcValidation_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;
			
			if (UseOdbcValidation_CheckBox.Checked)
			{
				UseComparisonValidation_CheckBox.Checked = false;
				UsePluginValidation_CheckBox.Checked = false;
			}
			
			EnableDisableControls();
		}
		
		void EnableOdbcValidationErrorSubstitutionText_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableControls();
		}
		
		void UsePluginValidation_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;
			
			if (UsePluginValidation_CheckBox.Checked)
			{
				UseComparisonValidation_CheckBox.Checked = false;
				UseOdbcValidation_CheckBox.Checked = false;
			}
			
			EnableDisableControls();
		}

        void EnablePluginValidationErrorSubstitutionText_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            EnableDisableControls();
        }

		/// <summary>
		/// Enabled state depends only on the checkbox states. A substitution text box needs both
		/// its mode checkbox and its substitution checkbox checked.
		/// </summary>
		void EnableDisableControls()
		{
			// ODBC
			ODBC_Button.Enabled = UseOdbcValidation_CheckBox.Checked;
			EnableOdbcValidationErrorSubstitutionText_CheckBox.Enabled = UseOdbcValidation_CheckBox.Checked;
			OdbcValidationErrorSubstitutionText_TextBox.Enabled = EnableOdbcValidationErrorSubstitutionText_CheckBox.Checked && UseOdbcValidation_CheckBox.Checked;
			OdbcValidationErrorMessage_Label.Enabled = UseOdbcValidation_CheckBox.Checked;
			OdbcValidationErrorMessage_TextBox.Enabled = UseOdbcValidation_CheckBox.Checked;
			
			// comparison
			FieldValue_Textbox.Enabled = UseComparisonValidation_CheckBox.Checked;
			Zone_ComboBox.Enabled = UseComparisonValidation_CheckBox.Checked;
			ComparisonOperator_Label.Enabled = UseComparisonValidation_CheckBox.Checked;
			ComparisonOperator_ComboBox.Enabled = UseComparisonValidation_CheckBox.Checked;
			CustomComparisonErrorMessage_Label.Enabled = UseComparisonValidation_CheckBox.Checked;
			CustomComparisonErrorMessage_TextBox.Enabled = UseComparisonValidation_CheckBox.Checked;
			
			// plugin
			Plugin_PropertyGrid.Enabled = UsePluginValidation_CheckBox.Checked;
			
			EnablePluginValidationErrorSubstitutionText_CheckBox.Enabled = UsePluginValidation_CheckBox.Checked;
			PluginValidationErrorSubstitutionText_TextBox.Enabled = EnablePluginValidationErrorSubstitutionText_CheckBox.Checked && UsePluginValidation_CheckBox.Checked;
			PluginValidationErrorMessage_Label.Enabled = UsePluginValidation_CheckBox.Checked;
			PluginValidationErrorMessage_TextBox.Enabled = UsePluginValidation_CheckBox.Checked;
		}
		
		/// <summary>
		/// Ignores ids without the prefix, such as ActionType. It pulls the current grid values
		/// into _validationSettings so the provider sees unsaved edits, then lets the provider
		/// change current_value or cancel. Finally it refreshes only that setting's row, found by
		/// its index in the settings.
		/// </summary>
		void Plugin_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change)
		{
			try
			{
				if (_isLoading) return;
				if (_validationProvider == null) return;
				if (!property_id.StartsWith(VALIDATION_SETTING_PREFIX)) return;
				
				string setting_name = property_id.ReplaceLeading(VALIDATION_SETTING_PREFIX, "");
				IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _validationSettings, VALIDATION_SETTING_PREFIX);
				
				MireTo.DebugMessage("Browsing validation setting '" + setting_name + "'", MessageSeverity.InfoDetail);
				_validationProvider.OnSettingBrowsing(this.CreateIntegrationContext(), UserSettings,
                    _connectionSettings, _validationSettings, new BrowseExtensionData(_currentField.Index),
					setting_name, ref current_value, ref cancel_change);
				
				IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _validationSettings, VALIDATION_SETTING_PREFIX, _validationSettings.IndexOf(setting_name));
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
		
		/// <summary>
		/// Follows the same pattern as browsing. The provider receives the old and proposed values
		/// and may rewrite new_value or cancel the change before the grid accepts it.
		/// </summary>
		void Plugin_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change)
		{
			try
			{
				if (_isLoading) return;
				if (_validationProvider == null) return;
				if (!property_id.StartsWith(VALIDATION_SETTING_PREFIX)) return;
				
				string setting_name = property_id.ReplaceLeading(VALIDATION_SETTING_PREFIX, "");
				IntegrationManager.ExtractSettingsFromPropertyGrid(Plugin_PropertyGrid, _validationSettings, VALIDATION_SETTING_PREFIX);
				
				MireTo.DebugMessage("Changing validation setting '" + setting_name + "'", MessageSeverity.InfoDetail);
				_validationProvider.OnSettingChanging(this.CreateIntegrationContext(), UserSettings, _connectionSettings, _validationSettings,
					new BrowseExtensionData(_currentField.Index), setting_name, previous_value, ref new_value, ref cancel_change);
				
				IntegrationManager.UpdateSettingsInPropertyGrid(Plugin_PropertyGrid, _validationSettings, VALIDATION_SETTING_PREFIX, _validationSettings.IndexOf(setting_name));
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
		
		/// <summary>
		/// Reacts only to a change of the ActionType lookup. It rebuilds the options category and
		/// loads the new provider's stored settings. If no provider resolves, the category stays
		/// empty and _validationProvider is null, so the other grid handlers return early and
		/// SaveSettings skips the provider save.
		/// </summary>
		void Plugin_PropertyGrid_PropertyChanged(string property_id, string new_value)
		{
			try
			{
				if (_isLoading) return;
				
				if (property_id == VALIDATION_ACTION_TYPE)
				{
					Plugin_PropertyGrid.DeleteCategory(VALIDATION_CATEGORY_ID);
					Plugin_PropertyGrid.AddCategory(VALIDATION_CATEGORY_ID, _currentIntegration.Name + " validation options", "");
					
					_validationProvider = IntegrationManager.GetActionProviderByName(_currentIntegration.ValidationProviders, ref new_value);
					if (_validationProvider != null)
					{
					    _validationSettings = _validationProvider.LoadSettings(this.CreateIntegrationContext(),
					        ActionSettingsStore.ForValidation(_currentField), new BrowseExtensionData(_currentField.Index), true);
						IntegrationManager.LoadSettingsIntoPropertyGrid(Plugin_PropertyGrid, _validationSettings, VALIDATION_SETTING_PREFIX, VALIDATION_CATEGORY_ID);
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
		
		/// <summary>
		/// Close happens only after a successful save; Cancel closes through the DialogResult set
		/// in the designer.
		/// </summary>
		void OK_Button_Click(object sender, EventArgs e)
		{
			if (SaveSettings())
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		
		/// <summary>
		/// ODBC changes are written to the field and the app settings as soon as the ODBC form
		/// reports success, whatever button later closes this dialog. The title shows Index + 1, so
		/// field Index 0 appears as "Field 1".
		/// </summary>
		void ODBC_Button_Click(object sender, EventArgs e)
		{
			using (new TransparentWindowEffect(this.Handle))
			{
			    var lookup_settings = KfiOdbc.CreateFieldOdbcValidationSettings(_currentField, false, null);

				var form_settings = new KFI_ODBC_Form.FormSettings { FormTitle = string.Format("{0} - KFI ODBC Settings for Field {1} ({2})", ApplicationInstance.ApplicationName, _currentField.Index + 1, _currentField.Name) };
				form_settings.EnableLookupTypes = new [] { OdbcLookupTypes.Disabled, OdbcLookupTypes.Table, OdbcLookupTypes.StoredProcedure };

			    using (var odbc_form = new KFI_ODBC_Form())
			    {
			        MireTo.DebugMessage("Opening KFI ODBC Form", MessageSeverity.InfoDetail);

			        if (odbc_form.ShowOdbcForm(this, _kfi, _currentField, lookup_settings, form_settings, _replaceSettings, _context, _progressManager))
			        {
			            SaveOdbcValidationSettings(lookup_settings);
			        }

			        MireTo.DebugMessage("Closing KFI ODBC form", MessageSeverity.InfoDetail);
			    }
			}
		}
		
		/// <summary>
		/// Copies each lookup setting onto the field's validation properties and then serialises
		/// the app settings. Exceptions are only logged, so a failed save leaves no message for the
		/// user.
		/// </summary>
		void SaveOdbcValidationSettings(OdbcLookupSettings lookup_settings)
		{
			try
			{
				_currentField.ValidateOdbcDSN = lookup_settings.DataSourceName;
				_currentField.ValidateOdbcViaLookup = lookup_settings.UseLookup;
				_currentField.ValidateOdbcUserid = lookup_settings.UserId;
				_currentField.ValidateOdbcPassword = lookup_settings.Password;
				_currentField.ValidateOdbcSQLStatement = lookup_settings.SqlStatement;
				_currentField.RebuildValidateOdbcLookupList = lookup_settings.LookupType;
				_currentField.ValidateOdbcImageRetrievalOption = lookup_settings.ImageReturnType;
				
				SettingsUtil.SerialiseAndSaveAppSettings(_context);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
		
		/// <summary>
		/// Inserts the chosen entry into FieldValue_Textbox as a ";"-separated token. A system
		/// placeholder "(X)" becomes "&lt;&lt;(X)&gt;&gt;". A field entry like "3. Amount" is split
		/// once on ". " to give "&lt;&lt;Amount&gt;&gt;".
		/// </summary>
		void Zone_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Zone_ComboBox.SelectedIndex > -1)
			{
				string Sstr;
				if (Zone_ComboBox.SelectedIndex < _systemNonOutputPlaceholders.Length)
				{
					Sstr = "<<" + Zone_ComboBox.Text + ">>";
				}
				else
				{
					Sstr = "<<" + (Zone_ComboBox.Text.Split(new string[] { ". " }, 2, StringSplitOptions.None))[1] + ">>";
				}
				
				// With the caret at 0 the token is prepended. An empty box also lands here,
				// because its length is 0.
				if (FieldValue_Textbox.SelectionStart == 0)
				{
					if (FieldValue_Textbox.Text.Length == 0)
					{
						FieldValue_Textbox.Text = Sstr;
					}
					else
					{
						FieldValue_Textbox.Text = Sstr + ";" + FieldValue_Textbox.Text;
					}
				}
				else if (FieldValue_Textbox.SelectionStart == FieldValue_Textbox.Text.Length)
				{
					// Checks whether a separator already ends the text, so none is doubled when
					// appending.
					if (FieldValue_Textbox.Text[FieldValue_Textbox.Text.Length - 1] == ';')
					{
						FieldValue_Textbox.Text = FieldValue_Textbox.Text + Sstr;
					}
					else
					{
						FieldValue_Textbox.Text = FieldValue_Textbox.Text + ";" + Sstr;
					}
				}
				else
				{
					// A caret inside the text puts separators on both sides; "ab" with the caret
					// at 1 becomes "a;<<X>>;b".
					FieldValue_Textbox.Text = FieldValue_Textbox.Text.Insert(FieldValue_Textbox.SelectionStart, ";" + Sstr + ";");
				}
			}
		}

        /// <summary>
        /// Built fresh for each provider call from the shared _context, this form as owner and the
        /// placeholder replace settings.
        /// </summary>
        private IntegrationContext CreateIntegrationContext()
	    {
	        return new IntegrationContext(_context, this, _replaceSettings);
	    }
    }
}
