/*
 * Lets the user edit a barcode profile, preview it, and then print it, attach it or export it as
 * an image. Text-box handlers recompute the checksum and raise the change flags, except while the
 * form is loading. ValidateAndDisplayBarcode checks the combined value against the pattern for the
 * barcode type, and DisplayBarcode renders it into the preview and saves a TIFF copy to the
 * pictures folder. New, copy, rename, delete and import work on the profile collection in
 * _context.Settings.UserSettings.Barcodes and refill the profile combo box. Printing renders,
 * sizes and prints each copy in turn, carrying the suffix returned by each print into the next
 * copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;

// drarivan objects
using Drarivan.PrintProSdk;
using Drarivan.ImagXpressSdk;


namespace GalmeVik.Dialogs
{
    public partial class BarcodePrinting_Form : OIForm
    {
        #region "Functions"

            /// <summary>
            /// Rebuilds the checksum box from the current value parts. For example, value "123"
            /// with part 2 "45" gives the input "12345", which is checked with the IBM_CRC type,
            /// the parsed modulo and the weighting mask text. Any exception is logged and leaves
            /// the box empty.
            /// </summary>
            private void UpdateChecksum()
            {
                try
                {

                    // Cleared first, so a disabled checksum or a failed computation leaves an
                    // empty box rather than a stale character.
                    ChecksumValue_TextBox.Text = "";

                    if (EnableChecksum_CheckBox.Checked)
                    {
                        String barcode = BarcodeValue_TextBox.Text.ToString() + BarcodePart2_TextBox.Text.ToString();
                        // Modulo text that is not a number becomes -1 instead of throwing, and
                        // that -1 goes to GetChecksum unchanged.
                        int intModulo = Common.CommonFunctions.ForceConvertToInt32(ModuloValue_TextBox.Text, -1);
                        char chk = Common.ChecksumUtil.GetChecksum(ChecksumValidationTypes.IBM_CRC, barcode, intModulo, WeightingMask_TextBox.Text);
                        ChecksumValue_TextBox.Text = chk.ToString();
                    }
                }
                catch (Exception ex)
                {
                    Common.MireTo.DebugError(ex);
                }
            }


        #endregion

            /// <summary>
            /// Persists the profile settings straight from the button, without rendering or
            /// validating the barcode.
            /// </summary>
            private void Save_Button_Click(object sender, System.EventArgs e)
            {
                SaveSettings();
            }

            /// <summary>
            /// Renders one barcode into the preview viewer. _displayingBarcode stays set for the
            /// whole call and is cleared in the finally block. barcode_value is only tested for
            /// emptiness; the value actually drawn is rebuilt from the struct's own value, suffix
            /// and checksum fields. When rendering succeeds, the image also goes to a fixed file in
            /// the pictures folder.
            /// </summary>
            private void DisplayBarcode(BarcodeDetails_Struct current_barcode, String barcode_value)
            {
                try
                {
                    _displayingBarcode = true;
                    Common.FormUtil.SetWaitCursor(this);

                    Preview_ImageXView.Visible = false;

                    // The old image is closed before the empty check, so an empty value leaves the
                    // viewer with no image.
                    Imaging.ImageUtil.CloseCurrentImage(Preview_ImageXView);

                    if (!string.IsNullOrEmpty(barcode_value))
                    {
                        // set the barcode options
                        Common.CreateBarcodeOptions cb_options = new Common.CreateBarcodeOptions();
                        // Built the same way as GetFullBarcodeValue, so the drawn value matches
                        // the one the regex checked.
                        cb_options.Value = current_barcode.BarcodeValue + current_barcode.BarcodeSuffix + current_barcode.Checksum;
                        cb_options.Type = current_barcode.BarcodeType;
                        cb_options.Height = current_barcode.BarcodeHeight;
                        cb_options.BarSize = current_barcode.BarcodeBarSize;
                        cb_options.ValueGap = current_barcode.BarcodeValueGap;
                        cb_options.Width2D = current_barcode.Barcode2DWidth;
                        cb_options.Columns2D = current_barcode.Barcode2DColumns;
                        cb_options.Rows2D = current_barcode.Barcode2DRows;
                        cb_options.ErrorCorrection2D = current_barcode.Barcode2DErrorCorrection;
                        cb_options.FontSize = current_barcode.BarcodeFontSize;

                        // Placeholders in the header are replaced using _replaceSettings before
                        // the header is set on the options.
                        String header_txt = KFI.KfiUtil.ReplacePlaceholders(current_barcode.BarcodeHeader.NonNull(), _replaceSettings);
                        // A literal backslash followed by n in the header becomes a real line
                        // break, so "Batch\n7" prints on two lines.
                        cb_options.Header = header_txt.Replace("\\n", Environment.NewLine);

                        IntPtr bitmap_handle = IntPtr.Zero;
                        String barcode_error = "";

                        // CreateBarcode returns the bitmap handle and the error text through out
                        // parameters. The bool result picks the branch taken.
                        if (Common.BarcodeUtil.CreateBarcode(BarcodeXpress_Control, cb_options, out bitmap_handle, out barcode_error))
                        {
                            Imaging.ImageUtil.TransferImageToImageXView(Drarivan.ImagXpressSdk.ImageX.FromHdib(ImagXpress_Control, bitmap_handle, true), Preview_ImageXView);
                            
                            // Single-page Group 4 TIFF for the saved copy.
                            SaveOptions so = new SaveOptions();
                            so.Format = ImageXFormat.Tiff;
                            so.Tiff.Compression = Compression.Group4;
                            so.Tiff.MultiPage = false;

                            // The file name is fixed, so each successful render overwrites the
                            // file from the previous render.
                            String saveName = PathUtil.Combine(new String[] { Common.BarcodeUtil.PicturesPath(_context), DEFAULT_IMAGE_NAME });
                            Preview_ImageXView.Image.Save(saveName, so);
                            
                        }
                        else
                        {
                            MessageBox.Show(String.Format("Failed to create barcode - {0}", barcode_error));
                        }

                    }
                    else
                    {
                        Common.MireTo.DebugMessage("No Barcode value: Removing image");
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged, not the full exception.
                    Common.MireTo.DebugError(ex.Message);
                }
                finally
                {
                    // Runs even after a failure. Visibility comes back from _previewOff rather
                    // than always being turned on.
                    Preview_ImageXView.Visible = !_previewOff;
                    Common.FormUtil.SetDefaultCursor(this);
                    _displayingBarcode = false;
                }
            }

            /// <summary>
            /// Only DataMatrix and PDF417 count as 2D here. Any other style is treated as 1D.
            /// </summary>
            private Boolean Using2DBarcode(Barcode target_barcode)
            {
                return (target_barcode.BarcodeStyle == (int)Common.BarcodeUtil.BarcodeType_Enum.DataMatrix_BarcodeType
                        || target_barcode.BarcodeStyle == (int)Common.BarcodeUtil.BarcodeType_Enum.PDF417_BarcodeType);
            }

            /// <summary>
            /// Judges 2D from the UI state rather than from a profile. It is true only when the 2D
            /// settings tab belongs to the tab control and is shown.
            /// </summary>
            private Boolean Using2DBarcode()
            {
                return BarcodeSettings_TablessTabControl.TabPages.Contains(Settings2D_TabPage) && BarcodeSettings_TablessTabControl.TabIsVisible(Settings2D_TabPage);
            }

            /// <summary>
            /// Joins value, suffix and checksum. For example, "ABC" + "001" + "7" gives "ABC0017".
            /// C# string concatenation treats a null part as empty.
            /// </summary>
            private String GetFullBarcodeValue(BarcodeDetails_Struct current_barcode)
            {
                return current_barcode.BarcodeValue + current_barcode.BarcodeSuffix + current_barcode.Checksum;
            }

            /// <summary>
            /// Re-renders only when a change was flagged or force_update is set. Otherwise it just
            /// reports the viewer's state. After a pass, _changesMade is reset, so the next call
            /// without force does nothing until another edit.
            /// </summary>
            private Boolean ValidateAndDisplayBarcode(BarcodeDetails_Struct current_barcode, Boolean force_update)
            {
                if (_changesMade | force_update)
                {
                    // Without both a modulo and a weighting mask, the checksum is dropped before
                    // the value is checked and drawn.
                    if (string.IsNullOrEmpty(current_barcode.ModuloValue) || string.IsNullOrEmpty(current_barcode.ModuloWeightingMask))
                    {
                        current_barcode.Checksum = "";
                    }

                    // The pattern comes from BarcodeUtil for the barcode type. Only a matching
                    // full value is rendered.
                    if (System.Text.RegularExpressions.Regex.IsMatch(GetFullBarcodeValue(current_barcode), Common.BarcodeUtil.GetBarcodeValidationString(current_barcode.BarcodeType)))
                    {
                        DisplayBarcode(current_barcode, GetFullBarcodeValue(current_barcode));
                    }
                    else if (GetFullBarcodeValue(current_barcode) == "")
                    {
                        Preview_ImageXView.Image = null;
                    }

                    _changesMade = false;
                }

                // The result reports whether the viewer holds an image after these steps, and
                // callers use it as their go-ahead to print, attach or export.
                return Preview_ImageXView.Image != null;

            }

            /// <summary>
            /// Both flags are assigned, not combined. During loading they are set to false, so
            /// filling fields from a profile marks nothing as changed; after loading every edit
            /// sets both to true.
            /// </summary>
            private void HandleTextChangedEvent()
            {
                _changesMade = !_isLoading;

                _unsavedChanges = !_isLoading;
            }

            #region "Event Handlers"

                /// <summary>
                /// Order matters here: the entry is tested first, then the checksum is recomputed
                /// from the new text, then the change is flagged.
                /// </summary>
                private void BarcodeValue_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    TestForValidEntry(BarcodeValue_TextBox);
                    UpdateChecksum();
                    HandleTextChangedEvent();
                }



                /// <summary>
                /// Same chain as the first value part, because both parts feed the checksum input.
                /// </summary>
                private void BarcodePart2_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    TestForValidEntry(BarcodePart2_TextBox);
                    UpdateChecksum();
                    HandleTextChangedEvent();
                }

                private void ChecksumValue_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void BarcodeHeader_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                /// <summary>
                /// A non-empty modulo clears the checksum and is accepted only inside 1 to 36. Text
                /// such as "40", or "abc" (parsed as -1), shows a message and empties the box. An
                /// empty box skips all checks and only flags a change.
                /// </summary>
                private void ModuloValue_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    if (ModuloValue_TextBox.Text.Length > 0)
                    {
                        int intModulo = Common.CommonFunctions.ForceConvertToInt32(ModuloValue_TextBox.Text, -1);
                        ChecksumValue_TextBox.Text = "";
                        if (ModuloValue_TextBox.Text != "")
                        {
                            // The -1 fallback for unparseable text falls outside this range, so
                            // non-numeric input is rejected here too.
                            if (intModulo.IsBetween(1, 36))
                            {
                                UpdateChecksum();
                            }
                            else
                            {
                                MessageBox.Show("Modulo value must be between 1 and 36.");
                                ModuloValue_TextBox.Text = "";
                            }
                        }
                    }
                    // Runs on every path, including the one that rejected and cleared the value.
                    HandleTextChangedEvent();
                }

                /// <summary>
                /// The mask is part of the checksum input, so it is recomputed on every edit.
                /// </summary>
                private void WeightingMask_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    UpdateChecksum();
                    HandleTextChangedEvent();
                }

                /// <summary>
                /// This handler and the settings handlers below it only raise the change flags. No
                /// preview is redrawn here; a later ValidateAndDisplayBarcode call acts on
                /// _changesMade.
                /// </summary>
                private void Height1D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void MinimumBarSize1D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void ValueGap1D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void TextFontSize1D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void BarcodePrinter_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void Copies_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void XOffet_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void YOffset_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void Delay_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void PercentWidthOfPage_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void AttachmentXOffset_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void AttachmentYOffset_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void TextFontSize2D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void Height2D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void Width2D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void Columns2D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void Rows2D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }

                private void ErrorCorrection2D_TextBox_TextChanged(System.Object sender, System.EventArgs e)
                {
                    HandleTextChangedEvent();
                }


                #region "Manage Barcodes"


                    /// <summary>
                    /// An empty source name tells AddBarcode to start from Barcode.Default() with
                    /// an empty name prompt.
                    /// </summary>
                    private void New_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        AddBarcode("");
                    }

                    /// <summary>
                    /// Shared by New (empty name) and Copy (source name). New creates the profile
                    /// from Barcode.Default(), while Copy clones the settings of its source
                    /// profile.
                    /// </summary>
                    private void AddBarcode(String copy_from_name)
                    {
                        // Note: using this function from Copy and New buttons

                        String barcode_name = "";

                        // Copies get the first free numbered name, starting at 2 because the
                        // counter is raised before its first use. For example, copying "Label"
                        // when "Label 2" exists proposes "Label 3".
                        if (copy_from_name != "")
                        {
                            // find an appropriately numbered copy
                            long copy_number = 1;

                            do
                            {
                                copy_number += 1;
                                barcode_name = string.Format("{0} {1}", copy_from_name, copy_number);
                            } while (_context.Settings.UserSettings.Barcodes.ContainsName(barcode_name));
                        }

                        var accepted = false;

                        // The prompt repeats until a new name is stored or the dialog is
                        // cancelled. An empty name after OK shows the prompt again. A duplicate
                        // shows a message, and the same name is offered again for editing.
                        do
                        {

                            // The name is passed by ref, so the dialog is pre-filled with the
                            // proposal and returns the edited text.
                            if (InputBox_Dialog.InputBox("Enter a new barcode name:", "Save barcode As", ref barcode_name, null) == DialogResult.OK)
                            {

                                if (barcode_name != "")
                                {
                                    Common.FormUtil.SetWaitCursor(this);

                                    if (!_context.Settings.UserSettings.Barcodes.ContainsName(barcode_name))
                                    {
                                        // New profiles are cloned from the default, and copies
                                        // from their source, under the new name.
                                        Barcode new_barcode = (copy_from_name != "" ? _context.Settings.UserSettings.Barcodes[copy_from_name] : Barcode.Default()).CloneAsNew(barcode_name);

                                        // The profile is added, then the combo is refilled with
                                        // the new name selected, then everything is saved.
                                        _context.Settings.UserSettings.Barcodes.Add(new_barcode);
                                        FillBarcodeProfilesComboBox(barcode_name);
                                        SaveSettings();
                                        accepted = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show(string.Format("Barcode name {0} is already in use, try another name", barcode_name));
                                    }

                                    // Reached for both the added and the duplicate case, so the
                                    // wait cursor never outlives one attempt.
                                    Common.FormUtil.SetDefaultCursor(this);
                                }
                            }
                            else
                            {
                                accepted = true;
                            }

                        } while (!accepted);
                    }

                    private void Copy_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        CopyCurrentBarcode();
                    }


                    private void CopyCurrentBarcode()
                    {
                        // The copy source is whatever text the profile combo box shows.
                        AddBarcode(Barcodes_ComboBox.Text);
                    }


                    private void Rename_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        String cur_barcode = Barcodes_ComboBox.Text;
                        // Renaming is refused for the entry equal to
                        // ApplicationConstants.DEFAULT_ITEM. The user is warned and no prompt
                        // appears.
                        if (cur_barcode == Common.ApplicationConstants.DEFAULT_ITEM)
                        {
                            Common.MireTo.LogWarningAndShowUser("You are not allowed to rename the default entry from the list.", "", MessageSeverity.WarnNormal);
                            return;
                        }

                        RenameBarcode(cur_barcode);
                    }

                    /// <summary>
                    /// Asks for a name that is not among the existing barcode names, then renames
                    /// the profile found under CurrentBarcodeName. current_name is the old name
                    /// used for the prompt and for updating references. Errors are logged, and the
                    /// cursor is reset even when the prompt is declined.
                    /// </summary>
                    private void RenameBarcode(String current_name)
                    {
                        String new_barcode_name = "";
                        try
                        {
                            Boolean name_accepted = Common.CommonFunctions.PromptForNewName("Enter a new name for this barcode", "Rename Barcode As",
                                                                                            "The barcode name '{0}' is already in use. Please try another name.", current_name, ref new_barcode_name, _context.Settings.UserSettings.Barcodes.Names, true);

                            if (name_accepted)
                            {
                                Common.FormUtil.SetWaitCursor(this);

                                // Looked up by CurrentBarcodeName before UpdateName changes it.
                                Barcode barcode_profile = _context.Settings.UserSettings.Barcodes[_context.Settings.UserSettings.CurrentBarcodeName];

                                _context.Settings.UserSettings.Barcodes.UpdateName(barcode_profile, new_barcode_name);
                                SetLastBarcodeName();
                                // Other settings that point at the profile are updated using the
                                // old name, the new name and the profile's Uid.
                                Settings.SettingsUtil.RenameBarcodeReferences(_context.Settings, current_name, new_barcode_name, barcode_profile.Meta.Uid);

                                // _isLoading is raised around the refill, so any text-changed
                                // events it causes leave both change flags false.
                                _isLoading = true;
                                FillBarcodeProfilesComboBox(new_barcode_name);
                                _isLoading = false;

                                SaveSettings();
                            }
                        }
                        catch (Exception ex)
                        {
                            Common.MireTo.DebugError(ex);
                        }
                        finally
                        {
                            Common.FormUtil.SetDefaultCursor(this);
                        }

                    }


                    private void Delete_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        DeleteBarcode();
                    }

                    private void DeleteBarcode()
                    {
                        // The delete guard compares against DEFAULT_BARCODE_NAME. After a
                        // confirmed delete, the combo is refilled with that default entry
                        // selected.
                        String cur_barcode = Barcodes_ComboBox.Text;
                        if (cur_barcode != DEFAULT_BARCODE_NAME)
                        {
                            if (MessageBox.Show("Are you sure you want to delete Barcode '" + cur_barcode + "'", "Are you sure?",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Looks the profile up by the combo text and removes that object
                                // from the collection.
                                _context.Settings.UserSettings.Barcodes.Remove(_context.Settings.UserSettings.Barcodes[cur_barcode]);

                                FillBarcodeProfilesComboBox(DEFAULT_BARCODE_NAME);
                            }
                        }
                        else
                        {
                            MessageBox.Show("You are not allowed to delete the default entry from the list", "Cannot Delete", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                #endregion

            
                #region "Printer and printing Options"

                    private void BrowseForBarcodePrinter_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        BrowseForPrinter();
                    }

                    /// <summary>
                    /// Lets the user choose a printer and shows its name. The result is stored even
                    /// when it is null; PrintBarcode then asks for a printer again, because it sees
                    /// _barcodePrinter as null.
                    /// </summary>
                    private void BrowseForPrinter()
                    {
                        try
                        {
                            Common.FormUtil.SetWaitCursor(this);
                            _barcodePrinter = Printer.SelectPrinter(PrintPro_Control, true);
                            if (_barcodePrinter != null)
                            {
                                BarcodePrinter_TextBox.Text = _barcodePrinter.Name;
                            }
                        }
                        finally
                        {
                            // In the finally block, so the label update and the cursor reset also
                            // happen when printer selection throws.
                            UpdatePrinterLabel(-1);
                            Common.FormUtil.SetDefaultCursor(this);
                        }
                    }



                    private void Attach_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        AttachBarcode();
                    }

                    /// <summary>
                    /// Forces a fresh render and needs an image in the viewer. The offsets are
                    /// parsed before any file is written, so invalid offsets leave no file behind
                    /// and keep the dialog open. On success, the form stores the saved path, the
                    /// annotated flag and the offset, then closes with OK.
                    /// </summary>
                    private void AttachBarcode()
                    {
                        if (ValidateAndDisplayBarcode(GetCurrentBarcodeDetails(), true))
                        {
                            SaveOptions so = new SaveOptions();
                            so.Format = ImageXFormat.Tiff;
                            so.Tiff.Compression = Compression.Group4;
                            int x_offset, y_offset;
                            if (!int.TryParse(AttachmentXOffset_TextBox.Text, out x_offset) || !int.TryParse(AttachmentYOffset_TextBox.Text, out y_offset))
                            {
                                Common.MireTo.LogWarningAndShowUser("The attachment offsets must be whole numbers.", "", MessageSeverity.WarnNormal);
                                return;
                            }
                            // Numbering starts at 1. If _1 and _2 already exist, the image is
                            // saved as _3.
                            int fileNumber = 1;
                            // Probes numbered names (recent_barcode_label_1.tif,
                            // recent_barcode_label_2.tif and so on) until one is free.
                            while (File.Exists(PathUtil.Combine(new string[] { Common.BarcodeUtil.PicturesPath(_context), string.Format("{0}_{1}.tif", Path.GetFileNameWithoutExtension(DEFAULT_IMAGE_NAME), fileNumber) })))
                                fileNumber++;
                            // The final name uses the same numbered pattern as the probe above.
                            String saveName = PathUtil.Combine(new String[] { Common.BarcodeUtil.PicturesPath(_context), string.Format("{0}_{1}.tif", Path.GetFileNameWithoutExtension(DEFAULT_IMAGE_NAME), fileNumber) });
                            Preview_ImageXView.Image.Save(saveName, so);
                            // These three fields are what the form hands back to its caller after
                            // closing with OK.
                            _barcodeImagePath = saveName;
                            _barcodeAnnotated = true;
                            _barcodeOffset = new Point();
                            // The offsets were checked as whole numbers before the image was saved.
                            _barcodeOffset.X = x_offset;
                            _barcodeOffset.Y = y_offset;
                            // Setting DialogResult before Close makes the caller see OK.
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            // Reached when the forced render leaves no image, for example when the
                            // value fails its pattern and no earlier image is shown.
                            Common.MireTo.LogWarningAndShowUser("The barcode could not be attached (no image in viewer)", "", MessageSeverity.ErrorSevere);
                        }

                    }

                    private void Print_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        // Only checks that the printer box has text. update_interface is true, so
                        // the suffix box follows each printed copy.
                        if (BarcodePrinter_TextBox.Text != "")
                        {
                            PrintBarcode(GetCurrentBarcodeDetails(), true);
                        }
                        else
                        {
                            Common.MireTo.LogWarningAndShowUser("Please select a printer.", "", MessageSeverity.WarnNormal);
                        }
                    }


                    /// <summary>
                    /// Needs _barcodePrinter to be set, which PrintBarcode makes sure of before
                    /// calling here. true means portrait and false means landscape.
                    /// </summary>
                    private void SetPrintOrientation(bool print_vertically)
                    {
                        if (print_vertically)
                        {
                            _barcodePrinter.Orientation = Drarivan.PrintProSdk.Orientation.Portrait;
                        }
                        else
                        {
                            _barcodePrinter.Orientation = Drarivan.PrintProSdk.Orientation.Landscape;
                        }
                    }


                    /// <summary>
                    /// Prints the profile Copies times. Each pass forces a re-render, scales the
                    /// bitmap to PercentWidthOfPage of the printer, and prints it with the offsets,
                    /// form feed and delay settings. The suffix is passed by ref, so a suffix
                    /// changed by incrementing is drawn on the next copy. The form is disabled for
                    /// the whole run and re-enabled in finally.
                    /// </summary>
                    private void PrintBarcode(BarcodeDetails_Struct current_barcode, Boolean update_interface)
                    {
                        try
                        {
                            Common.FormUtil.SetWaitCursor(this);

                            this.Enabled = false;


                            if (_barcodePrinter == null)
                            {
                                _barcodePrinter = Printer.SelectPrinter(PrintPro_Control, true);
                            }

                            // This throw lands in this method's own catch, so it is logged and
                            // printing stops.
                            if (_barcodePrinter == null)
                            {
                                throw (new NullReferenceException("No Printer Detected."));
                            }



                            // Orientation is set once for all copies.
                            SetPrintOrientation(current_barcode.PrintVertically);

                            for (int i = 0; i < current_barcode.Copies; i++)
                            {
                                if (ValidateAndDisplayBarcode(current_barcode, true))
                                {
                                    // The using block disposes each copy's bitmap after it prints.
                                    using (Bitmap pic_to_print = Preview_ImageXView.Image.ToBitmap(false))
                                    {

                                        var pic_height = pic_to_print.Height;
                                        var pic_width = pic_to_print.Width;

                                        // The printed size comes from this auto-sizing result, not
                                        // from the bitmap's own pixel size.
                                        Size size = Common.BarcodeUtil.ApplyBarcodeAutoSizing(_barcodePrinter, pic_to_print, current_barcode.PercentWidthOfPage);

                                        pic_height = size.Height;
                                        pic_width = size.Width;

                                        Common.MireTo.DebugMessage(string.Format("Printing copy: {0}", i + 1));
                                        // The title is reset before each append so the counter
                                        // does not pile up. The third of five copies shows "... -
                                        // Barcode Printing - Copy 3 of 5".
                                        ResetFormTitle();
                                        this.Text = string.Format("{0} - Copy {1} of {2}", this.Text, i + 1, current_barcode.Copies);

                                        String barcode_suffix = current_barcode.BarcodeSuffix;

                                        if (i < current_barcode.Copies)
                                        {
                                            Common.BarcodeUtil.PrintBarcodeImage(pic_to_print, _barcodePrinter, ref barcode_suffix,
                                                                                    current_barcode.Increment,
                                                                                    current_barcode.FormFeed, current_barcode.DelayPrinting, current_barcode.DelayValue,
                                                                                    pic_height, pic_width,
                                                                                    current_barcode.PrinterXOffset, current_barcode.PrinterYOffset);

                                        }


                                        // Stored back into the struct, so the next iteration's
                                        // ValidateAndDisplayBarcode renders the updated suffix.
                                        current_barcode.BarcodeSuffix = barcode_suffix;
                                        if (update_interface)
                                        {
                                            BarcodePart2_TextBox.Text = current_barcode.BarcodeSuffix;
                                            // Refresh repaints the box at once, because the loop
                                            // keeps the UI thread busy.
                                            BarcodePart2_TextBox.Refresh();
                                        }
                                    }

                                }
                                else
                                {
                                    // barcode not valid
                                    Common.MireTo.LogWarningAndShowUser("No barcode has been defined. Please check that valid barcode values have been used.", "", MessageSeverity.WarnNormal);
                                }
                            }

                            // One last forced render, so the preview shows the suffix left after
                            // the final copy.
                            ValidateAndDisplayBarcode(current_barcode, true);
                        }
                        catch (Exception ex)
                        {
                            Common.MireTo.DebugError(ex);
                        }
                        finally
                        {
                            ResetFormTitle();
                            this.Enabled = true;
                            Common.FormUtil.SetDefaultCursor(this);
                        }
                    }


                    /// <summary>
                    /// Rebuilds the title from the application name, which also removes any copy
                    /// counter added during printing.
                    /// </summary>
                    private void ResetFormTitle()
                    {
                        this.Text = Common.ApplicationInstance.ApplicationName + " - Barcode Printing";
                    }


                    /// <summary>
                    /// Without increment, the plain coversheet form opens. With increment, Yes
                    /// previews one coversheet form per copy, No quick-prints all copies, and
                    /// Cancel does nothing. The copy count and suffix come from the stored profile
                    /// named in the combo box, not from the text boxes.
                    /// </summary>
                    private void Coversheet_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        if (!Increment_CheckBox.Checked)
                        {
                            ShowCoversheetForm();
                        }
                        else
                        {
                            var res = MessageBox.Show("Increment barcode has been selected. Do you want to preview each coversheet before printing?", "", MessageBoxButtons.YesNoCancel);

                            if (res != DialogResult.Cancel)
                            {
                                bool preview_coversheets = res == DialogResult.Yes;

                                using (var coversheet_print_form = new CoversheetPrinting_Form())
                                {
                                    Barcode bp = _context.Settings.UserSettings.Barcodes[Barcodes_ComboBox.Text];

                                    if (preview_coversheets)
                                    {
                                        for (var i = 1; i <= bp.BarcodePrinterCopies; i++)
                                        {
                                            coversheet_print_form.ShowCoversheetPrintingForm(_context, this, Barcodes_ComboBox.Text);
                                            // The suffix is incremented after each form and the
                                            // settings are saved on every pass, so each later
                                            // coversheet uses the next suffix.
                                            bp.BarcodeSuffix = Common.BarcodeUtil.IncrementBarcodeSuffix(bp.BarcodeSuffix);

                                            Settings.SettingsUtil.SerialiseAndSaveAppSettings(_context);
                                        }
                                    }
                                    else
                                    {
                                        // Quick printing gets the profile, its copy count and the
                                        // printer name from the text box.
                                        coversheet_print_form.QuickPrintCoversheet(_context, this, Barcodes_ComboBox.Text, bp, bp.BarcodePrinterCopies, BarcodePrinter_TextBox.Text);
                                    }

                                    // The profile's final suffix is copied into the UI, then the
                                    // same chain as a manual edit runs, followed by the leave
                                    // handling.
                                    BarcodePart2_TextBox.Text = bp.BarcodeSuffix;
                                    TestForValidEntry(BarcodePart2_TextBox);
                                    UpdateChecksum();
                                    HandleTextChangedEvent();
                                    HandleTextBoxLeaveEvents();
                                }
                            }
                        }

                    }

                    /// <summary>
                    /// Pending edits are saved first, then the coversheet form is given _context
                    /// and the selected profile name.
                    /// </summary>
                    private void ShowCoversheetForm()
                    {
                        try
                        {
                            if (_unsavedChanges)
                            {
                                SaveSettings();
                            }
                            Common.FormUtil.SetWaitCursor(this);

                            using (var coversheet_print_form = new CoversheetPrinting_Form())
                            {
                                coversheet_print_form.ShowCoversheetPrintingForm(_context, this, Barcodes_ComboBox.Text);
                            }
                        }
                        finally
                        {
                            Common.FormUtil.SetDefaultCursor(this);
                        }
                    }


                    private void ExportImage_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        ExportBarcodeImage();
                    }

                    /// <summary>
                    /// Saves the rendered barcode to a file the user picks and remembers that
                    /// folder for next time. The standard preview file in the pictures folder is
                    /// also overwritten with the same format options.
                    /// </summary>
                    private void ExportBarcodeImage()
                    {
                        try
                        {
                            Common.FormUtil.SetWaitCursor(this);

                            using (SaveFileDialog save_dialog = new SaveFileDialog())
                            {
                                save_dialog.InitialDirectory = _lastSaveLocation;
                                save_dialog.Filter = "tif files (*.tif)|*.tif|bitmap files (*.bmp)|*.bmp|All files (*.*)|*.*";
                                save_dialog.FilterIndex = 1;
                                save_dialog.Title = "Save Barcode Image";
                                save_dialog.ShowDialog();

                                // The dialog's result is not checked. An empty FileName, as left
                                // by cancelling, skips the export.
                                if (save_dialog.FileName != "")
                                {
                                    SaveOptions options = new SaveOptions();
                                    int filter_index = save_dialog.FilterIndex;
                                    // Filter 2 saves as BMP. Filters 1 and 3 both save as Group 4
                                    // TIFF.
                                    if (filter_index == 2)
                                    {
                                        options.Format = ImageXFormat.Bmp;

                                    }
                                    else
                                    {
                                        options.Format = ImageXFormat.Tiff;
                                        options.Tiff.Compression = Compression.Group4;
                                    }

                                    // Forces a render, so the export matches the current field
                                    // values rather than an older preview.
                                    if (ValidateAndDisplayBarcode(GetCurrentBarcodeDetails(), true))
                                    {
                                        _lastSaveLocation = Path.GetDirectoryName(save_dialog.FileName);
                                        Preview_ImageXView.Image.Save(save_dialog.FileName, options);

                                        String saveName = PathUtil.Combine(new String[] { Common.BarcodeUtil.PicturesPath(_context), DEFAULT_IMAGE_NAME });
                                        Preview_ImageXView.Image.Save(saveName, options);
                                    }
                                    else
                                    {
                                        Common.MireTo.LogWarningAndShowUser("Unable to create barcode image. Export aborted.", "", MessageSeverity.ErrorSevere);
                                    }

                                }
                            }
                        }
                        finally
                        {
                            Common.FormUtil.SetDefaultCursor(this);
                        }
                    }


                    private void Import_Button_Click(System.Object sender, System.EventArgs e)
                    {
                        Import(false);
                    }

                    /// <summary>
                    /// Runs the import for the profile named by _currentBarcode. When run by hand,
                    /// the action dialog's choice becomes the profile's LastImportAction. When run
                    /// automatically, the stored action is imported straight away. The form is
                    /// disabled during the run, and an automatic run always closes the form
                    /// afterwards.
                    /// </summary>
                    private void Import(Boolean auto_importing)
                    {
                        using (BarcodeImportAction_Dialog dlg = new BarcodeImportAction_Dialog())
                        {
                            Barcode barcode_profile = _context.Settings.UserSettings.Barcodes.ItemOrNullByName(_currentBarcode);

                            BarcodeImportAction_Dialog.ImportFormResult res = BarcodeImportAction_Dialog.ImportFormResult.Cancel;

                            try
                            {
                                this.Enabled = false;
                                Preview_ImageXView.Visible = false;

                                if (!auto_importing)
                                {
                                    Common.MireTo.DebugMessage("Showing Import Action dialog");
                                    // res is filled through ref, and the returned action replaces
                                    // the stored one even if the user then cancels.
                                    barcode_profile.LastImportAction = dlg.ShowBarcodeImportActionDialog(_context, this, barcode_profile.LastImportAction, barcode_profile, ref res);
                                }
                                else
                                {
                                    res = BarcodeImportAction_Dialog.ImportFormResult.Import;
                                }

                                // A Disabled action skips both the save and the import.
                                if (barcode_profile.LastImportAction != BarcodeImportActions.Disabled)
                                {
                                    SaveSettings();

                                    if (res == BarcodeImportAction_Dialog.ImportFormResult.Import)
                                    {
                                        SetLastBarcodeName();
                                        ImportBarcodes(barcode_profile.LastImportAction);
                                        // Selects the current profile after importing. If that
                                        // name is empty, the default entry is selected instead.
                                        Barcodes_ComboBox.Text = _context.Settings.UserSettings.CurrentBarcodeName;
                                        if (Barcodes_ComboBox.Text == "")
                                        {
                                            Barcodes_ComboBox.Text = DEFAULT_BARCODE_NAME;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Common.MireTo.DebugError(ex);
                            }
                            finally
                            {
                                this.Enabled = true;
                                Preview_ImageXView.Visible = !_previewOff;
                                if (auto_importing)
                                {
                                    this.Close();
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Returns the first "BarcodeN" name, counting from 1, that is not an item of
                    /// the combo box. With Barcode1 and Barcode2 listed, it returns "Barcode3".
                    /// Only the combo items are checked, not the settings collection.
                    /// </summary>
                    private String CreateBarcodeName()
                    {
                        String barcode_name;
                        int count = 0;
                        do
                        {
                            count += 1;
                            barcode_name = string.Format("Barcode{0}", count);
                        } while (Barcodes_ComboBox.Items.Contains(barcode_name));

                        return barcode_name;
                    }

                #endregion

            #endregion

    }

}
