/*
 * Shows a modal dialog where the user picks one save action from those the caller allows, and
 * returns that choice. ShowDialog reads the last saved choice from the plugin settings, SetupForm
 * enables only the allowed radio buttons and checks a default, and every radio change goes through
 * BrowseActionChanged to UpdateOKButton so Next is enabled only while a choice is checked. On OK
 * the checked button is mapped back to an action by GetBrowseAction and stored as the new last
 * choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using DocuSharePlugin.Settings;

namespace DocuSharePlugin.Forms {

	public partial class SaveAction_Form : PriraTor.PluginUtils.Forms.BaseForm {

		//
		// C'tor
		//

		public SaveAction_Form (PluginSettings settings, PluginLogger logger )
			: base( settings, logger ) {

			InitializeComponent();
		}

		//
		// Methods
		//

		internal DialogResult ShowDialog (
				SettingStores settings_store, List<FieldBrowseActions> available_actions, out FieldBrowseActions selected_action ) {

			SettingsStore = settings_store;
			// Stays Undefined unless the dialog returns OK, so a cancelled dialog yields
			// Undefined.
			selected_action = FieldBrowseActions.Undefined;
			var kfi_settings = new KfiFieldSettings( _pluginSettings );
			// The stored last action is only a suggestion; SetupForm replaces it if this call does
			// not allow it.
			SetupForm( available_actions, kfi_settings.LastBrowseAction );
			DialogResult result = base.ShowDialog();

			if ( result == DialogResult.OK ) {
				selected_action = GetBrowseAction();
				// Saved only on OK, so cancelling keeps the earlier default for the next call.
				kfi_settings.LastBrowseAction = selected_action;
			}

			return result;
		}

		private void SetupForm ( List<FieldBrowseActions> available_actions, FieldBrowseActions default_action ) {

			// With no allowed actions there is nothing valid to check, so the dialog is never
			// shown.
			if ( available_actions == null || available_actions.Count == 0 ) {
				throw new Exception( "No browse actions are configured" );
			}

			// make only white-listed options accesible
			ExistingCollection_RadioButton.Enabled =
				available_actions.Contains( FieldBrowseActions.ExistingCollection );
			CreateCollection_RadioButton.Enabled =
				available_actions.Contains( FieldBrowseActions.CreateCollection );
			ReplaceFile_RadioButton.Enabled =
				available_actions.Contains( FieldBrowseActions.ReplaceFile );
			PrependFile_RadioButton.Enabled =
				available_actions.Contains( FieldBrowseActions.PrependFile );
			AppendFile_RadioButton.Enabled =
				available_actions.Contains( FieldBrowseActions.AppendFile );

			// check the default action is also configured
			if ( !available_actions.Contains( default_action ) ) {
				// Example: last action ReplaceFile with allowed [CreateCollection, AppendFile]
				// falls back to CreateCollection.
				default_action = available_actions[0];
			}

			// set the default action
			SetBrowseAction( default_action );

			// check if we have a white-listed option selected
			UpdateOKButton();
		}

		private void SetBrowseAction ( FieldBrowseActions browse_action ) {

			// uncheck everything
			ExistingCollection_RadioButton.Checked = false;
			// Clearing all buttons first means an action the switch below does not handle leaves
			// nothing checked, so Next stays disabled.
			CreateCollection_RadioButton.Checked = false;
			ReplaceFile_RadioButton.Checked = false;
			PrependFile_RadioButton.Checked = false;
			AppendFile_RadioButton.Checked = false;

			switch( browse_action ) {
				case FieldBrowseActions.ExistingCollection:
					ExistingCollection_RadioButton.Checked = true;
					break;
				case FieldBrowseActions.CreateCollection:
					CreateCollection_RadioButton.Checked = true;
					break;
				case FieldBrowseActions.ReplaceFile:
					ReplaceFile_RadioButton.Checked = true;
					break;
				case FieldBrowseActions.PrependFile:
					PrependFile_RadioButton.Checked = true;
					break;
				case FieldBrowseActions.AppendFile:
					AppendFile_RadioButton.Checked = true;
					break;
			}
		}

		/// <summary>
		/// The first checked button in this order wins; Undefined means none is checked.
		/// </summary>
		private FieldBrowseActions GetBrowseAction () {

			// gets which radio button is checked on the dialog
			if ( ExistingCollection_RadioButton.Checked ) {
				return FieldBrowseActions.ExistingCollection;
			}

			if ( CreateCollection_RadioButton.Checked ) {
				return FieldBrowseActions.CreateCollection;
			}

			if ( ReplaceFile_RadioButton.Checked ) {
				return FieldBrowseActions.ReplaceFile;
			}

			if ( PrependFile_RadioButton.Checked ) {
				return FieldBrowseActions.PrependFile;
			}

			if ( AppendFile_RadioButton.Checked ) {
				return FieldBrowseActions.AppendFile;
			}

			return FieldBrowseActions.Undefined;
		}

		private void UpdateOKButton () {

			// enable if something is checked, disable if not
			OK_Button.Enabled = ( GetBrowseAction() == FieldBrowseActions.Undefined ) ? false : true;
		}

		//
		// Event Handlers
		//

		private void BrowseActionChanged ( object sender, EventArgs e ) {

			// check if we have a white-listed option selected
			UpdateOKButton();
		}

		private void OK_Button_Click ( object sender, EventArgs e ) {

			// Setting DialogResult before Close makes base.ShowDialog in ShowDialog return OK,
			// which triggers reading and saving the choice.
			DialogResult = DialogResult.OK;
			Close();
		}

		private void Cancel_Button_Click ( object sender, EventArgs e ) {

			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
