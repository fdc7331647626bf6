/*
 * Checks typed barcode text against a pattern for the chosen barcode type, limits numeric fields
 * to allowed keys, and redraws the preview when an edited text box loses focus. It also fills the
 * form's controls from a stored barcode description, runs the selected automation action (labels,
 * coversheets, import or image export), and asks whether to save on close. The coversheet and
 * image-export paths follow one pattern: store the current details under a temporary profile name,
 * use that profile, then remove it and refill the profile list so the earlier selection is shown
 * again. The flags _isLoading, _changesMade, _displayingBarcode and _unsavedChanges decide when
 * control events redraw the preview or mark the profile as changed.
 */
using DrawingImage = System.Drawing.Image;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.PrintProSdk;
using PriraTor.IO;
using GalmeVik.Common;
using PriraTor.Settings;
using PriraTor.Windows.WinForms.Controls;
using GalmeVik.Settings;
using PriraTor.Models;

namespace GalmeVik.Dialogs
{
    public partial class BarcodePrinting_Form : OIForm
    {
        /// <summary>
        /// Checks the box's text against the pattern for the type shown in BarcodeType_ComboBox. On
        /// failure it shows a tooltip for 3000 ms and turns the text red; otherwise the text goes
        /// black and the stored message is cleared.
        /// </summary>
        private void TestForValidEntry(TextBox textbox)
        {
            // The previous tooltip is hidden first, so a warning from an earlier keystroke does
            // not stay on screen once the text passes.
            Main_ToolTip.Hide(textbox);

            var character_that_fails = 
                ValidateCharacters(textbox.Text, GalmeVik.Common.BarcodeUtil.GetBarcodeValidationString(BarcodeType_ComboBox.Text));
            if (textbox.Text != "" && character_that_fails != "")
            {
                // The message is rebuilt on each failing check, so it names the character that
                // currently fails. It is cleared once the text passes or is emptied.
                _invalidCharacterMessage =
                    $"Character '{character_that_fails}' is invalid for barcode '{BarcodeType_ComboBox.Text}'";
                // Point (0, textbox.Height) places the tooltip just below the text box, so the box
                // stays visible.
                Main_ToolTip.Show(_invalidCharacterMessage, textbox, new Point(0, textbox.Height), 3000);
                textbox.ForeColor = Color.Red;
            }
            else
            {
                _invalidCharacterMessage = "";
                textbox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Returns the first character at which a growing prefix of the input stops matching the
        /// pattern, or "" if every prefix matches. For example, with a pattern such as ^[0-9]*$ and
        /// input "12A4", the prefixes "1" and "12" match, "12A" fails, and "A" is returned.
        /// </summary>
        private string ValidateCharacters(string original_string, string validation_string)
        {
            var current_test_string = "";
            var regular_expression = new System.Text.RegularExpressions.Regex(validation_string);

            regular_expression.Match(original_string);
            // Because each prefix is tested in turn, the character returned is the first point of
            // failure. A pattern that is not anchored can still match inside a longer prefix, so
            // how strict this is depends on the pattern.
            for (var i = 0; i < original_string.Length; i++)
            {
                current_test_string = current_test_string + original_string.Substring(i, 1);
                var result = regular_expression.Match(current_test_string);

                if (!result.Success)
                    return original_string.Substring(i, 1);
            }
            // An empty input skips the loop and also ends up here, so empty text always counts as
            // valid.
            return "";
        }

        // ReSharper disable once UnusedMember.Local
        private void BarcodeValue_TextBox_Leave(object sender, EventArgs e)
        {
            // Each of the fifteen Leave handlers below forwards to HandleTextBoxLeaveEvents, so
            // the preview is refreshed in one place whichever field was left.
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void BarcodePart2_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void BarcodeHeader_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void ModuloValue_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void WeightingMask_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void Height1D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void MinimumBarSize1D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void ValueGap1D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void TextFontSize1D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void TextFontSize2D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void Height2D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void Width2D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void Columns2D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void Rows2D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        // ReSharper disable once UnusedMember.Local
        private void ErrorCorrection2D_TextBox_Leave(object sender, EventArgs e)
        {
            HandleTextBoxLeaveEvents();
        }

        /// <summary>
        /// Redraws only when something has changed and no redraw is already under way. Checking
        /// _displayingBarcode keeps a redraw from starting while one is still running.
        /// </summary>
        private void HandleTextBoxLeaveEvents()
        {
            if(_changesMade && !_displayingBarcode)
            {
                // The focused control is captured before the redraw and focused again afterwards,
                // so the redraw does not leave the user in a different control.
                var active_control = ActiveControl;
                ValidateAndDisplayBarcode(GetCurrentBarcodeDetails(), false);
                active_control.Focus();
            }
        }

        // ReSharper disable once UnusedMember.Local
        private void Height1D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The integer fields block non-digit keys as they are typed. TextFontSize, Copies and
            // Delay pass true as the third argument to AllowDigitsOnly; the other fields use its
            // default.
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void MinimumBarSize1D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void ValueGap1D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void TextFontSize1D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e, true);
        }

        // ReSharper disable once UnusedMember.Local
        private void TextFontSize2D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e, true);
        }

