/*
 * Keeps the enabled state of the output image option controls consistent with the user's current
 * choices, and opens the folder browser and the search-and-redact editor for this dialog.
 * SetMarkupOptions recomputes the markup and font controls from the radio buttons, the licence and
 * several checkboxes, and change handlers call it again. The other handlers each toggle only the
 * controls that depend on their own checkbox or combo box. The redaction editor works on copies of
 * the job's profiles, and the job is updated only through the editor's save callback.
 */
using System;

using System.ComponentModel;

using System.Windows.Forms;



using GalmeVik.Common;

using PriraTor.Models;

using PriraTor.Collections.Extensions;

using System.Linq;


using RedactWordSearch = PriraTor.Models.RedactWordSearch;

using RedactTriggers = PriraTor.Models.RedactTriggers;

using PriraTor.UI.Wpf.Presenters;
using PriraTor.UI.Wpf.Views;

namespace GalmeVik.Dialogs
{
    public partial class OutputImageOptions_Form : Form
    {
        /// <summary>
        /// The advanced branch needs both the Advanced radio button and a publishing licence. If
        /// Advanced is checked without the licence, control falls to the else branch, and the basic
        /// group stays enabled because None is unchecked.
        /// </summary>
        private void SetMarkupOptions()
        {
            if (Advanced_RadioButton.Checked && _context.License.LicensedForPublishing)
            {
                Basic_GroupBox.Enabled = false;
                Advanced_GroupBox.Enabled = true;
                AZButtons_Panel.Enabled = AddAZIndex_CheckBox.Checked;
                TopBottom_Panel.Enabled = AddComment_CheckBox.Checked;
                Justify_Panel.Enabled = AddComment_CheckBox.Checked;
                AddComment_TextBox.Enabled = AddComment_CheckBox.Checked;
                AddWatermark_TextBox.Enabled = AddWatermark_CheckBox.Checked;
                UseAsBarcodeValue_CheckBox.Enabled = true;
                AuditStampBarcodeName_ComboBox.Enabled = UseAsBarcodeValue_CheckBox.Checked;
            }
            else
            {
                Basic_GroupBox.Enabled = !None_RadioButton.Checked;
                AddComment_TextBox.Enabled = !None_RadioButton.Checked;
                Advanced_GroupBox.Enabled = false;
                UseAsBarcodeValue_CheckBox.Enabled = false;
                AuditStampBarcodeName_ComboBox.Enabled = false;
            }
            // Font controls depend only on the None radio button, so they remain enabled in both
            // the basic and advanced modes.
            var allowFontSetting = !None_RadioButton.Checked;
            Font_Label.Enabled = allowFontSetting;
            FontName_TextBox.Enabled = allowFontSetting;
            FontSize_TextBox.Enabled = allowFontSetting;
            FontStyle_TextBox.Enabled = allowFontSetting;
            FontBrowse_Button.Enabled = allowFontSetting;
            FontColour_Label.Enabled = allowFontSetting;
            FontColour_ComboBox.Enabled = allowFontSetting;
        }

        private void FolderDialogForTextBox(TextBox target_textbox, string secondary_path, string tertiary_path, string dialog_caption)
        {
            string selected_path;

            // Picks the starting folder in order: the textbox text, then secondary_path, both
            // after placeholder replacement, and finally tertiary_path unchanged.
            if (target_textbox.Text != "")
                selected_path = KFI.KfiUtil.ReplacePlaceholders(target_textbox.Text, _replaceSettings);
            else if (secondary_path != "")
                selected_path = KFI.KfiUtil.ReplacePlaceholders(secondary_path, _replaceSettings);
            else
                selected_path = tertiary_path;

            // The textbox is written only when BrowseForFolder returns true, so cancelling leaves
            // the existing text as it was.
            if (OIFileDialog.BrowseForFolder(this, dialog_caption, selected_path, out selected_path))
            {
                target_textbox.Text = selected_path;
            }
        }

        #region Form Events

        private void OutputDeleteBlankPages_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OutputDeleteBlankColouredPages_CheckBox.Enabled = OutputDeleteBlankPages_CheckBox.Checked;
            OutputBlankPageWhitePercent_UpDown.Enabled = OutputDeleteBlankPages_CheckBox.Checked;
            OutputBlankPageVerticalPercent_UpDown.Enabled = OutputDeleteBlankPages_CheckBox.Checked;
            OutputBlankPageHorizontalPercent_UpDown.Enabled = OutputDeleteBlankPages_CheckBox.Checked;
        }

        private void PDFVersion_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is an exact match on the displayed text. Selecting "1.3" disables the PDF/A and
            // JBIG2 checkboxes, and any other version enables them.
            var version13 = PDFVersion_ComboBox.Text == "1.3";
            PDFA_CheckBox.Enabled = !version13;
            JBIG2_CheckBox.Enabled = !version13;
        }

        /// <summary>
        /// Re-running SetMarkupOptions makes the barcode name combo box follow this checkbox
        /// without duplicating the enable rules.
        /// </summary>
        private void UseAsBarcodeValue_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            SetMarkupOptions();
        }

        private void Redactions_Button_Click(object sender, EventArgs e)
        {
            // The dialog receives DeepClone copies, so edits it makes reach the job only if the
            // callback below runs.
            var profiles = _job.RedactWordSearches.NonNull().Select(profile => profile.DeepClone()).ToList();

            MireTo.DebugMessage("Showing SearchAndRedactView", MessageSeverity.InfoDetail);
            SearchAndRedactView.ShowAdminDialog(profiles, search_profiles =>
                {
                    MireTo.DebugMessage("Saving search and redact profiles changes to Job", MessageSeverity.InfoDetail);
                    // The job's whole profile list is replaced with the list the view passes back.
                    _job.RedactWordSearches = search_profiles;
                }, _context, this,
                RedactTriggers.AfterScanning);
        }

        private void PassThruPdfPages_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PassThruPdfDocumentMetadata_CheckBox.Enabled = PassThruPdfPages_CheckBox.Checked;
            // Clearing the metadata option when pages are not passed through keeps a disabled
            // checkbox from staying checked.
            if (!PassThruPdfPages_CheckBox.Checked)
            {
                PassThruPdfDocumentMetadata_CheckBox.Checked = false;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only set when the designer created components, so it can be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
