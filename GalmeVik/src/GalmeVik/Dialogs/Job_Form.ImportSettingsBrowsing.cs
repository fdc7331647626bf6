/*
 * Handles the browse and key events raised by the job dialog's import-settings property grid, plus
 * a comparison of two import connector profiles and disposal of the form. The browse handler picks
 * its branch from the selected navbar item. Connector profiles under the file or folder import
 * sources hand the setting to the connector or its action provider. The "ImportSettings" and
 * "FolderProcessing" pages open local dialogs instead. For connector settings, grid values are
 * copied into the profile's settings collections, the external browse call may change them, and
 * the grid is then refreshed from those collections. Results come back through the ref
 * current_value and cancel_change arguments or are written onto the current job.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Interfaces;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.KFI;
using GalmeVik.UI.WinForms.ViewModels;
using PriraTor.Settings.Serialisers;
using PriraTor.UI.Wpf.Presenters;
using PriraTor.UI.Wpf.Views;

namespace GalmeVik.Dialogs
{
	public partial class Job_Form : OIForm
	{
		#region Property Grid Events

		/// <summary>
		/// Called when the user presses a property's browse button; current_value and cancel_change
		/// are by ref so a browse callback or dialog can replace the shown value or veto the
		/// change.
		/// </summary>
		private void ImportSettings_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change)
		{
			try
			{
				Job job = _currentJob;
				NavbarItem nb = ImportSettings_VerticalNavbar.SelectedItem;

				if (nb.Parent?.Id == "FileImportSources")
				{
					if (nb?.DataObject is ImportConnectorProfileViewModel profile)
					{
						if (property_id.StartsWith(CONNECTION_SETTING_PREFIX)) // connection settings
						{
							// Connection settings are browsed only when ConnectionSettings equals
							// LocalConnectionSettings (compared with ==); otherwise the branch
							// does nothing and current_value is left as it was.
							if (profile.ConnectionSettings == profile.LocalConnectionSettings)
							{
								IntegrationContext popupContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
								// The key is the property id with the prefix cut off, so an id
								// made of the prefix followed by "Host" gives the key "Host".
								string setting_key = property_id.Substring(CONNECTION_SETTING_PREFIX.Length);
								// Copying the grid into the settings first lets the connector see
								// edits the user has made but not yet saved.
								IntegrationManager.ExtractSettingsFromPropertyGrid(ImportSettings_PropertyGrid, profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);
								profile.IntegrationWrapper.ConnectionSettingBrowsing(
									popupContext, UserSettings, profile.ConnectionSettings, setting_key, ref current_value,
									ref cancel_change);
								// Writes the possibly changed settings back into the grid, passing
								// the position of the browsed key within the settings collection.
								IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
									profile.ConnectionSettings, CONNECTION_SETTING_PREFIX,
									profile.ConnectionSettings.IndexOf(setting_key));
							}
						}
						else if (property_id.StartsWith(IMPORT_DOCUMENT_SETTING_PREFIX) &&
								 profile.ActionProvider != null) // import settings
						{
							// Both collections are refreshed from the grid because
							// OnSettingBrowsing receives the connection settings as well as the
							// import settings.
							IntegrationManager.ExtractSettingsFromPropertyGrid(ImportSettings_PropertyGrid,
								profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);
							IntegrationManager.ExtractSettingsFromPropertyGrid(ImportSettings_PropertyGrid,
								profile.ImportSettings, IMPORT_DOCUMENT_SETTING_PREFIX);
							IntegrationContext popupContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
							string setting_key = property_id.Substring(IMPORT_DOCUMENT_SETTING_PREFIX.Length);
							profile.ActionProvider.OnSettingBrowsing(
								popupContext, UserSettings, profile.ConnectionSettings, profile.ImportSettings, null, setting_key,
								ref current_value, ref cancel_change);
							IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
								profile.ImportSettings, IMPORT_DOCUMENT_SETTING_PREFIX,
								profile.ImportSettings.IndexOf(setting_key));
						}
					}
				}
				else if (nb.Parent?.Id == "FolderImportSources")
				{
					// Mirrors the file-source branch, but import settings here use
					// IMPORT_DOCUMENTS_SETTING_PREFIX rather than IMPORT_DOCUMENT_SETTING_PREFIX.
					if (nb?.DataObject is ImportConnectorProfileViewModel profile)
					{
						if (property_id.StartsWith(CONNECTION_SETTING_PREFIX)) // connection settings
						{
							if (profile.ConnectionSettings == profile.LocalConnectionSettings)
							{
								IntegrationContext popupContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
								string setting_key = property_id.Substring(CONNECTION_SETTING_PREFIX.Length);
								IntegrationManager.ExtractSettingsFromPropertyGrid(ImportSettings_PropertyGrid, profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);
								profile.IntegrationWrapper.ConnectionSettingBrowsing(
									popupContext, UserSettings, profile.ConnectionSettings, setting_key, ref current_value,
									ref cancel_change);
								IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
									profile.ConnectionSettings, CONNECTION_SETTING_PREFIX,
									profile.ConnectionSettings.IndexOf(setting_key));
							}
						}
						else if (property_id.StartsWith(IMPORT_DOCUMENTS_SETTING_PREFIX) &&
								 profile.ActionProvider != null) // import settings
						{
							IntegrationManager.ExtractSettingsFromPropertyGrid(ImportSettings_PropertyGrid,
								profile.ConnectionSettings, CONNECTION_SETTING_PREFIX);
							IntegrationManager.ExtractSettingsFromPropertyGrid(ImportSettings_PropertyGrid,
								profile.ImportSettings, IMPORT_DOCUMENTS_SETTING_PREFIX);
							IntegrationContext popupContext = new IntegrationContext(_context, this, ReplaceSettings(), false);
							string setting_key = property_id.Substring(IMPORT_DOCUMENTS_SETTING_PREFIX.Length);
							profile.ActionProvider.OnSettingBrowsing(
								popupContext, UserSettings, profile.ConnectionSettings, profile.ImportSettings, null, setting_key,
								ref current_value, ref cancel_change);
							IntegrationManager.UpdateSettingsInPropertyGrid(ImportSettings_PropertyGrid,
								profile.ImportSettings, IMPORT_DOCUMENTS_SETTING_PREFIX,
								profile.ImportSettings.IndexOf(setting_key));
						}
					}
				}
				else if (nb?.Id == "ImportSettings")
				{
					switch (property_id)
					{
						case "ImportFolder":
							// Placeholders are resolved so the folder dialog opens at a real path.
							// The chosen path replaces the value, and a cancelled dialog leaves it
							// unchanged.
							var input = KfiUtil.ReplacePlaceholders(current_value, ReplaceSettings());
							if (OIFileDialog.BrowseForFolder(this, "Select input directory", input, out string path))
								current_value = path;
							break;
						case "RenderProfiles":
							using (RenderProfile_Form fm = new RenderProfile_Form())
							{
								MireTo.DebugMessage($"Showing Render Profile form");
								// The form edits deep clones, so cancelling leaves the job's
								// profiles untouched; on OK the edited clone list replaces them.
								var profiles = job.InputRenderProfiles.NonNull()
									.Select(profile => profile.DeepClone()).ToList();
								if (fm.ShowDialog(_context, profiles, this) == DialogResult.OK)
								{
									job.InputRenderProfiles = profiles;
								}
							}
							break;
						case "ImportFileTypes":
							// File type lists are stored as one pipe-separated string.
							// "*.pdf||*.doc" splits to two entries because empty ones are removed,
							// and on OK it is joined back as "*.pdf|*.doc".
							var separators = new[] { "|" };
							var files_to_import = job.FilesToImport.NonNull()
								.Split(separators, StringSplitOptions.RemoveEmptyEntries);
							var files_to_delete = job.FilesToDelete.NonNull()
								.Split(separators, StringSplitOptions.RemoveEmptyEntries);
							UnsupportedFileActions unsupported = UnsupportedFileActions.HandleLikeSuppliedWhenProcessing;
							PriraTorFileType treat_unknown_files_as = job.TreatUnsupportedFilesAs;

							using (ImportFileType_Form fm = new ImportFileType_Form())
							{
								MireTo.DebugMessage($"Showing Import File Type Form");
								DialogResult result = fm.ShowDialog(_context, this, ref files_to_import, ref files_to_delete,
									ref unsupported,
									ref treat_unknown_files_as,
									false);

								MireTo.DebugMessage($"Import File Type Form Closed");

								if (result == DialogResult.OK)
								{
									// Records that settings edited through a popup have changed,
									// alongside the three job fields written below.
									_popupSettingsHaveChanged = true;
									job.FilesToImport = string.Join("|", files_to_import);
									job.FilesToDelete = string.Join("|", files_to_delete);
									job.TreatUnsupportedFilesAs = treat_unknown_files_as;
								}
							}

							break;
						case "SearchAndRedactProfiles":
							// Searches are deep cloned so the view edits copies; the job only
							// receives them when the view invokes the save callback.
							List<RedactWordSearch> redactWordSearches = job.RedactWordSearches.NonNull()
								.Select(profile => profile.DeepClone()).ToList();

							MireTo.DebugMessage($"Showing SearchAndRedactView");
							SearchAndRedactView.ShowAdminDialog(redactWordSearches, (search_profiles) =>
							{
								MireTo.DebugMessage($"Saving search and redact profiles changes to Job");
								job.RedactWordSearches = search_profiles;
							}, app_context: _context, this, RedactTriggers.Input);
							break;
					}
				}
				else if (nb?.Id == "FolderProcessing")
				{
					if (property_id == "RunCommand")
					{
						// Offers the system placeholders whose scope includes PreInput, each shown
						// as its description in brackets, so a description "Job Name" becomes
						// "(Job Name)".
						var parameters = Placeholders.System.Items
							.Where(p => p.Scope.HasFlag(PlaceholderScopes.PreInput)).Select(p => $"({p.Description})")
							.ToArray();
						using (var fm = new RunCommandEditor_Form(current_value, parameters,
							ApplicationInstance.ApplicationName))
						{
							if (fm.ShowDialog(this) == DialogResult.OK)
							{
								current_value = fm.Command;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Every failure in the handler is logged and swallowed; any ref value already set
				// before the failure stays as it is.
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Ctrl+Alt+R on the ImportFolder property of the ImportSettings page resets the input and
		/// output directories.
		/// </summary>
		private void ImportSettings_PropertyGrid_PropertyKeyDown(object sender, KeyEventArgs e, string property_id, int cursor_position)
		{
			try
			{
				if (ImportSettings_VerticalNavbar.SelectedItem?.Id == "ImportSettings")
				{
					if (property_id == "ImportFolder")
					{
						if (e.Control && e.Alt && e.KeyCode == Keys.R)
						{
							ResetInputAndOutputDirectories();
							// Marking the key handled stops the grid from also processing the
							// keystroke.
							e.Handled = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		#endregion Property Grid Events

		#region Misc Functions

		/// <summary>
		///     return true if the old profile is different to the new profile
		/// </summary>
		private static bool ImportConnectorProfileHasChanged(ImportConnectorProfile old_profile, ImportConnectorProfile new_profile)
		{
			// Checks run from cheapest to costliest and return at the first difference found.
			try
			{
				if (old_profile.Name != new_profile.Name)
				{
					return true;
				}

				if (old_profile.Enabled != new_profile.Enabled)
				{
					return true;
				}

				if (old_profile.ConnectionSettingsLocation != new_profile.ConnectionSettingsLocation)
				{
					return true;
				}

				// A count mismatch settles the answer before the full key and value comparison is
				// needed.
				if (old_profile.ConnectorSettings.Count != new_profile.ConnectorSettings.Count)
				{
					return true;
				}

				// Keys and values are compared with a current-culture string comparer, and null
				// values are allowed on either side.
				if (!old_profile.ConnectorSettings.KeysAndValuesAreEqualAllowingNull(new_profile.ConnectorSettings,
						StringComparer.CurrentCulture))
				{
					return true;
				}

				return false;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				// Any exception counts as a change, so a comparison that fails is never mistaken
				// for an unchanged profile.
				return true;
			}
		}
		#endregion


		/// <summary>
		/// Releases the designer's components container only on an explicit dispose, then lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
