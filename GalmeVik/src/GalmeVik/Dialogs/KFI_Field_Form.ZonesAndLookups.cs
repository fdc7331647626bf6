/*
 * Handles the field editing dialog's button and checkbox events for building a field's display
 * list, its ODBC lookup and output settings, its zone on a template image, checksum tests, regex
 * replace pairs and the enabling of dependent controls. Most handlers open a child dialog and copy
 * its results back into CurrentField, _kfi or the form's text boxes. Zone editing uses the shared
 * fields _zoneFileName, _zonePageNumber and _zoneLocations in a fixed order.
 * ZoneDefineZone_Button_Click fills the first two, GetZoneLocations builds the third from the text
 * boxes, DefineZones_Form may rewrite the page and zone string by reference, and SetZoneLocations
 * reads the result back into the boxes and the recognition-type list.
 */
using PriraTor.Collections.Extensions;
using PriraTor.Primitives.Extensions;
using PriraTor.Models;
using PriraTor.Primitives;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using PriraTor.Windows.Native;
using ImageGear.Formats;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Environment;
using GalmeVik.Extensions;
using IFormFeature = Microsoft.AspNetCore.Http.Features.IFormFeature;
namespace GalmeVik.Dialogs
{
    /// <summary>
    ///     Summary description for FieldForm.
    /// </summary>
    public partial class KFI_Field_Form : OIForm
    {
        #region Events

