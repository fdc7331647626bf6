/*
 * Event handlers and helpers for the field editing form: they keep related options consistent (the
 * OCR character filters against the All option, the dot-matrix box against the filling method, the
 * colour-range controls against binarisation), reorder the image enhancement panels, convert enum
 * values to and from display names and combo indexes, and create, delete, rename and refresh grid
 * profiles on the Authority Server. Many handlers skip their enable/disable refresh while
 * _isLoading is true. The grid profile handlers share the cached _authorityServerGridProfiles list
 * and _savedGridProfile, and each rebuilds the profile combo through PopulateGridProfilesList
 * after changing the cache. Enhancement reordering tracks the panel picked last in
 * _currentEnhancementControl.
 */
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts.LineItems;
using PriraTor.LineItems.Infrastructure;
using PriraTor.LineItems.Remoting;
using PriraTor.LineItems.UI.WinForms;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using GalmeVik.AuthorityServer;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Recognition;

namespace GalmeVik.Dialogs
{
	public partial class KFI_Field_Form : OIForm
    {
    #region Other
        //-------
        //General
        //-------
        void OCRFilterAlphaUppercase_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the six specific filter boxes routes through ResetOCRFilters, so the All box
            // always ends up as the inverse of "any specific filter is ticked".
            ResetOCRFilters();
        }
        void OCRFilterAlphaLowercase_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ResetOCRFilters();
        }

        void OCRFilterArithmetic_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ResetOCRFilters();
        }

        void OCRFilterPunctuation_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ResetOCRFilters();
        }

        void OCRFilterCurrency_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ResetOCRFilters();
        }

        void OCRFilterDigits_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ResetOCRFilters();
        }



        /// <summary>
        /// All is unticked as soon as one specific filter is on, and re-ticked only when all six
        /// are off. For example, with only Digits ticked, unticking Digits leaves nothing on, so
        /// All becomes checked again.
        /// </summary>
        private void ResetOCRFilters()
        {
            if (OCRFilterAlphaUppercase_CheckBox.Checked
                || OCRFilterAlphaLowercase_CheckBox.Checked
                || OCRFilterArithmetic_CheckBox.Checked
                || OCRFilterPunctuation_CheckBox.Checked
                || OCRFilterCurrency_CheckBox.Checked
                || OCRFilterDigits_CheckBox.Checked)
            {   //if at lease one option is true then set ALL option to false
                OCRFilterAll_CheckBox.Checked = false;
            }
            else
            {   //if all options are false then set ALL option to true
                OCRFilterAll_CheckBox.Checked = true;
            }
        }

        /// <summary>
        /// Recomputing on Leave rather than on CheckedChanged means a user can tick All by hand,
        /// but once focus moves away it is reset from the specific boxes: with Digits still ticked,
        /// All goes back to unchecked.
        /// </summary>
        void OCRFilterAll_CheckBox_Leave(object sender, EventArgs e)
        {
            ResetOCRFilters();
        }

        void RunSecondPass_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // While _isLoading is true the form is being filled from the field, so the option
            // refresh is skipped for each control change made during loading.
            if (!_isLoading)
            {
                EnableDisableOCROptions();
            }
        }

        void DotMatrix_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The engine is resolved from the combo's current text each time, so this reacts to
            // whatever engine is shown now, not to a stored value.
            OcrEngines engine = Ocr.EngineFromName(OCREngine_ComboBox.Text);

            // The coupling only applies on the OCR recognition type with the SmartZone engine; for
            // other engines ticking dot matrix leaves the filling method alone.
            if (DotMatrix_CheckBox.Checked && RecognitionType_ComboBox.SelectedItem.ToString() == OCR_TAB_NAME && engine == OcrEngines.ouSmartZoneOCR)
            {
                // Dot-matrix printing needs one of the two draft-dot filling methods; if neither
                // is chosen, DRAFTDOT9 is forced so the two settings agree.
                if ((FillingMethod_ComboBox.Text != "DRAFTDOT9") && (FillingMethod_ComboBox.Text != "DRAFTDOT24"))
                {
                    FillingMethod_ComboBox.Text = "DRAFTDOT9";
                }
            }
        }

        void FillingMethod_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Counterpart of the dot-matrix handler: the same engine and recognition-type test
            // decides whether the two settings are linked.
            OcrEngines engine = Ocr.EngineFromName(OCREngine_ComboBox.Text);

            if (RecognitionType_ComboBox.SelectedItem.ToString() == OCR_TAB_NAME && engine == OcrEngines.ouSmartZoneOCR)
            {
                // Choosing any filling method other than the two draft-dot ones unticks dot
                // matrix. If assigning DRAFTDOT9 in the dot-matrix handler raises this event, the
                // test fails and the box stays ticked, so the handlers don't undo each other.
                if ((FillingMethod_ComboBox.Text != "DRAFTDOT9") && (FillingMethod_ComboBox.Text != "DRAFTDOT24"))
                {
                    DotMatrix_CheckBox.Checked = false;
                }
            }
        }

        void DataGrid_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being unticked and the one being ticked;
            // acting only when Checked is true runs ChangeFieldType once, on selection.
            if (DataGrid_RadioButton.Checked)
            {
                ChangeFieldType();
            }
        }

        void SearchAreaPercent_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        void EditColumns_Button_Click(object sender, EventArgs e)
        {
            using (GridColumns_Form formGridSettings = new GridColumns_Form())
            {
                // Grid settings are saved before GridProfileManager.Create reads CurrentField, and
                // the same CurrentField and manager are then handed to the columns dialog.
                SaveGridSettings();

                var gridManger = GridProfileManager.Create(_context, _kfi, CurrentField, true);
                formGridSettings.ShowDialog(this, _kfi, CurrentField, gridManger, _replaceSettings, _context, false);
            }
        }
        #endregion

    #region Recognition
        //-------
        // Recognition
        //-------

        void SelectTypes_Button_Click(object sender, EventArgs e)
        {
	        // _barcodeTypes is passed by ref so the dialog can write the chosen types back; the
	        // text box is refreshed afterwards whatever the dialog returned.
	        BarcodeTypeFlags[] supportedBarcodeTypes = ApplicationConstants.SUPPORTED_RECOGNITION_BARCODE_TYPES;
            using (var dlg = new BarcodeType_Dialog())
                dlg.ShowDialog(_context, this, supportedBarcodeTypes, ref _barcodeTypes);
            UpdateBarcodeTypesTextBox();
        }

        void ZoneImageOutputPath_Button_Click(object sender, EventArgs e)
        {
            // Placeholders are expanded only to give the browser a real starting folder; a picked
            // folder replaces the whole text with the literal path, so any placeholders in the old
            // text are lost.
            string dir = KfiUtil.ReplacePlaceholders(FieldImageOutputPath_TextBox.Text, _replaceSettings);
            if (OIFileDialog.BrowseForFolder(this, "Select output directory", dir, out string selectedDir))
                FieldImageOutputPath_TextBox.Text = selectedDir;
        }

	    /// <summary>
	    /// Maps the cursor enum to its display name; any value outside the three listed cases falls
	    /// back to TEXT_START, matching the fallback of CursorLocationFromName so the pair
	    /// round-trips for the three known values.
	    /// </summary>
	    string CursorLocationToName(CursorLocations cursor_location)
	    {
		    switch (cursor_location)
		    {
			    case CursorLocations.clTextAtStart: 
				    return TEXT_START;
			    case CursorLocations.clSelectAndExtractText:
				    return SELECT_TEXT;
			    case CursorLocations.clTextAtEnd:	
				    return TEXT_END;
		    }

		    return TEXT_START;
	    }

	    /// <summary>
	    /// Inverse of CursorLocationToName; an unrecognised or empty name yields clTextAtStart
	    /// rather than failing.
	    /// </summary>
	    CursorLocations CursorLocationFromName(string cursor_location)
	    {
		    switch (cursor_location)
		    {
			    case TEXT_START: 
				    return CursorLocations.clTextAtStart;
			    case SELECT_TEXT:
				    return CursorLocations.clSelectAndExtractText;
			    case TEXT_END: 
				    return CursorLocations.clTextAtEnd;
		    }

		    return CursorLocations.clTextAtStart;
	    }

	#endregion


	#region Exceptions
		//-------
		// Exceptions
		//-------
		void SendToExceptions_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableExceptionOptions();
		}

        void BrowseForExceptionFolder_Button_Click(object sender, EventArgs e)
        {
            // Same pattern as the image output browse: placeholders are expanded for the start
            // folder, and a chosen folder overwrites the text with a literal path.
            string dir = KfiUtil.ReplacePlaceholders(ExceptionFolder_TextBox.Text, _replaceSettings);
            if (OIFileDialog.BrowseForFolder(this, "Select exception directory", dir, out string selected_dir))
                ExceptionFolder_TextBox.Text = selected_dir;
        }
		#endregion

    #region Processing
	    //-------
	    // Processing
	    //-------
	    void InputChecksumValidationType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    // Guarded by _isLoading so that filling the combo during load does not trigger the
		    // processing option refresh for each change.
		    if (!_isLoading)
		    {
			    EnableDisableProcessingOptions();
		    }
	    }
	    #endregion

    #region Barcode Recognition
	    //-------
	    // Barcode Recognition
	    //-------
	    private void BarcodeChecksumValidationType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    // Same _isLoading guard as the input checksum handler, here refreshing the barcode
		    // recognition options.
		    if (!_isLoading)
		    {
			    EnableDisableBCROptions();
		    }
	    }
	    #endregion

    #region Advanced Recognition
	    //-------
	    // Advanced Recognition
	    //-------

	    void EditLimitExtractValueRegex_Button_Click(object sender, EventArgs e)
        {
            using (RegexEdit_Form dlg = new RegexEdit_Form())
            {
                // The current pattern is passed in through the options object, and the dialog
                // writes the edited pattern back into opt.FindRegex; on any result other than OK
                // the text box is left as it was.
                RegexEditOptions opt = new RegexEditOptions(RegexModes.Find, "", true, LimitExtractValueRegex_TextBox.Text, false, LineEndings.CRLF);
                if (dlg.ShowDialog(_context, this, "", opt) == DialogResult.OK)
                    LimitExtractValueRegex_TextBox.Text = opt.FindRegex;
            }
        }

	    private void RecognitionFieldType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    // Choosing the regex field type reloads the box from CurrentField.IcrFieldTypeRegex
		    // each time, so text typed earlier but not yet stored on the field is replaced by the
		    // stored pattern.
		    if (RecognitionFieldType_ComboBox.Text == FIELD_TYPE_REGEX)
		    {
			    RecognitionFieldTypeRegex_TextBox.Text = CurrentField.IcrFieldTypeRegex;
			    RecognitionFieldTypeRegex_TextBox.Visible = true;
			    RecognitionFieldTypeRegex_TextBox.Focus();
		    }
		    else
		    {
			    RecognitionFieldTypeRegex_TextBox.Visible = false;
		    }
	    }
		#endregion

    #region Other
	    //-------
	    // Other
	    //-------
	    void EditNotes_Button_Click(object sender, EventArgs e)
	    {	
		    // Notes are edited on a local copy passed by ref; CurrentField.Notes is only
		    // overwritten when the dialog returns OK, so cancelling keeps the old notes.
		    using (NotesEditor_Dialog notes_dlg = new NotesEditor_Dialog())
		    {
			    string notes = CurrentField.Notes;
			    if (notes_dlg.ShowDialog(_context, this, CurrentField.Name, ref notes) == DialogResult.OK)
			    {
				    CurrentField.Notes = notes;
			    }
		    }
	    }
		#endregion

    #region Options
	    //-------
	    // Options
	    //-------
	    void AllowMultipleGalvelorSelections_CheckBox_CheckedChanged(object sender, EventArgs e)
	    {
		    // Skipped during load like the other option handlers; once loaded, changing this box
		    // refreshes the advanced recognition options.
		    if (!_isLoading)
		    {
			    EnableDisableAdvancedRecognitionOptions();
		    }
	    }

	    
	    #region Enhancement
	    //-------
	    // Enhancement
	    //-------
	    private void EnhancementControl_OnEnter(object sender, EventArgs e)
        {
            // Enter and Click are both wired to each enhancement panel, so keyboard focus and a
            // mouse click both make it the current one; the sender must be a FlowLayoutPanel or
            // the cast throws.
            this._currentEnhancementControl = (FlowLayoutPanel)sender;
            this.HighlightEnhancementControl(_currentEnhancementControl);
            this.UpdateEnhancementOrderButtons();
        }

        private void EnhancementControl_OnClick(object sender, EventArgs e)
        {
            this._currentEnhancementControl = (FlowLayoutPanel)sender;
            this.HighlightEnhancementControl(_currentEnhancementControl);
            this.UpdateEnhancementOrderButtons();
        }

        /// <summary>
        /// Every child of the enhancement container is repainted: the target gets Azure and all
        /// others are reset to Transparent, so at most one panel is highlighted.
        /// </summary>
        private void HighlightEnhancementControl(FlowLayoutPanel target)
        {
            foreach (Control c in this.Enhancement_FlowLayoutPanel.Controls)
            {
                c.BackColor = (c == target) ? Color.Azure : Color.Transparent;
            }
        }

        void MoveEnhancementUp_Button_Click(object sender, EventArgs e)
        {
            this.MoveEnhancementControl(true);
        }

        void MoveEnhancementDown_Button_Click(object sender, EventArgs e)
        {
            this.MoveEnhancementControl(false);
        }

        /// <summary>
        /// Moves the current panel one slot up or down by changing its child index, which is also
        /// its position in the flow layout. With no current panel nothing happens beyond the early
        /// return.
        /// </summary>
        private void MoveEnhancementControl(bool direction_up)
        {
            if (this._currentEnhancementControl == null)
            {
                return;
            }

            // The new slot is the current child index minus one for up and plus one for down; for
            // the top panel moving up this gives -1.
            int move_to = this.Enhancement_FlowLayoutPanel.Controls.GetChildIndex(this._currentEnhancementControl) + (direction_up ? -1 : 1);

            // Targets outside the range given by 0 and the last enhancement index are ignored, so
            // the top panel cannot move up and the last one cannot move down; the buttons are
            // still refreshed below.
            if (move_to.IsBetween(0, this._enhancementControls.Count - 1))
            {
                this.Enhancement_FlowLayoutPanel.Controls.SetChildIndex(_currentEnhancementControl, move_to);
                // After a move the panel may have left the visible area of the scrolling
                // container, so it is scrolled back into view.
                this.Enhancement_FlowLayoutPanel.ScrollControlIntoView(_currentEnhancementControl);
            }

            this.UpdateEnhancementOrderButtons();
        }

        /// <summary>
        /// Up is enabled only when the current panel is not first and Down only when it is not
        /// last; with no current panel both are disabled.
        /// </summary>
        private void UpdateEnhancementOrderButtons()
        {
            if (this._currentEnhancementControl != null)
            {
                int index = this.Enhancement_FlowLayoutPanel.Controls.GetChildIndex(this._currentEnhancementControl);
                this.MoveEnhancementUp_Button.Enabled = (index > 0);
                this.MoveEnhancementDown_Button.Enabled = (index < this.Enhancement_FlowLayoutPanel.Controls.Count - 1);
            }
            else
            {
                this.MoveEnhancementUp_Button.Enabled = false;
                this.MoveEnhancementDown_Button.Enabled = false;
            }
        }

        /// <summary>
        /// Reorders the Controls in the Flow Layout Panel using the given enhancement order
        /// </summary>
        /// <param name="enhancement_order">List of the FieldEnhancements in order of desired panel position</param>
        private void OrderEnhancementControls(IList<FieldEnhancements> enhancement_order)
        {
            // Each enhancement in the given order is placed at the index of its position, first to
            // last. For the order B, A, C, panel B goes to slot 0, then A to 1, then C to 2, so
            // earlier placements are not disturbed by later ones.
            try
            {
                for (int index = 0; index < enhancement_order.Count; index++)
                {
                    // Looks up the panel for each enhancement in _enhancementControls; an
                    // enhancement with no panel throws, the catch below logs it, and the remaining
                    // entries are left in their current slots.
                    var control = this._enhancementControls[enhancement_order[index]];
                    this.Enhancement_FlowLayoutPanel.Controls.SetChildIndex(control, index);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
	    void ResetEnhancementOrder_Button_Click(object sender, EventArgs e)
	    {
            MireTo.DebugMessage("Applying default enhancement order", MessageSeverity.InfoDetail);
            // Only the panel order on screen is reset to the default field's EnhancementOrder;
            // nothing is written to the field here.
            this.OrderEnhancementControls(KfiField.Default().EnhancementOrder);
	    }

        private void Enhancement_FlowLayoutPanel_Resize(object sender, EventArgs e)
        {
            this.ResizeEnhancementControls();
        }

        private void ResizeEnhancementControls()
        {
            // Width is the container's client width minus a vertical scroll bar, so each panel
            // fills one row even when the scroll bar appears.
            var width = this.Enhancement_FlowLayoutPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            // Layout is suspended so that resizing every panel triggers a single layout pass at
            // ResumeLayout instead of one per panel.
            this.Enhancement_FlowLayoutPanel.SuspendLayout();
            foreach (Control control in this.Enhancement_FlowLayoutPanel.Controls)
            {
                // Only a minimum width is imposed; a minimum height of 0 leaves each panel's
                // height to its own contents.
                control.MinimumSize = new Size(width, 0);
            }

            this.Enhancement_FlowLayoutPanel.ResumeLayout();
        }
	    #endregion

	    #region Display
	    //-------
	    // Display
	    //-------
	    void TextRowCount_TextBox_KeyPress(object sender, KeyPressEventArgs e)
	    {
		    FormUtil.AllowDigitsOnly(sender, e, true);
	    }

	    void DisplayAllowWrapping_CheckBox_CheckedChanged(object sender, EventArgs e)
	    {
		    // Outside of loading, toggling wrapping refreshes the advanced recognition options,
		    // the same refresh used by the multiple-selection box.
		    if (!_isLoading)
		    {
			    EnableDisableAdvancedRecognitionOptions();
		    }
	    }

	    void DisplayIndentCount_TextBox_KeyPress(object sender, KeyPressEventArgs e)
	    {
		    FormUtil.AllowDigitsOnly(sender, e, true);
	    }
	    #endregion

	    #region Output
	    //-------
	    // Output Options
	    //-------
	    void EnableOutputOriginalFile_CheckBox_CheckedChanged(object sender, EventArgs e)
	    {
		    // Refreshes the output settings only after loading has finished, following the same
		    // _isLoading rule as the other handlers.
		    if (!_isLoading)
		    {
			    EnableDisableOutputSettings();
		    }
	    }

		#endregion

	    #region Image Options
	    void BinariseImage_CheckBox_CheckedChanged(object sender, EventArgs e)
	    {
		    if (!_isLoading)
		    {
			    // The colour-range controls only apply to binarised images, so their state follows
			    // the Binarise box once loading is done.
			    UpdateReplaceColourControls();
		    }
	    }

	    private void UpdateReplaceColourControls()
	    {
		    // One flag drives both Enabled and Visible of every start, end and target colour
		    // control, their reset buttons and the exclusive-range box, so they are either all
		    // usable or all hidden.
		    bool is_bin_image = BinariseImage_CheckBox.Checked;

		    //Set default (disabled) values
		    Start_Label.Enabled = is_bin_image;
		    StartRed_TextBox.Enabled = is_bin_image;
		    StartGreen_TextBox.Enabled = is_bin_image;
		    StartBlue_TextBox.Enabled = is_bin_image;
		    StartReset_Button.Enabled = is_bin_image;
		    End_Label.Enabled = is_bin_image;
		    EndRed_TextBox.Enabled = is_bin_image;
		    EndGreen_TextBox.Enabled = is_bin_image;
		    EndBlue_TextBox.Enabled = is_bin_image;
		    EndReset_Button.Enabled = is_bin_image;
		    To_Label.Enabled = is_bin_image;
		    ToRed_TextBox.Enabled = is_bin_image;
		    ToGreen_TextBox.Enabled = is_bin_image;
		    ToBlue_TextBox.Enabled = is_bin_image;
		    ToReset_Button.Enabled = is_bin_image;
		    DropoutExclusiveColourRange_CheckBox.Enabled = is_bin_image;

		    // Visibility changes are batched inside Suspend/ResumeLayout so the flow panel
		    // rearranges once after all controls are shown or hidden.
		    ConvertColourOptions_FlowLayoutPanel.SuspendLayout();

		    //Make the controls hidden instead of appear/disappear (cleaner)
		    Start_Label.Visible = is_bin_image;
		    StartRed_TextBox.Visible = is_bin_image;
		    StartGreen_TextBox.Visible = is_bin_image;
		    StartBlue_TextBox.Visible = is_bin_image;
		    StartReset_Button.Visible = is_bin_image;
		    End_Label.Visible = is_bin_image;
		    EndRed_TextBox.Visible = is_bin_image;
		    EndGreen_TextBox.Visible = is_bin_image;
		    EndBlue_TextBox.Visible = is_bin_image;
		    EndReset_Button.Visible = is_bin_image;
		    To_Label.Visible = is_bin_image;
		    ToRed_TextBox.Visible = is_bin_image;
		    ToGreen_TextBox.Visible = is_bin_image;
		    ToBlue_TextBox.Visible = is_bin_image;
		    ToReset_Button.Visible = is_bin_image;
		    DropoutExclusiveColourRange_CheckBox.Visible = is_bin_image;

		    ConvertColourOptions_FlowLayoutPanel.ResumeLayout();
	    }


        /// <summary>
        /// Converts a zone NegateTypes value do a string representation
        /// </summary>
        /// <param name="negate_type">NegateTypes value</param>
        /// <returns>String representation of NegateTypes state</returns>
        private static string NegateZoneToString(NegateTypes negate_type)
        {
            // Only the three known negate types have names; any other value is shown as
            // NEGATE_NONE, the same result as Never.
            switch (negate_type)
            {
                case NegateTypes.Never:
                    return NEGATE_NONE;
                case NegateTypes.Always:
                    return NEGATE_ALWAYS;
                case NegateTypes.WhenOCRFails:
                    return NEGATE_AUTO;
                default:
                    return NEGATE_NONE;
            }
        }

        /// <summary>
        /// Converts a string value to a NegateTypes value
        /// </summary>
        /// <param name="negate_type">String to be converted</param>
        /// <returns>NegateTypes value</returns>
        private static NegateTypes NegateZoneFromString(string negate_type)
        {
            // Inverse of NegateZoneToString; an unknown or empty string becomes Never, so any
            // unmatched text is treated as no negation.
            switch (negate_type)
            {
                case NEGATE_NONE:
                    return NegateTypes.Never;
                case NEGATE_ALWAYS:
                    return NegateTypes.Always;
                case NEGATE_AUTO:
                    return NegateTypes.WhenOCRFails;
                default:
                    return NegateTypes.Never;
            }
        }

		#endregion

        #region Actions
        //-------------
        // Actions Tab
        //-------------
        private Integrations.IntegrationContext CreateIntegrationContext()
	    {
		    // Builds a fresh integration context from the shared context, this form as owner and
		    // the current replace settings on each call.
		    return new Integrations.IntegrationContext(_context, this, this._replaceSettings, false);
	    }

        void EnableConditionalProcessing_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Conditional processing controls are refreshed only outside of loading, like the
            // other option handlers.
            if (!_isLoading)
            {
                EnableDisableActionTabControls();
            }
        }

        /// <summary>
        /// Converts a field PreviousValue field value to a ComboBox index
        /// </summary>
        /// <param name="previous_field_value">Previous value field value</param>
        /// <param name="field_names_count">Count of all field names</param>
        /// <returns>ComboBox index value</returns>
        private int ConvertPreviousValueFieldToComboBoxIndex(int previous_field_value, int field_names_count)
        {
            // Stored values below -4 are moved up by one before the field count is added, closing
            // the slot at -4. With 10 field names, -1 gives index 9, -4 gives 6, -5 also gives 6,
            // and -6 gives 5.
            int combobox_index = previous_field_value;
            if (combobox_index < -4)
            {
                combobox_index++;
            }
            combobox_index += field_names_count;
            return combobox_index;
        }

        /// <summary>
        /// Converts a ComboBox index to a field PreviousValue field value
        /// </summary>
        /// <param name="combobox_index">ComboBox index</param>
        /// <param name="field_names_count">Count of all field names</param>
        /// <returns>Field PreviousValue field value</returns>
        private int ConvertComboBoxIndexToPreviousValueField(int combobox_index, int field_names_count)
        {
            // Inverse mapping: subtract the field count, then shift results at or below -4 down by
            // one. With 10 names, index 9 gives -1, index 6 gives -4 then -5, and index 5 gives
            // -6, so this direction never returns -4.
            int previous_field_value = combobox_index - field_names_count;
            if (previous_field_value <= -4)
            {
                previous_field_value--;
            }
            return previous_field_value;
        }

        #endregion

        #region Grid Profiles

        private bool EnsureAuthorityServerIsConfigured()
        {
            // Every grid profile action calls this first and stops when it returns false, after a
            // warning naming the workstation options has been logged and shown.
            if (!_context.AuthorityServer.ServerEndpoint.IsConfigured())
            {
                MireTo.LogWarningAndShowUser("Authority Server is not configured in workstation options.",
                    "Authority Server Not Configured", MessageSeverity.WarnNormal);
                return false;
            }

            return true;
        }

        /// <summary>
        /// An async void handler: failures inside the try are logged and shown, and the wait cursor
        /// stays up across the awaits until the using block ends.
        /// </summary>
        private async void CreateNewGridProfile_ToolStripMenuItem_Clicked(object sender, EventArgs e)
        {
            // Make sure auth server is configured
            if (!EnsureAuthorityServerIsConfigured()) return;

            using (new ShowWaitCursor(this))
            {
                try
                {
                    // A null or empty name from the input box means nothing is created; the Guid
                    // generated beside it is simply discarded.
                    string profile_name = InputBox_Dialog.InputBox("Enter a profile name", "Create New Profile", this);
                    // The Uid is a new Guid in the hyphenated "D" format, the same format the
                    // delete and rename handlers parse with ParseExact.
                    string profile_uid = Guid.NewGuid().ToString("D");

                    if (!string.IsNullOrEmpty(profile_name))
                    {
                        // Construct Grid Profile
                        GridProfile grid_profile = GridProfilesUtil.MakeGridProfileFromField(this._kfi, CurrentField, profile_name, profile_uid);

                        // Create the grid profile
                        var create_task = await Task.Run(() => GridProfilesUtil.CreateGridProfileAsync(_context, grid_profile));

                        if (create_task.Success)
                        {
                            // The cache may still be null if profiles were never fetched, so it is
                            // created on first use before the server's returned profile is added.
                            if (_authorityServerGridProfiles == null)
                            {
                                _authorityServerGridProfiles = new List<GridProfile>();
                            }

                            _authorityServerGridProfiles.Add(create_task.Result);

                            // Profile created successfully, change to the new profile
                            // Set the selected GridProfile
                            GridProfileReference profile = new GridProfileReference(profile_name, profile_uid, false);

                            //Re-Populate the combo list and select new item
                            PopulateGridProfilesList(profile);

                            // The field is switched to the new server profile only after the
                            // server reported success, so a failed create leaves the field's
                            // profile settings untouched.
                            this.CurrentField.UseAuthorityServerGridProfile = true;
                            this.CurrentField.GridProfileName = profile_name;
                            this.CurrentField.GridProfileUid = profile_uid;

                            //Update the Grid profile Settings
                            var manager = new AuthorityServerGridProfileManager(_context, _kfi, this.CurrentField, true);

                            // A manager is built for the updated field and its input and output
                            // document lists are refreshed against the new profile.
                            manager.InputDocuments.RefreshAll();
                            manager.OutputDocuments.RefreshAll();
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(create_task.ErrorMessage, "Create New Profile Error", MessageSeverity.WarnNormal);
                        }
                    }
                }
                catch(Exception ex)
                {
                    MireTo.LogWarningAndShowUser(ex.Message, "", MessageSeverity.ErrorSevere);
                }
            }
        }

        private async void DeleteGridProfile_ToolStripMenuItem_Clicked(object sender, EventArgs e)
        {
            // Make sure auth server is configured
            if (!EnsureAuthorityServerIsConfigured()) return;

            using (new ShowWaitCursor(this))
            {
                try
                {
                    //Get the selected profile
                    GridProfileReference item = this.GridProfiles_ComboBox.SelectedItem as GridProfileReference;

                    // The selected reference's Uid must be in "D" format; with no selection or an
                    // unparseable Uid this throws, and the catch below reports the message.
                    Guid profile_guid = Guid.ParseExact(item.Uid, "D");

                    // A false result leaves the cache and the combo unchanged.
                    bool delete_result = await GridProfilesUtil.DeleteGridProfileAsync(_context, profile_guid, this);

                    if (delete_result)
                    {
                        //Remove deleted item from those cached
                        GridProfile profile_to_remove = this._authorityServerGridProfiles?.FirstOrDefault(p => string.Equals(p.Meta.Uid, item.Uid, StringComparison.OrdinalIgnoreCase));

                        if (profile_to_remove != null)
                        {
                            this._authorityServerGridProfiles.Remove(profile_to_remove);
                        }

                        //Refresh the displayed ist
                        int select_index = this.GridProfiles_ComboBox.SelectedIndex - 1; //Default to "None", or else the one above the deleted item
                        item = (this.GridProfiles_ComboBox.DataSource as List<GridProfileReference>)?.ElementAtOrDefault(select_index);
                        PopulateGridProfilesList(item);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.LogWarningAndShowUser(ex.Message, "", MessageSeverity.ErrorSevere);
                }
            }
        }

        private async void RefreshGridProfiles_ToolStripMenuItem_Clicked(object sender, EventArgs e)
        {
            // Make sure auth server is configured
            if (!this.EnsureAuthorityServerIsConfigured()) return;

            using (new ShowWaitCursor(this))
            {
                try
                {
                    // The service call is awaited directly here, unlike create, which wraps its
                    // call in Task.Run.
                    var get_profiles_task = await GridProfilesUtil.GetGridProfilesListAsync(this._context);

                    if (get_profiles_task.Success)
                    {
                        // The cache is replaced wholesale by the server list, so local additions
                        // or removals are discarded in favour of the server's state.
                        this._authorityServerGridProfiles = get_profiles_task.Result.ToList();

                        // The current selection is kept; if it is no longer on the server,
                        // PopulateGridProfilesList marks it NotFound and still lists it.
                        GridProfileReference selected_item = this.GridProfiles_ComboBox.SelectedItem as GridProfileReference;

                        // Populate the Authority Server Grid Profiles
                        PopulateGridProfilesList(selected_item);
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser(get_profiles_task.ErrorMessage, "Refresh Profiles Error", MessageSeverity.WarnNormal);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.LogWarningAndShowUser(ex.Message, "", MessageSeverity.ErrorSevere);
                }
            }
        }

        private async void RenameGridProfile_ToolStripMenuItem_Clicked(object sender, EventArgs e)
        {
            if (!EnsureAuthorityServerIsConfigured()) return;

            using (new ShowWaitCursor(this))
            {
                try
                {
                    //Get the selected profile
                    GridProfileReference selected_item = this.GridProfiles_ComboBox.SelectedItem as GridProfileReference;

                    //Get the string UID as a Guid
                    Guid profile_guid = Guid.ParseExact(selected_item.Uid, "D");

                    // The rename call receives the form as owner and returns a result with Success
                    // and the new Name; on failure nothing is changed.
                    var result = await GridProfilesUtil.RenameGridProfileAsync(_context, profile_guid, this);

                    if (result.Success)
                    {
                        //Update the profile name in the cached list
                        GridProfile profile_to_update = this._authorityServerGridProfiles?.FirstOrDefault(p => string.Equals(p.Meta.Uid, selected_item.Uid, StringComparison.OrdinalIgnoreCase));

                        if (profile_to_update != null)
                        {
                            // Only the cached entry's name is updated; the Uid stays the same,
                            // which is what lets the combo re-select the renamed profile.
                            profile_to_update.Name = result.Name;
                        }

                        selected_item = new GridProfileReference(result.Name, selected_item.Uid, false);
                        //Refresh list and highlight the renamed item
                        PopulateGridProfilesList(selected_item);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.LogWarningAndShowUser(ex.Message, "", MessageSeverity.ErrorSevere);
                }
            }
        }

        /// <summary>
        /// Rebuilds the combo from NONE plus every cached server profile, flags the given selection
        /// and the saved profile as NotFound when the cache lacks their Uid, appends either of them
        /// if still missing by Uid, sorts by display name and binds. A field's profile therefore
        /// stays visible and selectable even after it disappears from the server.
        /// </summary>
        private void PopulateGridProfilesList(GridProfileReference selected_item)
        {
            List<GridProfileReference> grid_profiles = new List<GridProfileReference>();
            grid_profiles.Add(KFI_Field_Form.NONE_GRID_PROFILE);

            if (_authorityServerGridProfiles != null)
            {
                foreach (GridProfile profile in _authorityServerGridProfiles)
                {
                    grid_profiles.Add(new GridProfileReference(profile.Name, profile.Meta.Uid, false));
                }

                // NotFound is only recomputed when a cache exists; with a null cache the
                // references keep whatever NotFound value they already had.
                if (selected_item != null && selected_item != KFI_Field_Form.NONE_GRID_PROFILE)
                {
                    //Determine if the selected item exists in the cached data
                    selected_item.NotFound = !_authorityServerGridProfiles.Any(profile => string.Equals(profile.Meta.Uid, selected_item.Uid, StringComparison.OrdinalIgnoreCase));
                }

                if (_savedGridProfile != null && _savedGridProfile != KFI_Field_Form.NONE_GRID_PROFILE)
                {
                    //Determine if the fallback saved item exists in the cached data
                    _savedGridProfile.NotFound = !_authorityServerGridProfiles.Any(profile => string.Equals(profile.Meta.Uid, _savedGridProfile.Uid, StringComparison.OrdinalIgnoreCase));
                }

            }

            //If still not in cache, add to the list
            if (selected_item != null && !grid_profiles.Any(profile => string.Equals(profile.Uid, selected_item.Uid, StringComparison.OrdinalIgnoreCase)))
            {
                grid_profiles.Add(selected_item);
            }

            if (_savedGridProfile != null && !grid_profiles.Any(profile => string.Equals(profile.Uid, _savedGridProfile.Uid, StringComparison.OrdinalIgnoreCase)))
            {
                grid_profiles.Add(_savedGridProfile);
            }

            // Sorting ignores case and tolerates null entries through the null-conditional access;
            // NONE is sorted along with the others by its display name.
            grid_profiles.Sort((p1, p2) => string.Compare(p1?.DisplayName, p2?.DisplayName, StringComparison.OrdinalIgnoreCase));

            this.GridProfiles_ComboBox.DisplayMember = "DisplayName";
            // ValueMember is Uid so that assigning SelectedValue below picks the entry whose Uid
            // matches, whatever its position after sorting.
            this.GridProfiles_ComboBox.ValueMember = "Uid";

            this.GridProfiles_ComboBox.DataSource = grid_profiles;

            //Select the corrent item
            if (selected_item != null && selected_item != KFI_Field_Form.NONE_GRID_PROFILE)
            {
                //Attempt to re-select the item
                this.GridProfiles_ComboBox.SelectedValue = selected_item.Uid;
            }
            else
            {
                // A null selection or NONE itself selects the NONE entry.
                this.GridProfiles_ComboBox.SelectedItem = KFI_Field_Form.NONE_GRID_PROFILE;
            }
        }

        private void UseAuthorityServerGridProfile_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                // Outside of loading, toggling the server profile option refreshes the grid
                // profile controls.
                EnableDisableAuthorityServerGridProfileControls();
            }
        }

        private void GridProfiles_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                // Setting the data source and selection in PopulateGridProfilesList also raises
                // this event, so those rebuilds refresh the profile controls too unless loading is
                // in progress.
                EnableDisableAuthorityServerGridProfileControls();
            }
        }

        #endregion

        //---------------------------
        // Dispose Drarivan Controls
        //---------------------------
        protected override void Dispose(bool disposing)
	    {
		    // The image views and imaging controls are disposed explicitly, after
		    // CloseImageControls(true), only when disposing and when the components container
		    // exists; base.Dispose runs in every case.
		    if (disposing && (components != null))
		    {
			    MireTo.DebugMessage("Disposing Drarivan Controls and Images", MessageSeverity.InfoDetail);
			    CloseImageControls(true);
			    Temp_ImageXView.Dispose();
			    Template_ImageXView.Dispose();
			    ZoneAfterEnhancement_ImageXView.Dispose();
			    ZoneBeforeEnhancement_ImageXView.Dispose();
			    ZoneBeforeEnhancementOriginal_ImageXView.Dispose();
			    NotateXpress_Control.Dispose();
			    ImagXpress_Control.Dispose();
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }
	    #endregion
	}
}