        // ReSharper disable once UnusedMember.Local
        private void Height2D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void Width2D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void Columns2D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void Rows2D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void ErrorCorrection2D_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void Copies_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e, true);
        }

        // ReSharper disable once UnusedMember.Local
        private void XOffset_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void YOffset_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void Delay_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e, true);
        }

        // ReSharper disable once UnusedMember.Local
        private void PercentWidthOfPage_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The percentage field allows decimals. It passes the box's current text, so whether a
            // key is accepted can depend on what has already been typed, not only on the key
            // itself.
            GalmeVik.Common.FormUtil.AllowDecimalsOnly(sender, e, PercentWidthOfPage_TextBox.Text);
        }

        // ReSharper disable once UnusedMember.Local
        private void AttachmentXOffset_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void AttachmentYOffset_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GalmeVik.Common.FormUtil.AllowDigitsOnly(sender, e);
        }

        // ReSharper disable once UnusedMember.Local
        private void FitToPreview_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // FitAlways scales the preview to the viewer. Unchecking switches to ActualSize and
            // resets the zoom to 1.00, so the image is shown at 100% and not at the last fitted
            // zoom.
            if (FitToPreview_CheckBox.Checked)
            {
                Preview_ImageXView.AutoResize = AutoResizeType.FitAlways;
            }
            else
            {
                Preview_ImageXView.AutoResize = AutoResizeType.ActualSize;
                Preview_ImageXView.ZoomFactor = 1.00;
            }

            // While the form is loading, checkbox changes made in code do not trigger a render;
            // outside loading, the preview is redrawn at once.
            if (_isLoading == false)
            {
                ValidateAndDisplayBarcode(GetCurrentBarcodeDetails(), true);
            }
        }

        // ReSharper disable once UnusedMember.Local
        private void Close_Button_Click(object sender, EventArgs e)
        {
            // Cancel is the default result. It becomes OK only when the save prompt was shown, and
            // in that case it is OK whether the user answered Yes or No.
            DialogResult = DialogResult.Cancel;

            if (_unsavedChanges && _suppressMessages == false)
            {
                if (MessageBox.Show("Do you want to save your changes?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    SaveSettings();
                }

                DialogResult = DialogResult.OK;
            }
            else
            {
                // Without a prompt, the selected profile name is written to the app settings only
                // when it differs from the stored one, so an unchanged close does not rewrite the
                // settings file.
                if (_context.Settings.UserSettings.CurrentBarcodeName != Barcodes_ComboBox.Text)
                {
                    _context.Settings.UserSettings.CurrentBarcodeName = Barcodes_ComboBox.Text;
                    SettingsUtil.SerialiseAndSaveAppSettings(_context);
                }
            }

            Close();
        }

        /// <summary>
        /// Records the selected profile name in memory only; nothing is saved here. An empty combo
        /// box leaves the remembered name as it was.
        /// </summary>
        private void SetLastBarcodeName()
        {
            if (Barcodes_ComboBox.Text != "")
            {
                _context.Settings.UserSettings.CurrentBarcodeName = Barcodes_ComboBox.Text;
            }
        }

        private void HandleCheckBoxChangedEvent()
        {
            // During loading this sets the flag to false instead of leaving it alone, so checkbox
            // changes made while filling the form also clear any earlier unsaved mark.
            if (_isLoading == false)
                _unsavedChanges = true;
            else
                _unsavedChanges = false;
        }

        // ReSharper disable once UnusedMember.Local
        private void FormFeed_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // FormFeed, PrintVertically and Increment all use this handler, so toggling any of
            // them after loading marks the profile as unsaved.
            HandleCheckBoxChangedEvent();
        }

        // ReSharper disable once UnusedMember.Local
        private void PrintVertically_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            HandleCheckBoxChangedEvent();
        }

        // ReSharper disable once UnusedMember.Local
        private void Increment_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            HandleCheckBoxChangedEvent();
        }

        /// <summary>
        /// Prints or previews coversheets for details that may not match any saved profile. The
        /// details are registered as a temporary profile, handed to CoversheetPrinting_Form, and
        /// then removed. Failures are logged and not rethrown.
        /// </summary>
        private void PrintQuickCoversheets(BarcodeDetails_Struct barcode_details, bool preview_coversheets)
        {
            try
            {
                GalmeVik.Common.FormUtil.SetWaitCursor(this);
                ControlUtil.SuspendDrawing(this);
                // The temporary entry is stored and looked up under this fixed name, so the store
                // and lookup calls must use the same string.
                var temp_barcode_name = "PriraTor_Temp_Barcode";
                var name_of_selected_barcode = Barcodes_ComboBox.Text;
                barcode_details.BarcodeName = temp_barcode_name;
                SaveImportedBarcode(barcode_details);
                // The stored entry is read back from the settings collection, because the
                // coversheet form is given that entry or its name rather than the raw details.
                var temp_barcode = _context.Settings.UserSettings.Barcodes[temp_barcode_name];

                try
                {
                    using (var form = new CoversheetPrinting_Form())
                    {
                        // Preview opens the coversheet form with the temporary profile name. Quick
                        // print passes the selected profile's name, the temporary entry, its copy
                        // count and the printer text, and the form is disposed when the using
                        // block ends.
                        if (preview_coversheets)
                            form.ShowCoversheetPrintingForm(_context, this, temp_barcode.Name);
                        else
                            form.QuickPrintCoversheet(_context, this, Barcodes_ComboBox.Text, temp_barcode, temp_barcode.BarcodePrinterCopies,BarcodePrinter_TextBox.Text);
                    }
                }
                finally
                {
                    // Removal also runs when the coversheet form throws.
                    _context.Settings.UserSettings.Barcodes.Remove(_context.Settings.UserSettings.Barcodes[temp_barcode_name]);
                    // The profile list is refilled with the name captured before the temporary
                    // entry was added, so the user's selection comes back.
                    FillBarcodeProfilesComboBox(name_of_selected_barcode);
                }
            }
            catch (Exception error)
            {
                // Errors are logged and not passed on, so the caller carries on as if the print
                // had finished.
                GalmeVik.Common.MireTo.DebugError(error);
            }
            finally
            {
                // Every path resumes drawing and restores the cursor, undoing the wait cursor and
                // drawing suspension set at the start.
                ControlUtil.ResumeDrawing(this);
                GalmeVik.Common.FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Renders the given details through a temporary "Temp_Barcode" profile and saves the
        /// preview as a new TIFF file in the pictures folder. The temporary profile is always
        /// removed afterwards.
        /// </summary>
        private void SaveImportedBarcodeImage(BarcodeDetails_Struct barcode_details)
        {
            try
            {
                GalmeVik.Common.FormUtil.SetWaitCursor(this);
                ControlUtil.SuspendDrawing(this);
                var temp_barcode_name = "Temp_Barcode";
                var original_barcode_name_selected = Barcodes_ComboBox.Text;
                barcode_details.BarcodeName = temp_barcode_name;
                SaveImportedBarcode(barcode_details);
                try
                {
                    // The temporary profile is selected before rendering, so the preview and the
                    // combo box show the same barcode while it is drawn.
                    Barcodes_ComboBox.SelectedItem = temp_barcode_name;
                    ValidateAndDisplayBarcode(barcode_details, true);

                    SaveOptions savingOptions = new SaveOptions();
                    // The image is saved as TIFF with Fax4 (CCITT Group 4) compression, which
                    // stores black-and-white images.
                    savingOptions.Format = ImageXFormat.Tiff;
                    savingOptions.Tiff.Compression = Compression.Fax4;
                    // Finds the first free number starting at 1. If ImportedBarcode(1).tif and
                    // ImportedBarcode(2).tif already exist, the image is written to
                    // ImportedBarcode(3).tif.
                    var file_number = 1;
                    while (System.IO.File.Exists(PathUtil.Combine(GalmeVik.Common.BarcodeUtil.PicturesPath(_context),
                            $"ImportedBarcode({file_number}).tif")))
                        file_number++;
                    Preview_ImageXView.Image.Save(PathUtil.Combine(GalmeVik.Common.BarcodeUtil.PicturesPath(_context),
                            $"ImportedBarcode({file_number}).tif"), savingOptions);
                }
                catch (Exception)
                {
                    // The user sees a warning, and the rethrow passes the error to the outer catch
                    // for logging. The finally block below still removes the temporary profile.
                    MireTo.LogWarningAndShowUser("Unable to save the barcode image.", "", MessageSeverity.WarnNormal);
                    throw;
                }
                finally
                {
                    // Removes the temporary entry and refills the list with the profile that was
                    // selected before, whether or not the save worked.
                    _context.Settings.UserSettings.Barcodes.Remove(_context.Settings.UserSettings.Barcodes[temp_barcode_name]);
                    FillBarcodeProfilesComboBox(original_barcode_name_selected);
                }
            }
            catch (Exception error)
            {
                GalmeVik.Common.MireTo.DebugError(error);
            }
            finally
            {
                ControlUtil.ResumeDrawing(this);
                GalmeVik.Common.FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Copies a barcode description into the form's controls. The barcode style is set before
        /// the size fields, because Using2DBarcode then decides whether height and font size go
        /// into the 1D or the 2D boxes.
        /// </summary>
        private void FillControlsFromBarcodeDetails(BarcodeDetails_Struct barcode_details)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                Barcodes_ComboBox.Text = barcode_details.BarcodeName;
                BarcodeValue_TextBox.Text = barcode_details.BarcodeValue;
                BarcodePart2_TextBox.Text = barcode_details.BarcodeSuffix;

                // The stored barcode type is turned into the integer form that
                // SetCurrentBarcodeStyle expects.
                var barcode_type = GalmeVik.Common.BarcodeUtil.DrarivanBarcodeTypeToInteger(barcode_details.BarcodeType);
                SetCurrentBarcodeStyle(barcode_type);

                BarcodeHeader_TextBox.Text = barcode_details.BarcodeHeader;
                // Only the box for the current dimension is filled, so the other box keeps
                // whatever value it had before. The 2D width, columns, rows and error-correction
                // boxes are filled every time.
                if (Using2DBarcode())
                    Height2D_TextBox.Text = barcode_details.BarcodeHeight.ToString();
                else
                    Height1D_TextBox.Text = barcode_details.BarcodeHeight.ToString();

                MinimumBarSize1D_TextBox.Text = barcode_details.BarcodeBarSize.ToString();
                ValueGap1D_TextBox.Text = barcode_details.BarcodeValueGap.ToString();
                if (Using2DBarcode())
                    TextFontSize2D_TextBox.Text = barcode_details.BarcodeFontSize.ToString();
                else
                    TextFontSize1D_TextBox.Text = barcode_details.BarcodeFontSize.ToString();

                Width2D_TextBox.Text = barcode_details.Barcode2DWidth.ToString();
                Columns2D_TextBox.Text = barcode_details.Barcode2DColumns.ToString();
                Rows2D_TextBox.Text = barcode_details.Barcode2DRows.ToString();
                ErrorCorrection2D_TextBox.Text = barcode_details.Barcode2DErrorCorrection.ToString();

                // The printer is looked up by its stored index. An index outside the printer list
                // is logged and leaves the printer box empty, and the fields below are still filled.
                try
                {
                    BarcodePrinter_TextBox.Text = PrintPro_Control.Printers[barcode_details.PrinterNumber].Name;
                }
                catch (Exception printer_error)
                {
                    GalmeVik.Common.MireTo.DebugError(printer_error);
                    BarcodePrinter_TextBox.Text = "";
                }
                // These assignments set checkbox states in code. During loading, their change
                // handlers reset _unsavedChanges instead of setting it.
                PrintVertically_CheckBox.Checked = barcode_details.PrintVertically;
                XOffset_TextBox.Text = barcode_details.PrinterXOffset.ToString();
                YOffset_TextBox.Text = barcode_details.PrinterYOffset.ToString();
                Copies_TextBox.Text = barcode_details.Copies.ToString();
                Increment_CheckBox.Checked = barcode_details.Increment;
                FormFeed_CheckBox.Checked = barcode_details.FormFeed;
                Delay_CheckBox.Checked = barcode_details.DelayPrinting;
                Delay_TextBox.Text = barcode_details.DelayValue.ToString();
                PercentWidthOfPage_TextBox.Text = barcode_details.PercentWidthOfPage.ToString();
                AttachBarcode_CheckBox.Checked = barcode_details.AttachAsAnnotation;
                AttachmentXOffset_TextBox.Text = barcode_details.ViewerXOffset.ToString();
                AttachmentYOffset_TextBox.Text = barcode_details.ViewerYOffset.ToString();

                ModuloValue_TextBox.Text = barcode_details.ModuloValue;
                WeightingMask_TextBox.Text = barcode_details.ModuloWeightingMask;
            }
            catch (Exception error)
            {
                // A failure anywhere else stops filling at that point and leaves the remaining
                // controls with their previous values; the error is only logged.
                GalmeVik.Common.MireTo.DebugError(error);
            }
            finally
            {
                // The wait cursor set at the start is restored on both the success path and the
                // failure path.
                Cursor.Current = Cursors.Default;
            }
        }

        // ReSharper disable once UnusedMember.Local
        private void Automation_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var profile_action = Automation_ComboBox.Text;

            // Picking "(None)", or the placeholder itself, puts the "Automation..." placeholder
            // text back in the box.
            if (profile_action == "(None)" || profile_action == "Automation...")
            {
                Automation_ComboBox.Text = "Automation...";
            }
        }

        private BarcodeAutoPrintAction GetAutoPrintAction()
        {
            // The selected index is cast directly to the enum, so the order of the combo items
            // must follow the enum's numeric values. With no selection the index is -1, and that
            // value is cast as it is.
            return (BarcodeAutoPrintAction)Automation_ComboBox.SelectedIndex;
        }

        private void SetAutoPrintAction(BarcodeAutoPrintAction action_index)
        {
            // Positive values select the item at that index. Zero or less sets the text to "Manual
            // Printing" and does not select an item.
            if ((int)action_index > 0)
                Automation_ComboBox.SelectedIndex = (int)action_index;
            else
                Automation_ComboBox.Text = "Manual Printing";
        }

        /// <summary>
        /// Runs the chosen automation. Labels, coversheets and images all need a barcode value; if
        /// it is empty, the user is warned and focus moves to the value box. Import needs no value,
        /// and any other action does nothing.
        /// </summary>
        private void AutoPrintBarcode(BarcodeAutoPrintAction auto_print_action)
        {
            switch (auto_print_action)
            {
                case BarcodeAutoPrintAction.CreateLabels:

                    if (BarcodeValue_TextBox.Text != "")
                    {
                        // The details are read from the current controls, so unsaved edits are
                        // included in the printed labels.
                        PrintBarcode(GetCurrentBarcodeDetails(), true);
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser("Unable to print Labels. Barcode Value cannot be blank,", "", MessageSeverity.WarnNormal);
                        BarcodeValue_TextBox.Focus();
                    }
                    break;

                case BarcodeAutoPrintAction.CreateCoversheets:

                    if (BarcodeValue_TextBox.Text != "")
                    {
                            ShowCoversheetForm();
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser("Unable to print Coversheets. Barcode Value cannot be blank,", "", MessageSeverity.WarnNormal);
                        BarcodeValue_TextBox.Focus();
                    }
                    break;

                case BarcodeAutoPrintAction.ImportBarcode:
                    // The form is hidden before the import runs, so it is not on screen while
                    // Import works.
                    Visible = false;
                    Import(true);
                    break;

                case BarcodeAutoPrintAction.CreateImages:

                    if (BarcodeValue_TextBox.Text != "")
                    {
                        ExportBarcodeImage();
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser("Unable to Create images. Barcode Value cannot be blank,", "", MessageSeverity.WarnNormal);
                        BarcodeValue_TextBox.Focus();
                    }
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, which is the case
            // when Dispose is called directly and not from a finalizer; base.Dispose is always
            // called afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