        /// <summary>
        /// Adds the contents of a text file to the end of the existing list
        /// </summary>
        private void DisplayImport_Button_Click(object sender, EventArgs e)
        {
            // The chooser is created before the clear-list question so that one using block covers
            // the whole import, including the Cancel path where it is never shown.
            using (OpenFileDialog FileChooser = new OpenFileDialog())
            {
                // Set to false only by Cancel in the prompt below, which ends the import without
                // opening the file chooser.
                bool ok_to_import = true;
                //Pop up warning
                try
                {
                    // The clear-or-append question is asked only when the list already has
                    // entries; an empty list goes straight to the file chooser.
                    if (DisplayList_ComboBox.Items.Count > 0)
                    {
                        switch (
                            MessageBox.Show("Do you want to clear the existing list?", "",
                                MessageBoxButtons.YesNoCancel))
                        {
                            // No keeps the existing entries, so the imported lines are appended
                            // after them.
                            case DialogResult.No:
                                break;
                            case DialogResult.Yes:
                                DisplayList_ComboBox.Items.Clear();
                                break;
                            case DialogResult.Cancel:
                                ok_to_import = false;
                                break;
                        }
                    }

                    if (ok_to_import)
                    {
                        FileChooser.Title = "Browse and select the List input file";
                        FileChooser.DefaultExt = ".txt";
                        FileChooser.Filter = "Text Files|*.txt";
                        FileChooser.FilterIndex = 0;
                        FileChooser.RestoreDirectory = true;
                        FileChooser.Multiselect = false;
                        FileChooser.CheckFileExists = true;
                        // Starts the browse dialog in the KFI templates folder of the current
                        // context; RestoreDirectory puts the process's working directory back once
                        // the dialog closes.
                        FileChooser.InitialDirectory = AppFolderPaths.KfiTemplates(_context);

                        if (FileChooser.ShowDialog() == DialogResult.OK)
                        {
                            Cursor = Cursors.WaitCursor;

                            // The item count is taken before any line is added so the summary
                            // message can report only what this import added.
                            int istart = DisplayList_ComboBox.Items.Count;

                            // The whole file is read at once, semicolons are stripped and the text
                            // is split on line feeds, so each line becomes one candidate entry.
                            string[] arrValues =
                                File.ReadAllText(FileChooser.FileName)
                                    .NonNull()
                                    .Replace("\"", "\"")
                                    .Replace(";", "")
                                    .Split(new[] {'\n'});

                            for (int i = 0; i < arrValues.Length; i++)
                            {
                                // Blank or whitespace-only lines are skipped, so a trailing
                                // newline or empty lines in the file do not create empty entries.
                                if (arrValues[i].Trim() != "")
                                {
                                    // Each line is loaded into the combo box text and then added
                                    // through AddListItem, so imported values follow the same add
                                    // path as an entry typed by hand.
                                    DisplayList_ComboBox.Text = arrValues[i];
                                    AddListItem();
                                }
                            }

                            // Reports how much the list actually grew; for example, 5 existing
                            // entries and 3 non-blank lines give 8 - 5 = 3.
                            MireTo.LogWarningAndShowUser(
                                string.Format("{0} list entries imported.",
                                    DisplayList_ComboBox.Items.Count - istart), "", MessageSeverity.InfoNormal);
                            Cursor = Cursors.Default;
                        }
                    }
                }
                catch (Exception error)
                {
                    // A failure while reading or adding stops the import part-way, so entries
                    // added before the failure stay in the list.
                    MireTo.DebugError(error);
                    MireTo.LogWarningAndShowUser("Unable to import the list: " + error.Message, "", MessageSeverity.ErrorSevere);
                }
                finally
                {
                    // The finally block restores the cursor even when reading the file throws,
                    // because the catch does not restore it.
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        ///     VIA ODBC Button Click Event
        /// </summary>
        private void DisplayODBC_Button_Click(object sender, EventArgs e)
        {
            //Retrieve the Lookup Settings for this field
            OdbcLookupSettings lookup_settings = KfiOdbc.CreateFieldOdbcLookupSettings(CurrentField);

            // These options open the ODBC dialog in its fullest mode: every lookup type is
            // offered, plus the output parameter, fallback search and field value override.
            KFI_ODBC_Form.FormSettings form_options = new KFI_ODBC_Form.FormSettings();
            // Field numbers in the title are shown one-based, so the field at Index 0 appears as
            // "Field 1".
            form_options.FormTitle = string.Format("{0} - KFI ODBC Settings for Field {1} ({2})",
                ApplicationInstance.ApplicationName,
                (CurrentField.Index + 1), CurrentField.Name);
            // Enum.GetValues returns every member of OdbcLookupTypes, so no lookup type is hidden
            // from the user here.
            form_options.EnableLookupTypes = (OdbcLookupTypes[])Enum.GetValues(typeof(OdbcLookupTypes));
            form_options.EnableOutputParameter = true;
            form_options.AllowFallbackSearch = true;
            form_options.EnableFieldValueOverride = true;

            //Show the form with the lookup settings
            if (ShowKFIODBCForm(lookup_settings, form_options))
            {
                //Populate the KFI Rule with the lookup settings returned from the form
                CurrentField.OdbcDSN = lookup_settings.DataSourceName;
                // The chosen lookup type is stored as the field's list-rebuild setting, and the
                // same value decides below whether the list is rebuilt now.
                CurrentField.RebuildOdbcLookupList = lookup_settings.LookupType;
                CurrentField.OdbcUserID = lookup_settings.UserId;
                CurrentField.OdbcPassword = lookup_settings.Password;
                CurrentField.OdbcSQLStatement = lookup_settings.SqlStatement;
                CurrentField.OdbcFallbackSearch = lookup_settings.FallbackSearch;
                CurrentField.OdbcViaLookup = lookup_settings.UseLookup;
                CurrentField.OdbcImageRetrievalOption = lookup_settings.ImageReturnType;
                CurrentField.UseOdbcOutputParameter = lookup_settings.UseOutputParameter;
                CurrentField.OdbcOutputParameterName = lookup_settings.OutputParameterName;
                CurrentField.OdbcOutputParameterSize = lookup_settings.OutputParameterSize;
                CurrentField.OdbcOutputParameterType = lookup_settings.OutputParameterType;
                // Every lookup setting returned by the dialog is copied onto the field, but only
                // after the user confirms; a cancelled dialog leaves the field unchanged.
                CurrentField.OdbcFieldValue = lookup_settings.FieldValueOverride;

                //If the lookup list is being rebuilt then get the values and populate the list box
                if (lookup_settings.LookupType == OdbcLookupTypes.SqlQuery ||
                    lookup_settings.LookupType == OdbcLookupTypes.StoreProc ||
                    lookup_settings.LookupType == OdbcLookupTypes.StoreProcWithImages)
                {
                    // Passed by reference so that GetFieldValuesViaOdbc can report that it has
                    // already cleared the list; when it does, this method neither prompts nor adds
                    // the returned values.
                    bool list_cleared = false;
                    // NonNull lets the count check below treat a missing result the same as an
                    // empty array.
                    string[] data = KfiUtil.GetFieldValuesViaOdbc(CurrentField, _context.Lookups, ref list_cleared).NonNull();

                    // The clear prompt and the merge happen only in this branch, so the user is
                    // asked about clearing before the new values are added.
                    if (list_cleared == false)
                    {
                        // Clearing is optional; answering No appends the query results after the
                        // existing entries, which can leave values that appear twice.
                        if (MessageBox.Show("Do you want to clear the current list before adding the results of the SQL Query?", "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DisplayList_ComboBox.Items.Clear();
                        }

                        // An empty result leaves the list as it stands, even if the user has just
                        // chosen to clear it in the prompt above.
                        if (data.Count() > 0)
                        {
                            // The string array is passed to AddRange as an object array, which the
                            // combo box item collection accepts, so all results are added in one
                            // call.
                            ComboBox.ObjectCollection db_items = DisplayList_ComboBox.Items;
                            object[] values = data;
                            db_items.AddRange(values);
                            MessageBox.Show("List has been updated. Please verify that the list contents are okay.");
                        }
                        else
                        {
                            // Because of the branch above, this message also appears after a
                            // clear, in which case the list is in fact now empty.
                            MessageBox.Show("List contents remain unchanged. SQL Query failed to return a result.", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // Queries against import data cannot be combined with the sub-directory name
                // option, so that option is unchecked here and the user is told why.
                if (lookup_settings.LookupType == OdbcLookupTypes.SqlQueryAgainstImport && UseSubfolderName_CheckBox.Checked)
                {
                    MessageBox.Show(@"Disabling 'Use Sub Directory Name' option.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    UseSubfolderName_CheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        ///     Export ODBC click event
        /// </summary>
        private void OutputODBC_Button_Click(object sender, EventArgs e)
        {
            // Any exception in this handler is only sent to debug output; the user sees no error
            // message.
            try
            {
                //Retrieve the Lookup Settings for this field
                OdbcLookupSettings lookup_settings = KfiOdbc.CreateFieldOdbcOutputSettings(CurrentField);


                // The output dialog reuses the same form with a narrower set of options than the
                // lookup dialog.
                KFI_ODBC_Form.FormSettings form_options = new KFI_ODBC_Form.FormSettings();
                form_options.FormTitle = string.Format("{0} - KFI ODBC Settings for Field {1} ({2})",
                    ApplicationInstance.ApplicationName,
                    (CurrentField.Index + 1), CurrentField.Name);
                // Only None and NotApplicable are offered, so output settings can never switch to
                // a list-rebuilding lookup type.
                form_options.EnableLookupTypes = new[] {OdbcLookupTypes.None, OdbcLookupTypes.NotApplicable};
                // The output parameter and fallback search are turned off for output settings; the
                // field value override is left at the FormSettings default.
                form_options.EnableOutputParameter = false;
                form_options.AllowFallbackSearch = false;

                //Show the form with the lookup settings
                if (ShowKFIODBCForm(lookup_settings, form_options))
                {
                    //Populate the KFI Rule with the (output) lookup settings returned 
                    CurrentField.OutputOdbcDSN = lookup_settings.DataSourceName;
                    // Only six settings are copied back, into the field's Output* properties, so
                    // the lookup settings set in DisplayODBC_Button_Click are not affected.
                    CurrentField.OutputOdbcViaLookup = lookup_settings.UseLookup;
                    CurrentField.OutputOdbcUserid = lookup_settings.UserId;
                    CurrentField.OutputOdbcPassword = lookup_settings.Password;
                    CurrentField.OutputOdbcSQLStatement = lookup_settings.SqlStatement;
                    CurrentField.RebuildOutputOdbcLookupList = lookup_settings.LookupType;
                }
            }
            catch (Exception error)
            {
                MireTo.DebugError(error);
            }
        }

        /// <summary>
        /// Shows the form for entering the ODBC settings
        /// </summary>
        private bool ShowKFIODBCForm(OdbcLookupSettings lookup_settings, KFI_ODBC_Form.FormSettings form_options)
        {
            // Stays false unless ShowOdbcForm returns true, and callers write settings back only
            // in that case.
            bool result = false;

            // The transparency effect on this window is created before the child form and disposed
            // after it, so the parent is restored only once the ODBC form has closed.
            using (new TransparentWindowEffect(Handle))
            using (KFI_ODBC_Form odbc_form = new KFI_ODBC_Form())
            {
                MireTo.DebugMessage("Showing KFI ODBC form");
                // Callers read the same lookup_settings instance after this returns true, so the
                // form is expected to write the user's choices into that object.
                result = odbc_form.ShowOdbcForm(this, _kfi, CurrentField, lookup_settings, form_options, _replaceSettings, _context, _progressManager);
                MireTo.DebugMessage("Closing KFI ODBC form");
            }
            return result;
        }

        /// <summary>
        /// Tag button events
        /// </summary>
        private void Tag_Button_Click(object sender, EventArgs e)
        {
            // Starts as an empty array so the Join below yields an empty string when the tag
            // dialog returns no tags.
            string[] sample_custom_tags = new string[0];
            string custom_extract = "";
            using (SelectImageTags_Form sample_custom_extract_tags_form = new SelectImageTags_Form())
            {
                // The tag dialog fills sample_custom_tags by reference and opens on the last
                // sample tag image saved in the user settings.
                sample_custom_extract_tags_form.ShowDialog(_context, this, ref sample_custom_tags,
                    UserSettings.LastSampleTagImage);
                // Each tag is wrapped and the results are joined with no separator; for example,
                // tags A and B give "<<TAG=A>><<TAG=B>>".
                custom_extract = string.Join("", sample_custom_tags.Select(tag => "<<TAG=" + tag + ">>"));
                // Nothing is inserted when no tags were chosen, so the custom extract text is left
                // unchanged.
                if (custom_extract != "")
                {
                    // The tag markers are inserted into the custom extract text box through
                    // InsertText rather than by replacing its whole text.
                    CustomExtract_TextBox.InsertText(custom_extract);
                }
            }
        }

        /// <summary>
        /// Button to show the Define_Zones_Form dialog
        /// </summary>
        private void ZoneDefineZone_Button_Click(object sender, EventArgs e)
        {
            // Set to false when no template has been chosen on the Template tab, which skips all
            // zone work and leaves only the warning.
            bool ok_to_continue = true;
            using (OpenFileDialog FileChooser = new OpenFileDialog())
            {
                try
                {
                    // A template must already be chosen on the Template tab; the zone editor needs
                    // an image to draw on.
                    if (string.IsNullOrEmpty(_kfi.TemplatePath))
                    {
                        MireTo.LogWarningAndShowUser("Please use the Template tab to choose the template first.","",MessageSeverity.ErrorSevere);
                        ok_to_continue = false;
                    }

                    if (ok_to_continue)
                    {
                        // The path the template is expected at, after any copy into the templates
                        // folder; if that file is missing, the user is asked to browse for a TIFF
                        // master form.
                        string copied_template_path = _kfi.GetTemplatePath(_context);
                        if (File.Exists(copied_template_path) == false)
                        {
                            if (string.IsNullOrEmpty(_kfi.TemplatePath) == false)
                            {
                                MireTo.LogWarningAndShowUser(
                                    string.Format("The template file {0} can no longer be found.",
                                        _kfi.GetTemplatePath(_context)),"",MessageSeverity.ErrorSevere);
                            }
                            // Only TIFF files are offered, and they must exist, because the chosen
                            // file becomes the image shown in the zone editor.
                            FileChooser.Title = "Browse and select the KFI Master Form";
                            FileChooser.DefaultExt = ".tif";
                            FileChooser.Filter = "TIFF Images|*.tif";
                            FileChooser.FilterIndex = 0;
                            FileChooser.RestoreDirectory = true;
                            FileChooser.Multiselect = false;
                            FileChooser.CheckFileExists = true;
                            FileChooser.InitialDirectory = AppFolderPaths.KfiTemplates(_context);

                            if (FileChooser.ShowDialog() == DialogResult.OK)
                            {
                                // The copy target is always "<templates folder>\<template
                                // name>.tif"; File.Copy throws if that file already exists, and
                                // the catch below reports it to the user.
                                copied_template_path = Path.Combine(AppFolderPaths.KfiTemplates(_context),
                                    _kfi.Name + ".tif");
                                //Check if the chosen file is already in the KFI Templates folder
                                if (FileChooser.FileName != copied_template_path)
                                {
                                    //Copy the file to the KFI Templates folder
                                    File.Copy(FileChooser.FileName, copied_template_path);
                                    MireTo.LogWarningAndShowUser(
                                        string.Format("The file has been copied to {0}", copied_template_path), "",
                                        MessageSeverity.InfoNormal);
                                }
                                // The zone editor then uses this path, whether the file was copied
                                // or was already in the templates folder.
                                _zoneFileName = copied_template_path;
                                TemplateName_Label.Text = copied_template_path;
                            }
                        }
                        else
                        {
                            // When the template file exists, a debug image, if one is set, is
                            // shown in the zone editor instead of the template itself.
                            if (string.IsNullOrEmpty(_debugImageFilePath))
                            {
                                _zoneFileName = _kfi.GetTemplatePath(_context);
                            }
                            else
                            {
                                _zoneFileName = _debugImageFilePath.NonNull();
                            }
                        }

                        // A blank page box is treated as page 1 before it is parsed.
                        FormUtil.SetTextBoxIfBlank(Page_TextBox, "1");
                        // int.Parse throws on non-numeric page text; the exception is reported
                        // and the zone form is not opened.
                        _zonePageNumber = int.Parse(Page_TextBox.Text);
                        // Blank coordinates become 0 so that GetZoneLocations always builds a
                        // complete comma-separated string.
                        FormUtil.SetTextBoxIfBlank(Left_TextBox, "0");
                        FormUtil.SetTextBoxIfBlank(Top_TextBox, "0");
                        FormUtil.SetTextBoxIfBlank(Right_TextBox, "0");
                        FormUtil.SetTextBoxIfBlank(Bottom_TextBox, "0");
                        // The order matters: the zone string is built from the boxes, passed by
                        // reference to the zone form, and then written back to the boxes by
                        // SetZoneLocations.
                        _zoneLocations = GetZoneLocations();
                        OpenDefineZonesForm();
                        SetZoneLocations();
                    }
                }
                catch (Exception error)
                {
                    // Errors from the file copy, page parsing or the zone form all end here; any
                    // shared zone state set before the error is kept.
                    MireTo.DebugError(error);
                    MireTo.LogWarningAndShowUser("Unable to define the zone: " + error.Message, "", MessageSeverity.ErrorSevere);
                }
            }
        }

        /// <summary>
        /// Open the define zones form
        /// </summary>
        private void OpenDefineZonesForm()
        {
            // The transparency effect is disposed before the zone form, so the parent window is
            // restored while the dialog object still exists.
            using (DefineZones_Form zone_form = new DefineZones_Form())
            {
                using (new TransparentWindowEffect(Handle))
                {
                    MireTo.DebugMessage("Showing Define_Zones form");
                    // The zone form works on a deep clone, so cancelling it leaves CurrentField
                    // unchanged; only OK swaps in the edited copy.
                    KfiField field_copy = CurrentField.DeepClone();
                    // _zonePageNumber and _zoneLocations are passed by reference, so whatever the
                    // form writes to them is kept even when it returns something other than OK.
                    if (zone_form.ShowDialog(this, TemplateConfigurationTypes.KFI_Field_Type, false, _kfi,
                            field_copy, ref _zonePageNumber, _zoneFileName, ref _zoneLocations,
                            _debugImageFilePath, _context, _replaceSettings, null, _progressManager) ==
                        DialogResult.OK)
                    {
                        // Replaces the whole current field with the edited clone, so every change
                        // made in the zone form takes effect together.
                        CurrentField = field_copy;
                    }
                    MireTo.DebugMessage("Define_Zones form closed");
                }
                // These debug lines record the values that SetZoneLocations is about to read.
                MireTo.DebugMessage(string.Format("ZoneLocations={0}", _zoneLocations));
                MireTo.DebugMessage(string.Format("ZonePagNumber={0}", _zonePageNumber));
                MireTo.DebugMessage(string.Format("ZoneFileName={0}", _zoneFileName));
                // Brings this dialog back to the front after the child form and transparency
                // effect are gone.
                BringToFront();
            }
        }

        /// <summary>
        /// Returns the zone locations in a string separated by a comma
        /// </summary>
        private string GetZoneLocations()
        {
            // Blank boxes become 0 so that the string always has six numeric parts.
            FormUtil.SetTextBoxIfBlank(Left_TextBox, "0");
            FormUtil.SetTextBoxIfBlank(Top_TextBox, "0");
            FormUtil.SetTextBoxIfBlank(Right_TextBox, "0");
            FormUtil.SetTextBoxIfBlank(Bottom_TextBox, "0");
            FormUtil.SetTextBoxIfBlank(HR_TextBox, "0");
            FormUtil.SetTextBoxIfBlank(VR_TextBox, "0");

            // Builds "left,top,right,bottom,HR,VR:" with a trailing colon; for example,
            // 10,20,300,400,0,0 gives "10,20,300,400,0,0:".
            return string.Format("{0},{1},{2},{3},{4},{5}:", Left_TextBox.Text, Top_TextBox.Text, Right_TextBox.Text,
                Bottom_TextBox.Text, HR_TextBox.Text, VR_TextBox.Text);
        }

        /// <summary>
        /// Update the text boxes with the zone locations
        /// </summary>
        private void SetZoneLocations()
        {
            // Any parse error below is only sent to debug output, and the finally block still
            // restores the cursor.
            try
            {
                // The wait cursor covers the parsing and the image refresh and is reset in the
                // finally block.
                Cursor = Cursors.WaitCursor;

                // A null or empty zone string means no zone is defined, so the else branch resets
                // every zone control.
                if (_zoneLocations != string.Empty && _zoneLocations != null)
                {
                    //check if there is a trailing : in the zone locations
                    if (_zoneLocations.Trim().EndsWith(":"))
                    {
                        //remove the trailing : in the zone location so that it doesn't break 
                        _zoneLocations = _zoneLocations.Substring(0, _zoneLocations.Trim().Length - 1);
                    }

                    // The zone string may hold several colon-separated zones; only the last one is
                    // loaded into the boxes.
                    string[] zoneLocations = _zoneLocations.Split(':');

                    // Split always returns at least one element, so this guards mainly against an
                    // empty last segment such as the one left by "a::".
                    if (zoneLocations.Length != 0 && zoneLocations[zoneLocations.Length - 1] != "")
                    {
                        // Only the first four values (left, top, right, bottom) are read; any HR
                        // and VR values in the string are ignored here.
                        string[] parts = zoneLocations[zoneLocations.Length - 1].Split(',');

                        // Zero or negative coordinates are shown as "0"; a non-numeric part or
                        // fewer than four parts throws and is caught below.
                        Left_TextBox.Text = (int.Parse(parts[0]) > 0) ? parts[0] : "0";
                        Top_TextBox.Text = (int.Parse(parts[1]) > 0) ? parts[1] : "0";
                        Right_TextBox.Text = (int.Parse(parts[2]) > 0) ? parts[2] : "0";
                        Bottom_TextBox.Text = (int.Parse(parts[3]) > 0) ? parts[3] : "0";
                    }

                    // The recognition tabs are offered only when all four coordinates are
                    // non-zero; a zone touching the page edge at 0 therefore does not unlock them.
                    if (Left_TextBox.Text != "0" && Top_TextBox.Text != "0" && Right_TextBox.Text != "0" &&
                        Bottom_TextBox.Text != "0")
                    {
                        // Each tab name is added only if it is missing, so calling this method
                        // again does not duplicate entries.
                        if (RecognitionType_ComboBox.Items.Contains(OCR_TAB_NAME) == false)
                        {
                            RecognitionType_ComboBox.Items.Add(OCR_TAB_NAME);
                        }

                        if (RecognitionType_ComboBox.Items.Contains(OMR_TAB_NAME) == false)
                        {
                            RecognitionType_ComboBox.Items.Add(OMR_TAB_NAME);
                        }

                        if (RecognitionType_ComboBox.Items.Contains(ICR_TAB_NAME) == false)
                        {
                            RecognitionType_ComboBox.Items.Add(ICR_TAB_NAME);
                        }

                        if (RecognitionType_ComboBox.Items.Contains(BCR_TAB_NAME) == false)
                        {
                            RecognitionType_ComboBox.Items.Add(BCR_TAB_NAME);
                        }

                        if (RecognitionType_ComboBox.Items.Contains(LINE_MARK_RECOGNITION_TAB_NAME) == false)
                        {
                            RecognitionType_ComboBox.Items.Add(LINE_MARK_RECOGNITION_TAB_NAME);
                        }

                        OverrideZonePosition_Label.Enabled = true;
                        // Shows the page number the zone form may have changed by reference.
                        Page_TextBox.Text = _zonePageNumber.ToString();
                        PositionRelativeToCorner_CheckBox.Enabled = true;
                        PositionRelativeToZone_CheckBox.Enabled = true;
                        // The relative-zone combo box follows the state of its checkbox rather
                        // than being enabled outright.
                        PositionRelativeToZone_ComboBox.Enabled = PositionRelativeToZone_CheckBox.Checked;
                    }
                }
                else
                {
                    // An empty zone string undoes everything the branch above turns on.
                    ResetZoneLocations();
                }

                // Redraws the template view so it reflects the zone values just loaded.
                Template_ImageXView.Refresh();
                // The test button's state depends on the zone values just loaded, so it is updated
                // last.
                EnableDisableTestButton();
            }
            catch (Exception er)
            {
                MireTo.DebugError(er);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reset the zone locations
        /// </summary>
        private void ResetZoneLocations()
        {
            // All four coordinates go back to 0, which fails the all-non-zero check in
            // SetZoneLocations, so the recognition tabs stay hidden.
            Left_TextBox.Text = "0";
            Top_TextBox.Text = "0";
            Right_TextBox.Text = "0";
            Bottom_TextBox.Text = "0";

            // Each tab is removed only if it is present, so resetting twice is harmless.
            if (RecognitionType_ComboBox.Items.Contains(OCR_TAB_NAME))
            {
                RecognitionType_ComboBox.Items.Remove(OCR_TAB_NAME);
            }

            if (RecognitionType_ComboBox.Items.Contains(OMR_TAB_NAME))
            {
                RecognitionType_ComboBox.Items.Remove(OMR_TAB_NAME);
            }

            if (RecognitionType_ComboBox.Items.Contains(ICR_TAB_NAME))
            {
                RecognitionType_ComboBox.Items.Remove(ICR_TAB_NAME);
            }

            if (RecognitionType_ComboBox.Items.Contains(BCR_TAB_NAME))
            {
                RecognitionType_ComboBox.Items.Remove(BCR_TAB_NAME);
            }

            if (RecognitionType_ComboBox.Items.Contains(LINE_MARK_RECOGNITION_TAB_NAME))
            {
                RecognitionType_ComboBox.Items.Remove(LINE_MARK_RECOGNITION_TAB_NAME);
            }

            OverrideZonePosition_Label.Enabled = false;
            // Page goes back to 1, matching the default used when the zone dialog is opened with a
            // blank page.
            Page_TextBox.Text = "1";
            PositionRelativeToCorner_CheckBox.Enabled = false;
            // Both position checkboxes are unchecked as well as disabled, so neither
            // relative-position setting is left on without a zone.
            PositionRelativeToCorner_CheckBox.Checked = false;
            PositionRelativeToZone_CheckBox.Enabled = false;
            PositionRelativeToZone_CheckBox.Checked = false;
            PositionRelativeToZone_ComboBox.Enabled = false;
        }

        /// <summary>
        /// Reset the zone locations button click event
        /// </summary>
        private void ZoneReset_Button_Click(object sender, EventArgs e)
        {
            // Runs the same reset as an empty zone string, clearing both the coordinates and the
            // recognition-type entries.
            ResetZoneLocations();
        }

        /// <summary>
        /// Open the discover form
        /// </summary>
        private void OpenDiscoveryForm()
        {
            // The transparency effect is disposed after the discovery form, so the parent window
            // stays dimmed until that form has closed.
            using (new TransparentWindowEffect(Handle))
            using (Discover_Form discovery_form = new Discover_Form())
            {
                // Refers to the current field itself, and is used only for its Index.
                KfiField field_copy = CurrentField;
                // Fetches the processing info for this field, creating an entry for its index if
                // none exists yet.
                DocumentKfiField processing_info = KfiUtil.GetKfiProcessingInfo(_kfi, _kfiProcessingInfo, _context).Fields.GetOrCreate(field_copy.Index);

                MireTo.DebugMessage("Showing Discovery form");
                // The discovery form edits a deep clone, so cancelling leaves the stored field
                // unchanged.
                KfiField discovery_field_copy = CurrentField.DeepClone();
                if (discovery_form.ShowDialog(this, _kfi, discovery_field_copy, _context, _replaceSettings, processing_info, _progressManager) ==
                    DialogResult.OK)
                {
                    // On OK the clone is written straight into the template's field list at the
                    // current index rather than through CurrentField.
                    _kfi.Fields[_currentFieldIndex] = discovery_field_copy;
                }
                MireTo.DebugMessage("Closing Discovery form");
            }
        }

        /// <summary>
        /// Event to test the checksum
        /// </summary>
        private void TestChecksum_Button_Click(object sender, EventArgs e)
        {
            // The selected index is cast directly to the enum, so the combo box items must be in
            // the same order as the ChecksumValidationTypes values.
            ChecksumValidationTypes checksum_validation_type = (ChecksumValidationTypes) BarcodeChecksumValidationType_ComboBox.SelectedIndex;
            // The same tester serves barcode checksums here and input checksums in
            // InputTestChecksum_TextBox_Click, each with its own modulo and mask boxes.
            TestModuloValue(checksum_validation_type, Modulo_TextBox.Text, WeightingMask_TextBox.Text);
        }

        /// <summary>
        /// Validates or calculates the checksum depending on the length of the string
        /// </summary>
        /// <param name="weighting_mask"> Checksum mask length cannot exceed 9 </param>
        /// <param name="modulo_value"></param>
        /// <param name="checksum_validation_type"></param>
        private void TestModuloValue(ChecksumValidationTypes checksum_validation_type, string modulo_value,string weighting_mask )
        {
            // A modulo that cannot be converted becomes -1, and that value is passed on to
            // ChecksumUtil unchanged.
            int modulo = CommonFunctions.ForceConvertToInt32(modulo_value, -1);
            // The prompt's digit counts come from the mask length; for example, a 7-character mask
            // asks for 8 digits to test and 7 to calculate.
            int weighting_mask_len = weighting_mask.Length;
            string formCaption = "";
            string msg = "";
            string rtnValue = "";
            // When set, the input is always validated and never used to calculate a checksum,
            // because ABN and IRD have only a tester.
            bool forceValidateChecksum = false;
            switch (checksum_validation_type)
            {
                case ChecksumValidationTypes.Modulo:
                    formCaption = "Modulo Checksum Tester/Calculator";
                    msg = string.Format("To test a value, enter {0} digits (data + checksum)\n\nTo calculate a checksum, enter {1} digits (data only).", weighting_mask_len + 1, weighting_mask_len);
                    break;
                case ChecksumValidationTypes.Luhn:
                    formCaption = "Luhn Checksum Tester/Calculator";
                    msg = "To test a value, enter number + checksum (i.e. 4564+5).\n\nTo calculate a checksum, enter number only (i.e. 4564).";
                    break;
                case ChecksumValidationTypes.ABN:
                    formCaption = "ABN Checksum Tester";
                    msg = "Enter an Australian Business Number (ABN) to validate.";
                    forceValidateChecksum = true;
                    break;
                case ChecksumValidationTypes.IRD:
                    formCaption = "IRD Checksum Tester";
                    msg = "Enter a New Zealand GST Number (IRD) to validate.";
                    forceValidateChecksum = true;
                    break;
            }
            // A rtnValue still empty after OK is rejected below, and Cancel does nothing at all.
            if (InputBox_Dialog.InputBox(msg, formCaption, ref rtnValue) == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(rtnValue))
                {
                    MireTo.LogWarningAndShowUser("Input text cannot be blank.",formCaption, MessageSeverity.ErrorSevere);
                    return;
                }

                // A '+' in the input marks data plus checksum; without one, Modulo and Luhn
                // calculate a checksum instead.
                if (forceValidateChecksum || rtnValue.Contains("+"))
                {
                    try
                    {
                        // The '+' is dropped before validation; for example, "4564+5" becomes
                        // "45645". ABN and IRD input is passed on exactly as typed.
                        rtnValue = forceValidateChecksum ? rtnValue :  rtnValue.Replace("+", "");
                        // The modulo and mask are passed for every type, whether or not that type
                        // uses them.
                        if(ChecksumUtil.IsChecksumValid(checksum_validation_type, rtnValue, modulo, weighting_mask))
                        {
                            // Valid and invalid results are both shown with the tester's caption,
                            // at different severities.
                            MireTo.LogWarningAndShowUser("Checksum is valid", formCaption, MessageSeverity.InfoNormal);
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser("Checksum is invalid",formCaption, MessageSeverity.ErrorSevere);
                        }
                    }
                    catch(Exception er)
                    {
                        // Errors raised by the validator are shown to the user rather than
                        // escaping the click handler.
                        MireTo.LogWarningAndShowUser("Checksum validation error: " + er.Message,formCaption, MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    try
                    {
                        // Returns the checksum as a single character, which is shown to the user
                        // as is.
                        char modulo_charnumber = ChecksumUtil.GetChecksum(checksum_validation_type, rtnValue, modulo, weighting_mask);
                        MireTo.LogWarningAndShowUser("Checksum is " + modulo_charnumber, "",
                            MessageSeverity.InfoNormal);

                    }
                    catch (Exception er)
                    {
                        // Errors from the calculation are shown to the user with the tester's
                        // caption.
                        MireTo.LogWarningAndShowUser("Get checksum error: " + er.Message,formCaption, MessageSeverity.ErrorSevere);
                    }
                }
            }
        }

        /// <summary>
        /// Test the modulo checksum for the input area
        /// </summary>
        private void InputTestChecksum_TextBox_Click(object sender, EventArgs e)
        {
            // As with the barcode tester, the input combo box order must match the enum order for
            // this cast.
            ChecksumValidationTypes checksum_validation_type = (ChecksumValidationTypes)InputChecksumValidationType_ComboBox.SelectedIndex;
            TestModuloValue(checksum_validation_type,InputModulo_TextBox.Text, InputWeightingMask_TextBox.Text);
        }

        /// <summary>
        /// Start Color selector clicked
        /// </summary>
        private void StartReset_Button_Click(object sender, EventArgs e)
        {
            // Resets the start colour to black by setting each of the three channel boxes to 0.
            StartRed_TextBox.Text = "0";
            StartGreen_TextBox.Text = "0";
            StartBlue_TextBox.Text = "0";
        }

        /// <summary>
        /// End Color Selector clicked
        /// </summary>
        private void EndReset_Button_Click(object sender, EventArgs e)
        {
            // Resets the end colour to black by setting each of the three channel boxes to 0.
            EndRed_TextBox.Text = "0";
            EndGreen_TextBox.Text = "0";
            EndBlue_TextBox.Text = "0";
        }

        /// <summary>
        /// To Color Selector clicked
        /// </summary>
        private void ToReset_Button_Click(object sender, EventArgs e)
        {
            // Resets the "to" colour to black by setting each of the three channel boxes to 0.
            ToRed_TextBox.Text = "0";
            ToGreen_TextBox.Text = "0";
            ToBlue_TextBox.Text = "0";
        }

        /// <summary>
        /// Opens the new regex form with the selected options
        /// </summary>
        /// <param name="using_input">Input Regex or Output Regex</param>
        private void ShowRegexForm(bool using_input)
        {
            //Show the REGEX Editor
            string title = string.Format("{0} - Edit Regex for Field {1} ({2})",
                ApplicationInstance.ApplicationName,
                (_currentFieldIndex + 1),
                CurrentField.Name);

            // The input and output branches are identical apart from the mode, the field's
            // UseInput/UseOutput flag and the text box read and written.
            using (RegexEdit_Form regex_editor = new RegexEdit_Form())
            {
                //if its an input replace
                if (using_input)
                {
                    //Get the settings
                    RegexEditOptions regex_edit_options = new RegexEditOptions(RegexModes.InputReplace,
                        "", CurrentField.UseInputReplaceRegex,
                        new List<string>(InputReplaceTextUsingRegex_TextBox.Text.SplitExtended(",", true)), LineEndings.CRLF);

                    //Show the form
                    if (regex_editor.ShowDialog(_context, this, title, regex_edit_options) == DialogResult.OK)
                    {
                        // Results are written back only on OK; the pairs are quoted, then joined
                        // with commas so they can be split again the next time the editor opens.
                        CurrentField.UseInputReplaceRegex = regex_edit_options.UseRegexChecked;
                        InputReplaceTextUsingRegex_TextBox.Text =
                            string.Join(",", regex_edit_options.ReplaceRegexPairs.SurroundWithQuotes("\""));
                    }
                }
                else
                {
                    //If its output

                    //Get the settings
                    RegexEditOptions regex_edit_options = new RegexEditOptions(RegexModes.OutputReplace,
                        "", CurrentField.UseOutputReplaceRegex,
                        new List<string>(OutputReplaceTextRegex_TextBox.Text.SplitExtended(",", true)), LineEndings.CRLF);

                    //Show the form
                    if (regex_editor.ShowDialog(_context, this, title, regex_edit_options) == DialogResult.OK)
                    {
                        // Same write-back as the input branch, but into the output flag and text
                        // box.
                        CurrentField.UseOutputReplaceRegex = regex_edit_options.UseRegexChecked;
                        OutputReplaceTextRegex_TextBox.Text =
                            string.Join(",", regex_edit_options.ReplaceRegexPairs.SurroundWithQuotes("\""));
                    }
                }
            }
        }

        /// <summary>
        /// Shows the form to alter the markup settings
        /// </summary>
        private void MarkupSettings_Button_Click(object sender, EventArgs e)
        {
            // Unlike the zone and discovery dialogs, no DeepClone is taken here; the dialog
            // receives CurrentField directly.
            using (FieldMarkup_Dialog markup_dialog = new FieldMarkup_Dialog())
            {
                KfiField field_copy = CurrentField;
                // The dialog's result is ignored; nothing is copied back afterwards.
                markup_dialog.ShowDialog(_context, this, field_copy);
            }
        }

        /// <summary>
        /// Field Validation click event
        /// </summary>
        private void Validation_Button_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored, and nothing is copied back into this form
            // afterwards.
            using (KFI_FieldValidation_Form field_validation_form = new KFI_FieldValidation_Form())
            {
                // The validation form is given the current integration and its connection settings
                // along with the field.
                field_validation_form.ShowDialog(_context, this, _kfi, CurrentField, _replaceSettings, _currentIntegration, GetIntegrationConnectionSettings(), _progressManager);
            }
        }
        /// <summary>
        /// Shows a dialog and allows the user to browse to an OCR word list and import the words into the Display List
        /// This list can then be used to validate against.
        /// </summary>
        private void BrowseDiscoveryOCRWorkList_Button_Click(object sender, EventArgs e)
        {
            // Needs the info saved by an earlier field test; without it the method stops, and the
            // problem goes only to debug output.
            if (_lastFieldTestInfo == null)
            {
                MireTo.DebugMessage(
                    "Unable to browse Discovery OCR words, no field processing info found",
                    MessageSeverity.ErrorSevere);
                return;
            }
            // These are filled through out parameters and used only when the browse call returns
            // true.
            string afterValidationValue, recognitionResult;
            int confidence;
            // A false return, such as the user cancelling, leaves every test result box unchanged.
            if (KfiUtil.BrowseDiscoveryOcrWordList(_replaceSettings, _context, _kfi, CurrentField,
                _lastFieldTestInfo,
                this, out afterValidationValue, out recognitionResult, out confidence))
            {
                // The after-validation text and the recognition result are written first, because
                // the confidence display below depends on the first.
                AfterValidation_TextBox.Text = afterValidationValue;
                this.RecognitionResult_TextBox.Text = recognitionResult;
                // Confidence is shown only when there is an after-validation value; otherwise the
                // box is cleared.
                if (this.AfterValidation_TextBox.Text != "")
                {
                    this.TestConfidence_TextBox.Text = confidence.ToString();
                }
                else
                {
                    this.TestConfidence_TextBox.Text = "";
                }
                // The test fill box is always cleared after a successful browse.
                this.TestFill_TextBox.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// Opens the regex window for the input replace text
        /// </summary>
        private void InputRegexEdit_Button_Click(object sender, EventArgs e)
        {
            //Show the input REGEX Editor
            ShowRegexForm(true);
        }

        /// <summary>
        /// Opens the regex window for the output replace text
        /// </summary>
        private void OutputRegexEdit_Button_Click(object sender, EventArgs e)
        {
            // Opens the shared regex editor in output-replace mode.
            ShowRegexForm(false);
        }

        /// <summary>
        /// Checkbox clicked to position the zone relative to the corner
        /// </summary>
        private void PositionRelativeToCorner_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The position options are mutually exclusive; checking this one also unchecks
            // relative-to-zone and search-entire-page.
            if (PositionRelativeToCorner_CheckBox.Checked)
            {
                //unselect the zone checkbox
                PositionRelativeToZone_CheckBox.Checked = false;
                // Unchecking the other boxes raises their own CheckedChanged handlers; since they
                // are then unchecked, they do not uncheck this box again.
                SearchEntirePage_CheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Checkbox clicked to position the zone relative to another zone
        /// </summary>
        private void PositionRelativeToZone_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The combo box and both move-direction checkboxes are usable only while relative
            // positioning is on.
            PositionRelativeToZone_ComboBox.Enabled = PositionRelativeToZone_CheckBox.Checked;
            MoveZoneHorizontally_CheckBox.Enabled = PositionRelativeToZone_CheckBox.Checked;
            MoveZoneVertically_CheckBox.Enabled = PositionRelativeToZone_CheckBox.Checked;

            // Checking this box unchecks the corner and search-entire-page options; unchecking it
            // changes nothing else.
            if (PositionRelativeToZone_CheckBox.Checked)
            {
                //unselect the zone checkbox
                PositionRelativeToCorner_CheckBox.Checked = false;
                // With relative-to-zone on, searching the whole page is also turned off.
                SearchEntirePage_CheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Enables or disables every separate-image control to match the checkbox, and clears
        /// dependent options when it is turned off.
        /// </summary>
        private void OutputAsSeparateImage_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each separate-image setting is usable only while output as a separate image is on.
            FieldImageMinSizeInBytes_Label.Enabled = OutputAsSeparateImage_CheckBox.Checked;
            FieldImageMinSizeInBytes_TextBox.Enabled = OutputAsSeparateImage_CheckBox.Checked;
            FieldImageOutputPath_Label.Enabled = OutputAsSeparateImage_CheckBox.Checked;
            FieldImageOutputPath_TextBox.Enabled = OutputAsSeparateImage_CheckBox.Checked;
            FieldImageOutputPath_Button.Enabled = OutputAsSeparateImage_CheckBox.Checked;
            FieldImageOutputType_ComboBox.Enabled = OutputAsSeparateImage_CheckBox.Checked;
            FieldImageFileName_Label.Enabled = OutputAsSeparateImage_CheckBox.Checked;
            FieldImageFileName_ComboBox.Enabled = OutputAsSeparateImage_CheckBox.Checked;
            // The custom file name controls also need the file name combo box at index 0 or with
            // no selection (-1).
            FieldImageCustomFileName_TextBox.Enabled = OutputAsSeparateImage_CheckBox.Checked &&( FieldImageFileName_ComboBox.SelectedIndex<1);
            FieldImageCustomFileName_ComboBox.Enabled = OutputAsSeparateImage_CheckBox.Checked &&( FieldImageFileName_ComboBox.SelectedIndex<1);
            EditInSecondaryViewer_CheckBox.Enabled = OutputAsSeparateImage_CheckBox.Checked;
            ExpandToWholePage_CheckBox.Enabled = OutputAsSeparateImage_CheckBox.Checked;

            // Turning the option off also unchecks the two sub-options, so they cannot stay on
            // while disabled.
            if (!OutputAsSeparateImage_CheckBox.Checked)
            {
                // Unchecking this raises EditInSecondaryViewer_CheckBox_CheckedChanged, which
                // disables the viewer caption and border offset controls.
                EditInSecondaryViewer_CheckBox.Checked = false;
                ExpandToWholePage_CheckBox.Checked = false;
            }
        }

        /// <summary>
        /// The caption and border offset settings are usable only while editing in the secondary
        /// viewer is on.
        /// </summary>
        private void EditInSecondaryViewer_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The caption label and text box follow the checkbox together.
            ViewerCaption_Label.Enabled = EditInSecondaryViewer_CheckBox.Checked;
            ViewerCaption_TextBox.Enabled = EditInSecondaryViewer_CheckBox.Checked;

            // The zone border offset controls are enabled and disabled together with the caption
            // controls.
            ZoneBorderOffset_Label.Enabled = EditInSecondaryViewer_CheckBox.Checked;
            ZoneBorderOffset_TextBox.Enabled = EditInSecondaryViewer_CheckBox.Checked;
        }
    }
}
