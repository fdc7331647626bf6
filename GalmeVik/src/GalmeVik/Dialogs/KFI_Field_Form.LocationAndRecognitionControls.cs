/*
 * Keeps the controls of a field-definition dialog consistent with one another: zone location,
 * recognition type and engine, line and comb removal, OMR, barcode source, data type and a zone
 * image view. Event handlers mostly skip work while _isLoading is set, then call shared Update,
 * EnableDisable or Configure methods that read checkbox and combo states and set Enabled, Visible
 * or Checked on dependent controls. Several groups of checkboxes become mutually exclusive by
 * clearing the others when one is checked. Choosing a data type writes IsNumeric, IsDate and
 * IsGrid on CurrentField and, for grids, swaps whole tab pages and reloads recognition settings.
 * Mouse handlers on the zone image view draw a rubberband that either zooms to the area or, in
 * ruler mode, reports its size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.Imaging;
using GalmeVik.Recognition;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts;
using PriraTor.Models;
using PriraTor.IntegrationServices;
using PriraTor.IntegrationServices.Contracts;
using Serilog;
using RecognitionTypes = PriraTor.Models.RecognitionTypes;

namespace GalmeVik.Dialogs
{
	#region KFI_Field_Form class

	public partial class KFI_Field_Form : OIForm
	{
		/// <summary>
		/// Refreshes the zone location controls first and then the advanced recognition options.
		/// Unlike the fixed-coordinates handler, it does not check _isLoading.
		/// </summary>
		private void DynamicLocation_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			SetZoneLocation();
			EnableDisableAdvancedRecognitionOptions();
		}

		private void SetZoneLocation()
		{
			// With fixed coordinates the coordinate group is editable, and a Bottom value of "0"
			// is the only test for whether a zone has been drawn.
			if( FixedCoordinates_RadioButton.Checked )
			{
				FixedLocation_GroupBox.Enabled = true;

				// With no zone drawn there is nothing to position, so the override options are
				// disabled and also unchecked, so no stale override survives.
				if( Bottom_TextBox.Text == "0" )   // no zone defined check
				{
					OverrideZonePosition_Label.Enabled             = false;
					PositionRelativeToCorner_CheckBox.Enabled      = false;
					PositionRelativeToCorner_CheckBox.Checked      = false;
					PositionRelativeToZone_CheckBox.Enabled        = false;
					PositionRelativeToZone_CheckBox.Checked        = false;
					PositionRelativeToZone_ComboBox.Enabled        = false;
				}
				else
				{
					OverrideZonePosition_Label.Enabled             = true;
					PositionRelativeToCorner_CheckBox.Enabled      = true;
					PositionRelativeToZone_CheckBox.Enabled        = true;
					// The zone combo can only be used while its checkbox is ticked, even when the
					// other override options are enabled.
					PositionRelativeToZone_ComboBox.Enabled        = PositionRelativeToZone_CheckBox.Checked;
				}
			}
			else
			{
				// Dynamic location throws away any drawn zone. Page becomes "1" and every
				// coordinate becomes "0", so a later switch back to fixed coordinates takes the
				// "no zone defined" branch above until a new zone is drawn.
				FixedLocation_GroupBox.Enabled = false;

				Page_TextBox.Text     = "1";
				Left_TextBox.Text     = "0";
				Top_TextBox.Text      = "0";
				Right_TextBox.Text    = "0";
				Bottom_TextBox.Text   = "0";

				OverrideZonePosition_Label.Enabled             = false;
				PositionRelativeToCorner_CheckBox.Enabled      = false;
				PositionRelativeToCorner_CheckBox.Checked      = false;
				PositionRelativeToZone_CheckBox.Enabled        = false;
				PositionRelativeToZone_CheckBox.Checked        = false;
				PositionRelativeToZone_ComboBox.Enabled        = false;

				// The template label belongs to a fixed zone, so it is blanked along with the
				// coordinates.
				TemplateName_Label.Text = "";
			}
		}

		private void FixedCoordinates_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Skipped during loading because the dynamic branch of SetZoneLocation would overwrite
			// the stored coordinates with page 1 and zeros.
			if( !_isLoading )
				SetZoneLocation();
		}

		private void EnableCharAndLineRemovalControls()
		{
			// Compares the display text of the selected item, so a null SelectedItem throws here.
			// "(None)" is the only text meaning no recognition.
			bool usingRecognition    = RecognitionType_ComboBox.SelectedItem.ToString() != "(None)";
			bool usingICR            = RecognitionType_ComboBox.SelectedItem.ToString() == ICR_TAB_NAME;
			bool usingOCR            = RecognitionType_ComboBox.SelectedItem.ToString() == OCR_TAB_NAME;
			
			// Character height limits apply only to ICR and OCR. Box-line and comb removal are
			// offered for any recognition type other than "(None)", OMR included.
			MinCharacterHeight_Label.Enabled  = usingICR || usingOCR;
            MinCharacterHeight_TextBox.Enabled= usingICR || usingOCR;
            MaxCharacterHeight_Label.Enabled  = usingICR || usingOCR;
            MaxCharacterHeight_TextBox.Enabled= usingICR || usingOCR;
            PerformBoxLineRemoval_CheckBox.Enabled  = usingRecognition;
            PerformCombRemoval_CheckBox.Enabled     = usingRecognition;
			
			// The sub-options follow only the Checked state of their own checkboxes, so a checkbox
			// that is checked but disabled still leaves its options visible.
			UpdateLineRemovalControls();
			UpdateCombRemovalControls();
		}

		private void ExecuteSQLStatement_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The ODBC output button and the first-page-only option both follow the SQL checkbox.
			OutputODBC_Button.Enabled                       = ExecuteSQLStatement_CheckBox.Checked;
			ExecuteForFirstPageOnly_CheckBox.Enabled        = ExecuteSQLStatement_CheckBox.Checked;
		}

		private void PerformBoxLineRemoval_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// During loading the line-removal controls are set by the loading code, so the handler
			// does not react to each value being restored.
			if ( !_isLoading )
				UpdateLineRemovalControls();
		}

		private void UpdateLineRemovalControls()
		{
			// Each line-removal option is both disabled and hidden when removal is off, so the
			// flow panel collapses the unused space.
			bool usingLineRemoval = PerformBoxLineRemoval_CheckBox.Checked;

			RemoveHLinesMinLength_Label.Enabled                 = usingLineRemoval;
			RemoveHLinesMinLength_TextBox.Enabled               = usingLineRemoval;
			RemoveVLinesMinLength_Label.Enabled                 = usingLineRemoval;
			RemoveVLinesMinLength_TextBox.Enabled               = usingLineRemoval;
			RemoveLinesMaxThickness_Label.Enabled               = usingLineRemoval;
			RemoveLinesMaxThickness_TextBox.Enabled             = usingLineRemoval;
            LineMaxGap_Label.Enabled                            = usingLineRemoval;
            RemoveLinesMaxGap_TextBox.Enabled                   = usingLineRemoval;
			RemoveLinesCharacterRepairSize_Label.Enabled        = usingLineRemoval;	
			RemoveLinesCharacterRepairSize_TextBox.Enabled      = usingLineRemoval;	
			RemoveLinesMinimumAspectRatio_Label.Enabled         = usingLineRemoval;	
			RemoveLinesMinimumAspectRatio_TextBox.Enabled       = usingLineRemoval;

			// Layout is suspended while six label and textbox pairs change visibility, so the flow
			// panel reflows once on ResumeLayout instead of once per control.
			LineRemovalOptions_FlowLayoutPanel.SuspendLayout();

			RemoveHLinesMinLength_Label.Visible					= usingLineRemoval;
			RemoveHLinesMinLength_TextBox.Visible				= usingLineRemoval;
			RemoveVLinesMinLength_Label.Visible					= usingLineRemoval;
			RemoveVLinesMinLength_TextBox.Visible				= usingLineRemoval;
			RemoveLinesMaxThickness_Label.Visible				= usingLineRemoval;
			RemoveLinesMaxThickness_TextBox.Visible				= usingLineRemoval;
            LineMaxGap_Label.Visible                            = usingLineRemoval;
			RemoveLinesMaxGap_TextBox.Visible					= usingLineRemoval;
			RemoveLinesCharacterRepairSize_Label.Visible		= usingLineRemoval;
			RemoveLinesCharacterRepairSize_TextBox.Visible		= usingLineRemoval;
			RemoveLinesMinimumAspectRatio_Label.Visible			= usingLineRemoval;
			RemoveLinesMinimumAspectRatio_TextBox.Visible		= usingLineRemoval;
			LineRemovalOptions_FlowLayoutPanel.ResumeLayout();
		}

		private void PerformCombRemoval_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Skipped during loading for the same reason as the line-removal handler.
			if ( !_isLoading )
				UpdateCombRemovalControls();
		}

		private void UpdateCombRemovalControls()
		{
			// Spacing, thickness and height are enabled and shown only while comb removal is
			// checked, and are batched inside Suspend/ResumeLayout like the line-removal options.
			bool usingCombRemoval = PerformCombRemoval_CheckBox.Checked;

			Spacing_Label.Enabled                                   = usingCombRemoval;
			Spacing_TextBox.Enabled                                 = usingCombRemoval;
			Thickness_Label.Enabled                                 = usingCombRemoval;	
			Thickness_TextBox.Enabled                               = usingCombRemoval;
			Height_Label.Enabled                                    = usingCombRemoval;	
			Height_TextBox.Enabled                                  = usingCombRemoval;

			CombRemovalOptions_FlowLayoutPanel.SuspendLayout();

			Spacing_Label.Visible									= usingCombRemoval;
			Spacing_TextBox.Visible									= usingCombRemoval;
			Thickness_Label.Visible									= usingCombRemoval;
			Thickness_TextBox.Visible								= usingCombRemoval;
			Height_Label.Visible                          			= usingCombRemoval;	
			Height_TextBox.Visible                                  = usingCombRemoval;

			CombRemovalOptions_FlowLayoutPanel.ResumeLayout();
		}

		/// <summary>
		/// Assuming RecognitionType_ComboBox has been set appropriately.
		/// </summary>
		/// <returns></returns>
		private bool UsingRecognition()
		{
			// True for any selection other than "(None)". Throws if nothing is selected.
			return RecognitionType_ComboBox.SelectedItem.ToString() != "(None)";
		}

		private void SelectRecognitionMode(RecognitionMode_Enum recognition_mode)
		{
			// Only records the mode. No controls are updated here.
			_recognitionMode = recognition_mode;
		}

		private void EnableDisableICROCRControls()
		{
			// The engine is resolved from the engine combo's text through RecognitionUtil, and
			// only Omnipage unlocks OCR and ICR/OCR.
			Boolean using_Omnipage = (RecognitionUtil.IcrEngineFromName(RecognitionEngine_ComboBox.Text) == IcrEngines.Omnipage);

			Using_Label.Enabled = true;
			RecognitionEngine_ComboBox.Enabled = true;
			
				// handle enabling and disabling of license controlled options
				
				bool icrAllowed    = _context.License.LicensedForIcrKfi || _context.License.LicensedForKfi;
				// ICR needs only a licence, while OCR and ICR/OCR need both a licence and the
				// Omnipage engine. For example, with only the ICR licence and a non-Omnipage
				// engine, only the ICR radio stays enabled.
				bool ocrAllowed    = (_context.License.LicensedForOcrKfi || _context.License.LicensedForKfi) && using_Omnipage;
				bool icrOCRAllowed = (_context.License.LicensedForIcrKfi || _context.License.LicensedForKfi) && using_Omnipage;

				ICR_RadioButton.Enabled    = icrAllowed;
				OCR_RadioButton.Enabled    = ocrAllowed;
				ICROCR_RadioButton.Enabled = icrOCRAllowed;

				// A choice that is no longer allowed is unchecked so a disabled radio cannot
				// remain the selected mode.
				if( !icrAllowed    ) ICR_RadioButton.Checked      = false;
				if( !ocrAllowed    ) OCR_RadioButton.Checked      = false;
				if( !icrOCRAllowed ) ICROCR_RadioButton.Checked   = false;
			
			// Runs after the radio states are final so the dependent options see the corrected
			// selection.
			EnableDisableICROCROptions();
		}

		private void EnableOMRControls()
        {
            // OMR settings are editable only when the type is OMR, the OMR licence is present, and
            // either template-level defaults are off or _currentFieldIndex is -1.
            Boolean using_OMR = RecognitionType_ComboBox.SelectedItem.ToString() == OMR_TAB_NAME
                && (!UseTemplateLevelDefaults_CheckBox.Checked || _currentFieldIndex == -1)
                && _context.License.LicensedForOmr;

			OMR_GroupBox.Enabled = using_OMR;
			HitFillMinimum_Label.Enabled = using_OMR;
			HitFillMinimum_TextBox.Enabled = using_OMR;
			HitFillMaximum_Label.Enabled = using_OMR;
			HitFillMaximum_TextBox.Enabled = using_OMR;
			HitFillQuestionable_Label.Enabled = using_OMR;
			HitFillQuestionable_TextBox.Enabled = using_OMR;
			Border_Label.Enabled = using_OMR;
			Border_TextBox.Enabled = using_OMR;
			HitValue_Label.Enabled = using_OMR;
			HitValue_TextBox.Enabled = using_OMR;
			MissValue_Label.Enabled = using_OMR;
			MissValue_TextBox.Enabled = using_OMR;
			NAValue_Label.Enabled = using_OMR;
			NAValue_TextBox.Enabled = using_OMR;

			// The defaults checkbox depends only on the OMR type, not on the licence or its own
			// state, so it stays usable to switch the defaults off again.
			UseTemplateLevelDefaults_CheckBox.Enabled = RecognitionType_ComboBox.SelectedItem.ToString() == OMR_TAB_NAME;
		}

		private void UseTemplateLevelDefaults_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The editable state of the OMR settings depends on this checkbox, so they are
			// recomputed on every change.
			EnableOMRControls();
		}

		private void DisplayList_ComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in the list combo moves focus to the add button instead of doing
			// anything else.
			if( e.KeyCode == Keys.Return )
				DisplayAdd_Button.Focus();
		}

		private void AsMarkupValue_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			MarkupSettings_Button.Enabled = AsMarkupValue_CheckBox.Checked;
		}

		private void UseSubfolderName_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Make this check only for for user managed field as list items populated via queries are
			// performed on the export database using file.subfolder.name to respect the association between the field
			// type and the folder during the storing phase of export.

			if( UseSubfolderName_CheckBox.Checked
				&& DisplayPopulateUsingODBC_CheckBox.Checked
				&& CurrentField.RebuildOdbcLookupList == OdbcLookupTypes.UseSubfolderNameAsFieldType )
			{
				// The user is told before the ODBC population option is unchecked, and the two
				// options are only in conflict when the field's lookup type is
				// UseSubfolderNameAsFieldType.
				MireTo.LogWarningAndShowUser( "Disabling 'Populate List Using ODBC' option", String.Empty, MessageSeverity.InfoNormal );
				DisplayPopulateUsingODBC_CheckBox.Checked = false;
			}
		}

		private void ReusePreviousValue_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The increment amount and source field only matter when the previous value is reused.
			IncrementItBy_Label.Enabled = ReusePreviousValue_CheckBox.Checked;
			IncrementItBy_TextBox.Enabled = ReusePreviousValue_CheckBox.Checked;
			IncrementFromField_ComboBox.Enabled = ReusePreviousValue_CheckBox.Checked;
		}

		private void Doc1Barcode1_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Only a checkbox becoming checked selects it. The unchecks made by SelectBarcodeToUse
			// re-enter these handlers, find Checked false and do nothing, so there is no
			// recursion.
			if( Barcode1Value1_CheckBox.Checked )
			{
				SelectBarcodeToUse(BarcodeTypeSelected.Document1_Barcode1);
			}
		}

		private void SelectBarcodeToUse(BarcodeTypeSelected barcode_type)
		{
			// Makes the six barcode checkboxes act as one radio group. For Batch1_Barcode2, the
			// other five become unchecked. The chosen box is already checked, so setting it true
			// raises no second event.
			Barcode1Value1_CheckBox.Checked = barcode_type == BarcodeTypeSelected.Document1_Barcode1;
			Barcode1Value2_CheckBox.Checked = barcode_type == BarcodeTypeSelected.Document1_Barcode2;
			Barcode2Value1_CheckBox.Checked = barcode_type == BarcodeTypeSelected.Document2_Barcode1;
			Barcode2Value2_CheckBox.Checked = barcode_type == BarcodeTypeSelected.Document2_Barcode2;
			Batch1Barcode1_CheckBox.Checked = barcode_type == BarcodeTypeSelected.Batch1_Barcode1;
			Batch1Barcode2_CheckBox.Checked = barcode_type == BarcodeTypeSelected.Batch1_Barcode2;
		}

		private void Doc1Barcode2_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if( Barcode1Value2_CheckBox.Checked )
			{
				SelectBarcodeToUse( BarcodeTypeSelected.Document1_Barcode2 );
			}
		}

		private void Doc2Barcode1_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if( Barcode2Value1_CheckBox.Checked )
			{
				SelectBarcodeToUse(BarcodeTypeSelected.Document2_Barcode1);
			}
		}

		private void Doc2Barcode2_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if( Barcode2Value2_CheckBox.Checked )
			{
				SelectBarcodeToUse(BarcodeTypeSelected.Document2_Barcode2);
			}
		}

		private void Batch1Barcode1_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(Batch1Barcode1_CheckBox.Checked)
			{
				SelectBarcodeToUse(BarcodeTypeSelected.Batch1_Barcode1);
			}
		}

		private void Batch1Barcode2_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if( Batch1Barcode2_CheckBox.Checked )
			{
				SelectBarcodeToUse(BarcodeTypeSelected.Batch1_Barcode2);
			}
		}


		private void IncrementAfterDoc_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Incrementing after a document and after a batch exclude each other, though both may
			// be left unchecked.
			if( IncrementAfterDoc_CheckBox.Checked )
			{
				IncrementAfterBatch_CheckBox.Checked = false;
			}
		}

		private void IncrementAfterBatch_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if( IncrementAfterBatch_CheckBox.Checked )
			{
				IncrementAfterDoc_CheckBox.Checked = false;
			}
		}

		private void FilterAll_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Checking "All" clears every specific character filter, Custom included.
			if( FilterAll_CheckBox.Checked )
			{
				FilterAlphaLower_CheckBox.Checked = false;
				FilterAlphaUpper_CheckBox.Checked = false;
				FilterArithmetic_CheckBox.Checked = false;
				FilterCurrency_CheckBox.Checked = false;
				FilterDigits_CheckBox.Checked = false;
				FilterPunctuation_CheckBox.Checked = false;
				FilterCustom_CheckBox.Checked = false;
			}
		}

		private void AutoMoveToNextField_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Moving to the next field and submitting the document automatically exclude each
			// other, and both may be off.
			if( AutoMoveToNextField_CheckBox.Checked )
			{
				AutoSubmitDocument_CheckBox.Checked = false;
			}
		}

		private void AutoSubmitDocument_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if( AutoSubmitDocument_CheckBox.Checked )
			{
				AutoMoveToNextField_CheckBox.Checked = false;
			}
		}

		private void ActivateAddZonePen_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Prevents the prompt from appearing while stored settings are being loaded.
			if ( _isLoading )
				return;

			// The offer appears only when the pen is being turned on for a field that has neither
			// dynamic location nor any recognition type.
			if ( ActivateAddZonePen_CheckBox.Checked && !DynamicLocation_RadioButton.Checked && !CurrentFieldUsesRecognition() ) 
			{
				if ( MessageBox.Show( "Would you like to enable the OCR Engine and Dynamic Positioning as well?", "Enable OCR?", MessageBoxButtons.YesNo ) == DialogResult.Yes )
				{
					DynamicLocation_RadioButton.Checked 					= true;
					RecognitionType_ComboBox.SelectedItem					= OCR_TAB_NAME;
					AllowMultipleGalvelorSelections_CheckBox.Checked			= true;
					// An existing delimiter is kept, and only an empty one is set to a single
					// space.
					if ( GalvelorSelectionDelimiter_TextBox.Text.Length == 0 )
						GalvelorSelectionDelimiter_TextBox.Text				= " ";
				}
			}
			
			// Runs whether or not the prompt was shown or accepted, so the advanced options always
			// reflect the pen's new state.
			EnableDisableAdvancedRecognitionOptions();
		}


		/// <summary>
		/// Assuming RecognitionType_ComboBox has been set appropriately.
		/// </summary>
		/// <returns></returns>
		private bool CurrentFieldUsesRecognition()
		{
			// True for any selection other than "(None)". Throws if nothing is selected.
			return RecognitionType_ComboBox.SelectedItem.ToString() != "(None)";
		}


		#region Zone Controls
		private void ShowRuler()
		{
			// Switches the view into ruler mode. From then on, a completed rubberband reports its
			// width and height instead of zooming. Nothing here clears _usingRuler.
			ZoneBeforeEnhancementOriginal_ImageXView.Cursor = Cursors.Cross;
			_usingRuler = true;
		}

		/// <summary>
		/// Used to start the creation of a zone.
		/// </summary>
		private void ZoneBeforeEnhancementOriginal_ImageXView_MouseDown(object sender, MouseEventArgs e)
		{
			// Clicks on an empty view are ignored entirely, so no rubberband starts.
			if( ZoneBeforeEnhancementOriginal_ImageXView.Image == null )
				return;

			// Any button clears the previous rubberband, but only the left button starts a new
			// one.
			ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Clear();

			switch( e.Button )
			{
				case MouseButtons.Left:

					// _rubberBandActive gates both MouseMove and MouseUp, so drags that did not
					// start with a left click on an image are ignored.
					_rubberBandActive = true;
					ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Enabled = true;
					ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Start(new Point(e.X, e.Y), false );
					break;
			}
		}

		/// <summary>
		/// Used to finish a zone.
		/// </summary>
		private void ZoneBeforeEnhancementOriginal_ImageXView_MouseUp(object sender, MouseEventArgs e)
		{
			// Finishes on any button release once a drag is active, and the flag is reset first so
			// a second release does nothing.
			if( _rubberBandActive )
			{
				_rubberBandActive = false;

				// A click without dragging gives zero width or height and neither zooms nor
				// measures. The rubberband is still cleared below.
				if( ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Height > 0 )
				{
					if( ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Width > 0 )
					{
						// The label is blanked first. In ruler mode it is immediately refilled
						// with the final size.
						Dimensions_Label.Text = "";
						Dimensions_Label.ForeColor = Color.Transparent;

						if( _usingRuler  == false )
						{
							// The form shows a wait cursor only for the duration of the zoom.
							Cursor = Cursors.WaitCursor;
							ZoomToRubberbandArea();
							Cursor = Cursors.Default;
						}
						else
						{
							Dimensions_Label.ForeColor = Color.DarkOrange;
							Dimensions_Label.Text = string.Format(RULER_TEXT, 
								ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Width,
								ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Height );
						}
					}
				}
				
				ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Clear();
			}
		}

		private void ZoneBeforeEnhancementOriginal_ImageXView_MouseMove(object sender, MouseEventArgs e)
		{

			// Only updates while the left button is held during an active drag. In ruler mode the
			// size label tracks the drag live.
			if( e.Button == MouseButtons.Left && _rubberBandActive )
			{
				ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Update(new Point(e.X, e.Y));
				// If user is using ruler, then simply display the dimensions
				if( _usingRuler == true )
				{
					Dimensions_Label.ForeColor = Color.DarkOrange;
					Dimensions_Label.Text = string.Format(RULER_TEXT, 
						ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Width,
						ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Height );
						
				}
			}
		}

		/// <summary>
		/// Zoom in on the selected rubberband area.
		/// </summary>
		private void ZoomToRubberbandArea()
		{
			// Turn off the auto resizing as the zoom factor needs to be set by the user.
			ZoneBeforeEnhancementOriginal_ImageXView.AutoResize = AutoResizeType.None;

			// Possible zoom factors
			double x_zoom = (double) ZoneBeforeEnhancementOriginal_ImageXView.Image.ImageXData.Width / (double) ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Width;
			// For an image 2000 by 3000 and a rubberband 500 by 600, x_zoom is 4 and y_zoom is 5.
			// The smaller value, 4, is used so the whole selection fits, and a left edge of 100
			// then scrolls to 400.
			double y_zoom = (double) ZoneBeforeEnhancementOriginal_ImageXView.Image.ImageXData.Height / (double) ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Height;

			// Set the fit zoom to be the smallest one, so that the entire 
			// rubberband dimensions are visible.

			ZoneBeforeEnhancementOriginal_ImageXView.ZoomFactor = x_zoom > y_zoom ? y_zoom : x_zoom;

			// move to the proper scroll position
			ZoneBeforeEnhancementOriginal_ImageXView.ScrollPosition = new Point( 
				(int) (ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Left * ZoneBeforeEnhancementOriginal_ImageXView.ZoomFactor),
				(int) (ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Dimensions.Top * ZoneBeforeEnhancementOriginal_ImageXView.ZoomFactor) );

			// Clearing here, and again in MouseUp, removes the rubberband once the view has
			// zoomed.
			ZoneBeforeEnhancementOriginal_ImageXView.Rubberband.Clear();
		}
		#endregion


		#region Data Type Controls
		private void DataNumeric_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Acting only on the radio that becomes checked avoids a second pass for the radio
			// being unchecked.
			if( DataNumeric_RadioButton.Checked )
				ChangeFieldType();
		}

		private void DataAlphaNumeric_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if( DataAlphaNumeric_RadioButton.Checked )
				ChangeFieldType();
		}

		private void DataDate_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if( DataDate_RadioButton.Checked )
				ChangeFieldType();
		}

		private void ChangeFieldType()
		{
			// While loading, the type is applied by the loading code, so radio changes do not
			// rewrite CurrentField.
			if( !_isLoading )
				SelectFieldDataType(CurrentFieldDataType());
		}

		/// <summary>
		/// evaluates the radio buttons to determine what type of
		/// data has been defined for this field.
		/// </summary>
		/// <returns></returns>
		private FieldDataType_Enum CurrentFieldDataType()
		{
			// Checked in order numeric, date, grid. Anything else, including no radio checked,
			// counts as alphanumeric.
			if( DataNumeric_RadioButton.Checked )
				return FieldDataType_Enum.Numeric_DataType;

			if( DataDate_RadioButton.Checked )
				return FieldDataType_Enum.Date_DataType;

			if( DataGrid_RadioButton.Checked )
				return FieldDataType_Enum.Grid_DataType;


			return FieldDataType_Enum.AlphaNumeric_DataType;
		}

		/// <summary>
		/// Enables and disables controls based on the 
		/// selection made.
		/// </summary>
		/// <param name="data_type"></param>
		private void SelectFieldDataType(FieldDataType_Enum data_type)
		{
			try
			{
				// The format list is emptied on every switch. The date branch refills it through
				// ConfigureFieldDateSettings.
				DataFormat_ComboBox.Items.Clear();

				switch( data_type )
				{
					case FieldDataType_Enum.AlphaNumeric_DataType:
						// Every branch sets all three flags, so CurrentField never carries two
						// data types at once.
						CurrentField.IsNumeric = false;
						CurrentField.IsDate = false;
						CurrentField.IsGrid = false;
						// The increment amount is disabled for alphanumeric and date. The numeric
						// branch leaves it as it is.
						IncrementBy_Label.Enabled = false;
						IncrementBy_TextBox.Enabled = false;

						EnableDisableGridSettingsControls( false );
						ConfigureFieldAlphaNumericSettings();
						break;

					case FieldDataType_Enum.Numeric_DataType:
						CurrentField.IsNumeric = true;
						CurrentField.IsDate = false;
						CurrentField.IsGrid = false;

						EnableDisableGridSettingsControls( false );
						ConfigureFieldNumericSettings();
						break;

					case FieldDataType_Enum.Date_DataType:
						CurrentField.IsNumeric = false;
						CurrentField.IsDate = true;
						CurrentField.IsGrid = false;
						IncrementBy_Label.Enabled = false;
						IncrementBy_TextBox.Enabled = false;

						EnableDisableGridSettingsControls( false );
						ConfigureFieldDateSettings();
						break;

					// Grid fields get no per-type configure call.
					// EnableDisableGridSettingsControls does the reconfiguration.
					case FieldDataType_Enum.Grid_DataType:
						CurrentField.IsNumeric = false;
						CurrentField.IsDate = false;
						CurrentField.IsGrid = true;

						EnableDisableGridSettingsControls( true );
						break;
				}

				// Runs after the branch so the date controls end enabled only for dates,
				// overriding what the grid method set.
				EnableDisableDateControls( data_type == FieldDataType_Enum.Date_DataType );
				EnableDisableFolderRangeControls();
				ConfigureBarcodeControls();
			}
			catch( Exception e )
			{
				// Any exception is handed to MireTo.DebugError and not rethrown, so the controls
				// may be left partly updated.
				MireTo.DebugError( e );
			}
		}

		/// <summary>
		/// Enables and disables the date controls
		/// based on the current data type.
		/// </summary>
		/// <param name="enable_controls"></param>
		private void EnableDisableDateControls( bool enable_controls )
		{
			DataDisplayDate_Label.Enabled       = enable_controls;
			DataDisplayDate_TextBox.Enabled     = enable_controls;
			DataOutputDateMask_Label.Enabled    = enable_controls;
			DataOutputDateMask_TextBox.Enabled  = enable_controls;
			AutoCompleteDate_CheckBox.Enabled   = enable_controls;
		}

		/// <summary>
		/// Safe to call repeatedly. A page already present is not inserted twice, and an absent
		/// page is not removed.
		/// </summary>
		private void InsertOrRemoveTabPage(TabPage tab_page, bool add_page, int insert_at )
		{
			if( add_page )
			{
				if( Main_TabControl.TabPages.Contains(tab_page) == false )
					Main_TabControl.TabPages.Insert(insert_at, tab_page);
			}
			else
			{
				if( Main_TabControl.TabPages.Contains(tab_page) == true )
					Main_TabControl.TabPages.Remove(tab_page);
			}
		}

		private void EnableDisableGridSettingsControls( bool using_grid )
		{
			// Leaving grid mode when the grid page is not shown has nothing to undo. Re-entering
			// grid mode runs again, but inserts nothing twice.
			if ( !using_grid && Main_TabControl.TabPages.Contains(GridSettings_TabPage) == false )
				return;

			// Value and Grid Settings swap places at index 1, so exactly one of them is shown.
			InsertOrRemoveTabPage(Value_TabPage, !using_grid, 1 );
			InsertOrRemoveTabPage(GridSettings_TabPage, using_grid, 1 );

			// Indexes are recomputed from the Enhancement page so restored pages land right after
			// it. With Enhancement at 3, Processing goes to 4 and Output to 5.
			int tabPageIndex = Main_TabControl.TabPages.IndexOf(Enhancement_TabPage) + 1;

			InsertOrRemoveTabPage(Processing_TabPage, !using_grid, tabPageIndex );
			tabPageIndex++;
			InsertOrRemoveTabPage(Output_TabPage, !using_grid, tabPageIndex );

			// The last three pages are restored in order directly after the Automation page.
			tabPageIndex = Main_TabControl.TabPages.IndexOf(Automation_TabPage) + 1;

			InsertOrRemoveTabPage(AlternativeEDRMS_TabPage, !using_grid, tabPageIndex);
			tabPageIndex++;
			InsertOrRemoveTabPage(Plugin_TabPage, !using_grid, tabPageIndex);
			tabPageIndex++;
			InsertOrRemoveTabPage(Test_TabPage, !using_grid, tabPageIndex);

			DataCase_FlowLayoutPanel.Enabled                      = !using_grid;
			DataMinimumLength_Label.Enabled                       = !using_grid;
			DataMinimumLength_TextBox.Enabled                     = !using_grid;
			DataMaximumLength_Label.Enabled                       = !using_grid;
			DataMaximumLength_TextBox.Enabled                     = !using_grid;
			DataRangeFrom_Label.Enabled                           = !using_grid;
			DataRangeFrom_TextBox.Enabled                         = !using_grid;
			DataRangeTo_Label.Enabled                             = !using_grid;
			DataRangeTo_TextBox.Enabled                           = !using_grid;
			DataFormat_Label.Enabled                              = !using_grid;
			DataFormat_ComboBox.Enabled                           = !using_grid;
			DataPCDateFormat_Label.Enabled                        = !using_grid;
			DataDisplayDate_Label.Enabled                         = !using_grid;
			DataDisplayDate_TextBox.Enabled                       = !using_grid;
			DataOutputDateMask_Label.Enabled                      = !using_grid;
			DataOutputDateMask_TextBox.Enabled                    = !using_grid;
			DataFillZeros_Label.Enabled                           = !using_grid;
			DataFillZeros_TextBox.Enabled                         = !using_grid;
			DisplayValues_GroupBox.Enabled                        = !using_grid;
			// Grids force OCR on CurrentField before the settings are reloaded and lock the combo.
			// Leaving grid mode unlocks it but does not restore the previous type.
			if (using_grid)
			{
				CurrentField.RecognitionType = RecognitionTypes.OCR;
				LoadRecognitionSettings();
				RecognitionType_ComboBox.Enabled = false;
			}
			else
			{
				RecognitionType_ComboBox.Enabled = true;
				LoadRecognitionSettings();
			}

			if( using_grid )
			{
				ZoneEnhancement_GroupBox.Text = "Enhancement Defaults";
			}
			else
			{
				ZoneEnhancement_GroupBox.Text = "Zone Enhancement";
			}

			AutoShowBrowseForm_CheckBox.Enabled					= !using_grid;

			AllowFieldValidationOverride_CheckBox.Enabled       = !using_grid;
			ActivateAddZonePen_CheckBox.Enabled                 = !using_grid;
			AutoCompleteDate_CheckBox.Enabled                   = !using_grid;
			IgnoreFieldValidationErrors_CheckBox.Enabled        = !using_grid;
			Validation_Button.Enabled                           = !using_grid;
			IgnoreErrors_Label.Enabled                          = !using_grid;
			IgnoreErrors_TextBox.Enabled                        = !using_grid;
			SpellCheckInputData_Label.Enabled                   = !using_grid;
			SpellCheckDictionary_ComboBox.Enabled               = !using_grid;
			FieldAppearsOnBatchHeader_CheckBox.Enabled          = !using_grid;

			// clear options that do not apply to grids
			if( using_grid )
			{
				AutoShowBrowseForm_CheckBox.Checked					= false;
				
				AllowFieldValidationOverride_CheckBox.Checked		= false;
				ActivateAddZonePen_CheckBox.Checked					= false;
				AutoCompleteDate_CheckBox.Checked					= false;
				IgnoreFieldValidationErrors_CheckBox.Checked		= false;
				IgnoreErrors_TextBox.Text							= "";
				// The dictionary is reset to the NEGATE_NONE entry rather than blanked.
				SpellCheckDictionary_ComboBox.Text					= NEGATE_NONE;
				FieldAppearsOnBatchHeader_CheckBox.Checked			= false;
			}

			// Authority-server grid profiles can only be chosen for grid fields, and the dependent
			// controls are recomputed right after.
			UseAuthorityServerGridProfile_CheckBox.Enabled			= using_grid;

			EnableDisableAuthorityServerGridProfileControls();
		}

		private void EnableDisableAuthorityServerGridProfileControls()
		{
			// The profile combo and its drop-down need the checkbox to be both enabled and
			// checked.
			GridProfiles_ComboBox.Enabled = UseAuthorityServerGridProfile_CheckBox.Enabled && UseAuthorityServerGridProfile_CheckBox.Checked;
			GridProfiles_DropDownButton.Enabled = UseAuthorityServerGridProfile_CheckBox.Enabled && UseAuthorityServerGridProfile_CheckBox.Checked;

			var gridProfile = GridProfiles_ComboBox.SelectedItem as GridProfileReference;
			// Delete and rename apply only to a real profile. NONE_GRID_PROFILE is matched by
			// reference, not by value.
			var shouldEnableGridProfileContextMenu = gridProfile != null && !ReferenceEquals(gridProfile, NONE_GRID_PROFILE);
			DeleteGridProfile_ToolStripMenuItem.Enabled = shouldEnableGridProfileContextMenu;
			RenameGridProfile_ToolStripMenuItem.Enabled = shouldEnableGridProfileContextMenu;
		}


		private void ConfigureBarcodeControls()
		{
			// Without a barcode licence every barcode checkbox is disabled and unchecked. With
			// one, each takes its stored flag from CurrentField.
			var isLicensedForBcr = _context.License.LicensedForBcr;
			Barcode1Value1_CheckBox.Enabled = _context.License.LicensedForBcr;
			Barcode1Value1_CheckBox.Checked = isLicensedForBcr && CurrentField.UseBarcode;
			Barcode1Value2_CheckBox.Enabled = isLicensedForBcr;
			Barcode1Value2_CheckBox.Checked = isLicensedForBcr && CurrentField.UseBarcode2;

			Barcode2Value1_CheckBox.Enabled = isLicensedForBcr;
			Barcode2Value1_CheckBox.Checked = isLicensedForBcr && CurrentField.UseDoc2Barcode;
			Barcode2Value2_CheckBox.Enabled = isLicensedForBcr;
			Barcode2Value2_CheckBox.Checked = isLicensedForBcr && CurrentField.UseDoc2Barcode2;

			Batch1Barcode1_CheckBox.Enabled = isLicensedForBcr; 
			Batch1Barcode1_CheckBox.Checked = isLicensedForBcr && CurrentField.UseBatchHeaderBarcode;
			Batch1Barcode2_CheckBox.Enabled = isLicensedForBcr;
			Batch1Barcode2_CheckBox.Checked = isLicensedForBcr && CurrentField.UseBatchHeaderBarcode2;
		}

		private void ConfigureFieldDateSettings()
		{
			// ToList makes a copy, so sorting gives an alphabetical combo without reordering the
			// shared constant.
			var supportedDateFormats = ApplicationConstants.SUPPORTED_DATE_FORMATS.ToList();
			supportedDateFormats.Sort();

			FormUtil.FillComboBox(DataFormat_ComboBox, supportedDateFormats, true, false);

			// DropDown style lets the user type a format that is not in the list.
			DataFormat_ComboBox.DropDownStyle = ComboBoxStyle.DropDown;
			var defaultDateFormat = CurrentField.Format;
			// An empty format, or "All" in any letter case, falls back to "DDMMYY".
			if (String.IsNullOrEmpty(defaultDateFormat) || String.Equals(defaultDateFormat, "All", StringComparison.InvariantCultureIgnoreCase))
			{
				defaultDateFormat = "DDMMYY";
			}
			FormUtil.SafeComboBoxTextSelect(DataFormat_ComboBox, defaultDateFormat);

			DataDisplayDate_TextBox.Text = CurrentField.DateMask;
			DataOutputDateMask_TextBox.Text = CurrentField.OutputDateMask;

			DataRangeFrom_Label.Enabled = false;    // range does not apply to dates
			DataRangeFrom_TextBox.Enabled = false;
			DataRangeFrom_TextBox.Text = "";
			DataRangeTo_Label.Enabled = false;      // range does not apply to dates
			DataRangeTo_TextBox.Enabled = false;
			DataRangeTo_TextBox.Text = "";

			// A listed fixed format other than the variable-date entry sets the lengths through
			// SetMinAndMaxFieldLengthsForDate. A typed or variable format shows the stored
			// MinLength and MaxLength instead.
			if( supportedDateFormats.Contains(DataFormat_ComboBox.Text ) && 
				DataFormat_ComboBox.Text != ApplicationConstants.VARIABLE_DATE_NAME )
			{
				SetMinAndMaxFieldLengthsForDate();
			}
			else
			{
				DataMinimumLength_TextBox.Text = CurrentField.MinLength.ToString();
				DataMaximumLength_TextBox.Text = CurrentField.MaxLength.ToString();
			}

			// Zero fill does not apply to dates, so it is disabled, though its text is left
			// unchanged.
			DataFillZeros_Label.Enabled			= false;    // this does not apply to dates
			DataFillZeros_TextBox.Enabled		= false;

			// Date fields may default to today's date, while the current-time option is always
			// disabled and cleared.
			CurrentDate_CheckBox.Enabled = true;
			CurrentDate_CheckBox.Checked = CurrentField.UseTodaysDate;
			CurrentTime_CheckBox.Enabled = false;
			CurrentTime_CheckBox.Checked = false;
		}
		#endregion
	}

	#endregion
}
