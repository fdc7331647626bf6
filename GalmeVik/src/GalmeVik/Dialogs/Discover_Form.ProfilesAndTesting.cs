/*
 * Handles navigation between the dialog's tab pages, editing of the discovery profile list, and
 * test runs of those profiles against a page image. Each profile lives in a navbar item's
 * DataObject, and every profile item shares one context menu for insert, duplicate, copy and paste
 * through the context's KfiClipboard, delete and move. A test saves the current item, runs field
 * recognition on a background task, shows the page, and fills the results grid with one row per
 * match. Entering a row draws a translucent rectangle over that match and scrolls to it. Closing
 * is refused while recognition is running, and Dispose releases the imaging controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Drarivan.NotateXpressSdk;
using PriraTor.Controls;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Windows.WinForms.Controls;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition.Discovery;
using NodaTime;

namespace GalmeVik.Dialogs
{
	public partial class Discover_Form : OIForm
	{
		/// <summary>
		/// Drawing is suspended while the tab switches and settings load so the form repaints once,
		/// and ResumeDrawing sits in finally so a failing load cannot leave drawing suspended.
		/// Fixed items are matched by reference first; an item that matches none of the branches
		/// leaves the current tab in place.
		/// </summary>
		private void NavigateToItem(NavbarItem item)
		{
			this.SuspendDrawing();
			try
			{
				if (item == _commonSettingsItem)
				{
					Main_StackPanel.SelectedTab = CommonSettings_TabPage;
					LoadCommonSettings();
				}
				else if (item == _testItem)
				{
					Main_StackPanel.SelectedTab = Test_TabPage;
				}
				else if (item == _profilesCollectionItem)
				{
					Main_StackPanel.SelectedTab = ProfileCollection_TabPage;
				}
				else if (item.DataObject is DiscoveryProfile)
				{
					Main_StackPanel.SelectedTab = ProfileSettings_TabPage;
					LoadProfileSettings(item.DataObject as DiscoveryProfile);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			finally
			{
				this.ResumeDrawing();
			}
		}

		/// <summary>
		/// Whitespace-only names count as blank; for example item_index 2 gives "Profile #3".
		/// </summary>
		private void SetDefaultProfileNameIfBlank(DiscoveryProfile discovery_profile, int item_index)
		{
			if (string.IsNullOrWhiteSpace(discovery_profile.Name))
			{
				discovery_profile.Name = $"Profile #{item_index + 1}";
			}
		}

		private void ProfileName_TextBox_TextChanged(object sender, EventArgs e)
		{
			// Skipped while settings are loading, so filling the text box does not rename the
			// selected navbar item.
			if (!_isLoading)
			{
				if (IsProfileSelected())
				{
					// Keeps the navbar label in step with the name as the user types.
					Settings_VerticalNavbar.SelectedItem.Text = ProfileName_TextBox.Text;
				}
			}
		}

		private void SearchType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_isLoading)
			{
				return;
			}

			SelectSearchTypeTab();
			UpdateSearchSettingsControls();
			UpdateSkipContentControls();
		}

		/// <summary>
		/// Matches the combo's displayed text against the search type constants; text matching none
		/// of them leaves the current tab shown.
		/// </summary>
		private void SelectSearchTypeTab()
		{
			switch (SearchType_ComboBox.Text)
			{
				case NO_SEARCH_TYPE:
					stackPanel1.SelectedTab = NoSearchType_TabPage;
					break;
				case CONTENT_SIMPLE_SEARCH_TYPE:
					stackPanel1.SelectedTab = ContentSimple_TabPage;
					break;
				case CONTENT_ADVANCED_SEARCH_TYPE:
					stackPanel1.SelectedTab = ContentAdvanced_TabPage;
					break;
				case SEARCH_TERMS_SEARCH_TYPE:
					stackPanel1.SelectedTab = SearchTerms_TabPage;
					break;
				case INVOICE_ITEMS_SEARCH_TYPE:
					stackPanel1.SelectedTab = InvoiceItem_TabPage;
					break;
				case WORD_POSITION_SEARCH_TYPE:
					stackPanel1.SelectedTab = WordPosition_TabPage;
					break;
			}
		}

		/// <summary>
		/// Only the form's direct children are toggled; nested controls show as disabled through
		/// their parent.
		/// </summary>
		private void EnableControls(bool new_value)
		{
			foreach (Control control in Controls)
			{
				control.Enabled = new_value;
			}
		}

		/// <summary>
		/// Runs as async void, so every exception is caught here; the finally restores the cursor
		/// and controls even when SaveCurrentItem fails and the method returns early.
		/// </summary>
		private async void TestProfiles(string image_file_path, int page_number)
		{
			this.SetWaitCursor();
			EnableControls(false);
			try
			{
				if (!SaveCurrentItem())
				{
					return;
				}

				// Cleared before the run so a failed run does not leave OCR text from an earlier
				// page.
				_previousOcrText = null;

				ImageUtil.CloseCurrentImage(Test_ImageXView);
				NotateXpress_Control.Layers.Clear();
				TestResults_DataGridView.DataSource = null;
				Settings_VerticalNavbar.SelectedItem = _testItem;

				// The task is kept in a field so FormClosing can see that recognition is still
				// running; the await resumes on the UI thread before the image and grid are
				// touched.
				_fieldRecognitionTask = Task.Run(() => { return PerformFieldRecognition(image_file_path, page_number); });
				FieldRecognitionResult field_recognition_result = await _fieldRecognitionTask;

				Test_ImageXView.Image = Drarivan.ImagXpressSdk.ImageX.FromFile(ImagXpress_Control, image_file_path, page_number);
				// If DiscoveryPageResults is null or has no entry for this page, the grid stays
				// empty and no OCR text is stored.
				DiscoveryPageResult discovery_page_result = field_recognition_result.DiscoveryPageResults?
					.FirstOrDefault(x => x.RecognitionPage.PageNumber == page_number);
				if (discovery_page_result != null)
				{
					// Keyed by profile name; when two profiles on one page share a name, only the
					// first one's OCR lines are kept.
					_previousOcrText = discovery_page_result
						.ProfileResults
						.GroupBy(i => i.Profile.Name)
						.ToDictionary(
							g => g.Key,
							g => g.First().OcrLines);

					// Flattens matches from every profile into one list; for example profiles with
					// 3 and 1 matches give 4 rows, and only the row equal to that profile's
					// PrimaryMatch is flagged primary.
					var objects = new List<DiscoverResult>();
					foreach (DiscoveryProfileResult result in discovery_page_result.ProfileResults)
					{
						foreach (GalmeVik.Recognition.Discovery.DiscoverResult discover_result in result.Matches)
						{
							objects.Add(
								new DiscoverResult()
								{
									ProfileName = result.Profile.Name,
									IsPrimaryMatch = (discover_result == result.PrimaryMatch),
									Text = discover_result.Text,
									Area = discover_result.Area,
									Confidence = discover_result.MinimumCharacterConfidence
								});
						}
					}

					TestResults_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
					TestResults_DataGridView.DataSource = objects;
					// The first row is selected whenever the run produced any matches.
					if (TestResults_DataGridView.Rows.Count > 0)
					{
						TestResults_DataGridView.Rows[0].Selected = true;
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			finally
			{
				this.SetDefaultCursor();
				EnableControls(true);
			}
		}


		/// <summary>
		/// Called on a worker thread; each call builds its own DocumentKfi and image processor, and
		/// the processor is disposed when the call returns.
		/// </summary>
		private FieldRecognitionResult PerformFieldRecognition(string image_file_path, int page_number)
		{
			DocumentKfi document_kfi = new DocumentKfi(_kfi, _context);
			using (var image_processor = new ImageProcessor_Class(ImagXpress_Control))
			{
				MireTo.DebugMessage("Executing PerformRecognitionOnField", MessageSeverity.InfoDetail);
				return KfiUtil.PerformRecognitionOnFieldForTesting(
					image_processor, document_kfi, _replaceSettings, _context, _kfi, _currentField, image_file_path, false, page_number, true, false);
			}
		}

		private void TestResults_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// A bound item that is not a DiscoverResult becomes null, which
			// HighlightDiscoverResult ignores.
			HighlightDiscoverResult(TestResults_DataGridView.Rows[e.RowIndex].DataBoundItem as DiscoverResult);
		}

		private void HighlightDiscoverResult(DiscoverResult discover_result)
		{
			// Matches with no area have nothing to draw or scroll to.
			if (discover_result == null || discover_result.Area.IsEmpty)
			{
				return;
			}

			try
			{
				// Clearing the layers first keeps only one highlight on the image at a time.
				NotateXpress_Control.Layers.Clear();
				// Annotations are tied to the test viewer's window so the rectangle is drawn over
				// the displayed image.
				NotateXpress_Control.ClientWindow = Test_ImageXView.Handle;

				Layer layer = new Layer();
				layer.Toolbar.Visible = false;
				layer.Visible = true;
				NotateXpress_Control.Layers.Add(layer);

				RectangleTool rect = new Drarivan.NotateXpressSdk.RectangleTool();
				rect.BackStyle = Drarivan.NotateXpressSdk.BackStyle.Translucent;
				rect.FillColor = Color.GreenYellow;
				rect.PenWidth = 0;
				rect.BoundingRectangle = discover_result.Area;
				rect.Moveable = false;
				rect.Selected = false;
				rect.ShowHandles = false;
				rect.Sizeable = false;

				layer.Elements.Add(rect);

				// The area is in image pixels and is scaled by ZoomFactor to viewer pixels;
				// subtracting half the client height puts the match near the vertical middle. For
				// example Area.Y 1000, zoom 0.5 and height 600 give 500 - 300 = 200.
				Point point = new Point();
				point.X = (int)(discover_result.Area.X * Test_ImageXView.ZoomFactor);
				point.Y = (int)(discover_result.Area.Y * Test_ImageXView.ZoomFactor) - (Test_ImageXView.ClientSize.Height / 2);
				Test_ImageXView.ScrollPosition = point;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void TestViewerPage_ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Testing the viewer page needs a loaded document to supply the file path and page
			// number.
			if (!_context.Viewer.DocumentIsLoaded)
			{
				MireTo.LogWarningAndShowUser("There is no document loaded in the viewer", "", MessageSeverity.WarnNormal);
				return;
			}

			// The test only starts when SaveChanges reports success.
			if (SaveChanges())
			{
				TestProfiles(_context.Viewer.SourceFilePath, _context.Viewer.PageNumber);
			}
		}

		private void TestTemplatePage_ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string template_path = _kfi.GetTemplatePath(_context).NonNull();
			if (!System.IO.File.Exists(template_path))
			{
				MireTo.LogWarningAndShowUser("Missing template file. Please re-choose your template first", "", MessageSeverity.WarnNormal);
				return;
			}

			if (SaveChanges())
			{
				// The template is tested at the page the current field's zone is on.
				TestProfiles(template_path, _currentField.ZonePageNumber);
			}
		}

		/// <summary>
		/// With a selection, every action is enabled except that paste needs a profile on the
		/// clipboard and moves need room; for example with 3 profiles, the item at index 2 cannot
		/// move down. Without a selection only insert stays enabled.
		/// </summary>
		private void DiscoveryProfile_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			try
			{
				var selected_item = Settings_VerticalNavbar.SelectedItem;
				if (selected_item != null)
				{
					InsertNewProfile_ToolStripMenuItem.Enabled = true;
					DuplicateProfile_ToolStripMenuItem.Enabled = true;
					CopyProfile_ToolStripMenuItem.Enabled = true;
					PasteProfile_ToolstripMenuItem.Enabled = _context.KfiClipboard.DiscoveryProfiles.Any();
					DeleteProfile_ToolStripMenuItem.Enabled = true;

					MoveProfileUp_ToolStripMenuItem.Enabled = (selected_item.Index > 0);
					MoveProfileDown_ToolStripMenuItem.Enabled = (selected_item.Index < _profilesCollectionItem.Items.Count - 1);

					return;
				}

				DiscoveryProfile_ContextMenuStrip.Items.OfType<ToolStripItem>().ToList().ForEach(item => { item.Enabled = false; });
				InsertNewProfile_ToolStripMenuItem.Enabled = true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void InsertNewProfile_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Settings_VerticalNavbar.SelectedItem == null)
				return;

			try
			{
				// The new profile takes the selected item's index, so it lands before the
				// selection and its default name follows that position.
				int item_index = Settings_VerticalNavbar.SelectedItem.Index;

				var discoveryProfile = DiscoveryProfile.Default();
				SetDefaultProfileNameIfBlank(discoveryProfile, item_index);

				var profileNavbarItem = _profilesCollectionItem.Items.AddCheckBoxItem("", discoveryProfile.Name, true, discoveryProfile, item_index);
				PrepareDiscoveryProfileItem(profileNavbarItem);
				Settings_VerticalNavbar.SelectedItem = profileNavbarItem;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void DuplicateProfile_ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				var item = Settings_VerticalNavbar.SelectedItem;
				if (item != null)
				{
					var discovery_profile = item.DataObject as DiscoveryProfile;
					if (discovery_profile != null)
					{
						// Index + 1 places the duplicate directly after the original.
						CopyDiscoveryProfileItem(discovery_profile, item.Index + 1);
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void CopyProfile_ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				var item = Settings_VerticalNavbar.SelectedItem;
				if (item != null)
				{
					var discovery_profile = item.DataObject as DiscoveryProfile;
					if (discovery_profile != null)
					{
						// The clipboard is cleared first so it holds just this profile; paste
						// deep-clones it, so later pastes stay independent.
						_context.KfiClipboard.Clear();
						_context.KfiClipboard.DiscoveryProfiles.Add(discovery_profile);
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void PasteProfile_ToolstripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				var item = Settings_VerticalNavbar.SelectedItem;
				if (item != null && _context.KfiClipboard.DiscoveryProfiles.Any())
				{
					// Pasting inserts at the selected index, ahead of the selected item.
					CopyDiscoveryProfileItem(_context.KfiClipboard.DiscoveryProfiles.First(), item.Index);
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void DeleteProfile_ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				Settings_VerticalNavbar.SelectedItem?.Remove();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		private void MoveProfileUp_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MoveSelectedDiscoveryProfile(-1);
		}

		private void MoveProfileDown_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MoveSelectedDiscoveryProfile(+1);
		}


		/// <summary>
		/// The deep clone keeps edits to the copy away from the source profile. The suffix is
		/// appended each time, so copying "Scan" gives "Scan (2)" and copying that gives "Scan (2)
		/// (2)".
		/// </summary>
		private void CopyDiscoveryProfileItem(DiscoveryProfile discovery_profile, int insert_at)
		{
			try
			{
				var new_discovery_profile = discovery_profile.DeepClone();
				new_discovery_profile.Name += " (2)";
				var profileNavbarItem = _profilesCollectionItem.Items.AddCheckBoxItem("", new_discovery_profile.Name, true, new_discovery_profile, insert_at);
				PrepareDiscoveryProfileItem(profileNavbarItem);
				Settings_VerticalNavbar.SelectedItem = profileNavbarItem;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Step is -1 or +1; for example index 0 with step -1 gives -1, which fails the bounds
		/// check, so nothing moves.
		/// </summary>
		private void MoveSelectedDiscoveryProfile(int step)
		{
			try
			{
				var item = Settings_VerticalNavbar.SelectedItem;
				if (item != null)
				{
					int new_position = item.Index + step;
					if (new_position >= 0 && new_position < _profilesCollectionItem.Items.Count)
					{
						// The flag stays raised across the remove and re-insert and is cleared in
						// finally even if either throws.
						_movingItem = true;
						try
						{
							_profilesCollectionItem.Items.Remove(item);
							_profilesCollectionItem.Items.Insert(new_position, item);
							Settings_VerticalNavbar.SelectedItem = item;
						}
						finally
						{
							_movingItem = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Every profile item shares the one context menu, whose Opening handler adapts it to the
		/// selection.
		/// </summary>
		private void PrepareDiscoveryProfileItem(NavbarItem profile_item)
		{
			profile_item.ContextMenuStrip = DiscoveryProfile_ContextMenuStrip;
		}


		private void Discover_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// TestProfiles still updates the viewer and grid after its await, so the form is kept
			// open until the task completes.
			if (_fieldRecognitionTask != null && !_fieldRecognitionTask.IsCompleted)
			{
				MireTo.DebugMessage("Cannot close form, field recognition task is running", MessageSeverity.WarnNormal);
				e.Cancel = true;
			}
		}

		private void ValidationType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateValidateWordControls();
			var item = ValidationType_ComboBox.SelectedItem as ValidationTypeItem;
			// Items that are not ValidationTypeItem, or a null selection, leave an empty tooltip.
			Main_ToolTip.SetToolTip(ValidationType_ComboBox, item?.Tooltip ?? "");
		}

		protected override void Dispose(bool disposing)
		{
			// The test image is closed before the annotation and imaging controls are disposed,
			// followed by the designer components.
			if (disposing && (components != null))
			{
				MireTo.DebugMessage("Disposing Drarivan Controls and Images", MessageSeverity.InfoDetail);
				ImageUtil.CloseCurrentImage(Test_ImageXView);
				NotateXpress_Control.Dispose();
				ImagXpress_Control.Dispose();
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
