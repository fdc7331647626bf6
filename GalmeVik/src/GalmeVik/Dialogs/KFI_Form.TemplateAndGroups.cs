/*
 * Drives the template, integration, OMR group and field-flow controls of the KFI dialog, and every
 * edit lands on the working copy _kfiCopy. Picking a template page loads that page of the template
 * image, or of the debug image when _debugImageFilePath is set, into Template_ImageXView, and
 * LoadTemplatePage then copies that page's alignment, resolution and margin settings into the
 * controls. The Resize button rescales every zone and pixel-based setting on the chosen pages by
 * the ratio of new to old resolution, rewrites those pages of the TIFF, then stores the new
 * resolutions. Group and zone dialogs are shown after SaveAll or SaveKFI has pushed pending
 * control edits into _kfiCopy. The zone dialog is given a deep clone, which replaces _kfiCopy only
 * when it returns OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.Integrations;
using GalmeVik.Recognition;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Collections.Extensions;
using PriraTor.Primitives.Extensions;
using DialogResult = System.Windows.Forms.DialogResult;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Form : OIForm
    {
        #region Template Control Events
        /// <summary>
        /// Runs on each page selection: it loads the chosen page of the template image and then
        /// refreshes the page's settings in the controls. Nothing happens while the combo box has
        /// no items.
        /// </summary>
        private void TemplatePageNumber_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (TemplatePageNumber_ComboBox.Items.Count > 0)
                {
                    // When _kfiChanged is set, this selection change clears it instead of marking
                    // the settings as changed, so each setting of _kfiChanged absorbs exactly one
                    // selection change.
                    if (!_kfiChanged)
                    {
                        _kfiSettingsChanged = true;
                    }
                    else
                    {
                        _kfiChanged = false;
                    }

                    // The wait cursor is put back to the default in the finally block, so it is
                    // also restored when loading throws.
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    string FileName;

                    LoadOptions loadOptions = new LoadOptions();
                    //load in the first image at a displayable resolution.
                    loadOptions.Resize = new Size(Template_ImageXView.Width * 8, Template_ImageXView.Height * 8);
                    // The resize target is eight times the view size, so a 400 x 300 view asks for
                    // at most 3200 x 2400 while keeping the aspect ratio.
                    loadOptions.MaintainAspectRatio = true;
                    loadOptions.LoadResizeAntiAlias = true;

                    // A debug image path, when set, is shown in place of the template file that is
                    // stored in the KFI.
                    if (!String.IsNullOrEmpty(_debugImageFilePath))
                    {
                        FileName = _debugImageFilePath;
                    } else
                    {
                        FileName = _kfiCopy.GetTemplatePath(_context);
                    }
        
                    // A null path is turned into an empty string, for which File.Exists returns
                    // false, so a KFI with no template path takes the missing-file branch.
                    if (System.IO.File.Exists(FileName ?? ""))
                    {
                        // The previous image is closed before the view is given the new one.
                        ImageUtil.CloseCurrentImage(Template_ImageXView);

                        //present the new page to the user
                        Template_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, FileName,
                                                                    CurrentPageIndex + 1, loadOptions);
                        // Units are set to inches so that the image's resolution values read as
                        // dots per inch, the unit that the HR and VR boxes show.
                        Template_ImageXView.Image.Resolution.Units =
                            System.Drawing.GraphicsUnit.Inch;

                        //update the resolutions of each page to reflect the new template image size
                        SaveTemplatePageResolutionValues();

                        //LoadTemplatePage will reload the HR and VR values form the Template page - check LoadTemplatePage to make sure the matches the Image resloution assigned above
                        LoadTemplatePage();
                    }
                    else
                    {


                        // The page settings are still loaded when the file is missing, so the
                        // controls match the selected page even though no image is shown.
                        LoadTemplatePage();
                        // The user sees the missing-template warning only once per dialog; after
                        // that, the same text goes only to the debug log.
                        if (!_templateMissingWarningShown)
                        {
                            MireTo.LogWarningAndShowUser(String.Format("A template file could not be located at '{0}'\n\nPlease verify that the file is in the correct path, or reload the image.",
                                        FileName),
                                "Skipping Template Load", MessageSeverity.WarnNormal);
                            _templateMissingWarningShown = true;
                        }
                        else
                        {
                            MireTo.DebugMessage(
                                String.Format(
                                    "A template file could not be located at '{0}'\n\nPlease verify that the file is in the correct path, or reload the image.",
                                    FileName), MessageSeverity.WarnNormal);
                        }
                    }



                }

            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the settings of the page at CurrentPageIndex into the alignment radio buttons and
        /// text boxes. It fills every box only when both stored resolutions are positive or no
        /// image is loaded; in any other case it logs the bad values, recomputes them from the
        /// loaded image and refreshes only the HR and VR boxes, leaving the margin and point boxes
        /// as they were.
        /// </summary>
        private void LoadTemplatePage()
        {
            try
            {
                PageAlignmentOptions_GroupBox.Enabled = true;
                int currentPage = CurrentPageIndex;
                KfiTemplatePage templatePage = _kfiCopy.TemplatePages[currentPage];
                // An alignment type other than the three listed leaves the radio buttons as they
                // were.
                switch (templatePage.TemplateAlignmentType)
                {
                    case TemplateAlignmentTypes.None:
                        AlignmentNone_RadioButton.Checked = true;
                        break;
                    case TemplateAlignmentTypes.UsePageMargins:
                        AlignmentUsePageMargins_RadioButton.Checked = true;
                        break;
                    case TemplateAlignmentTypes.RegistrationPoints:
                        AlignmentUseRegoPoints_RadioButton.Checked = true;
                        break;
                }
                // Because && binds tighter than ||, this reads as (both resolutions positive) or
                // (no image loaded and page present).
                if (templatePage.HorizontalResolution > 0 && templatePage.VerticalResolution > 0 ||
                    Template_ImageXView.Image == null && templatePage != null)
                {
                    HR_TextBox.Text = templatePage.HorizontalResolution.ToString();
                    VR_TextBox.Text = templatePage.VerticalResolution.ToString();
                    LeftMargin_TextBox.Text = templatePage.LeftMargin.ToString();
                    TopMargin_TextBox.Text = templatePage.TopMargin.ToString();
                    EnablePageMargins_CheckBox.Checked = templatePage.UsePageMargins;
                    MinimumPointsRequired_TextBox.Text = templatePage.MinimumPoints.ToString();
                    MinimumFormRecognitionPoints_TextBox.Text =
                        templatePage.MinimumFormRecognitionPoints.ToString();
                }
                else
                {
                    MireTo.DebugMessage(
                        String.Format(
                            "Invalid resolution value detected: HR: {0} VR: {1}\n Recalculating values: HR: {2} VR: {3}",
                            templatePage.HorizontalResolution, templatePage.VerticalResolution,
                            Template_ImageXView.Image.HorizontalResolution,
                            Template_ImageXView.Image.VerticalResolution), MessageSeverity.WarnNormal);

                    // SaveTemplatePageResolutionValues writes the resolutions into the page, which
                    // is why the two boxes below are read back from templatePage and not from the
                    // image.
                    SaveTemplatePageResolutionValues();
                    HR_TextBox.Text = templatePage.HorizontalResolution.ToString();
                    VR_TextBox.Text = templatePage.VerticalResolution.ToString();
                }
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }

        }

        /// <summary>
        /// After the user confirms, this clears the stored template path and wipes all zone
        /// geometry that was drawn on it. Every field goes back to an empty rectangle on page 1
        /// with zero margins and zero rows, and every page loses its registration points and omit
        /// zones. Answering No changes nothing.
        /// </summary>
        private void ResetTemplate_Button_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to reset the template filename?", "",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //clear template image filename
                _kfiCopy.TemplatePath = null;

                //reset template page and field data
                for (int x = 0; x < _kfiCopy.Fields.Count; x++)
                {
                    KfiField f = _kfiCopy.Fields[x];
                    f.UseZoneAsImage = false;
                    f.ZoneCoordinates = true;
                    f.Rectangle = new Rectangle();
                    f.ZonePageNumber = 1;
                    f.ZonePageLeftMargin = 0;
                    f.ZonePageTopMargin = 0;
                    f.RowsInZone = 0;
                }
                for (int x = 0; x < _kfiCopy.TemplatePages.Count; x++)
                {
                    KfiTemplatePage tp = _kfiCopy.TemplatePages[x];
                    tp.RegistrationPoints.Clear();
                    tp.OmitZones.Clear();
                }
                // The box shows what GetTemplatePath now returns, or an empty string for null, and
                // the buttons change so that only browsing for a new template is offered.
                TemplateName_TextBox.Text = _kfiCopy.GetTemplatePath(_context) ?? "";
                ChooseTemplateBrowse_Button.Enabled = true;
                ResetTemplate_Button.Enabled = false;
                PageAlignmentOptions_GroupBox.Visible = false;
            }
        }

        /// <summary>
        /// Opens the zone definition dialog only when the image file it would edit exists. The
        /// debug image is used in place of the stored template whenever a debug path is set, and
        /// each case warns the user with its own message when the file is missing.
        /// </summary>
        private void DefineTemplate_Button_Click(object sender, EventArgs e)
        {
            bool success = true;
            var templateFilePath = "";
            if (String.IsNullOrEmpty(_debugImageFilePath))
            {
                templateFilePath = _kfiCopy.GetTemplatePath(_context);
                if ((templateFilePath == null) || (!File.Exists(templateFilePath)))
                {
                    MireTo.LogWarningAndShowUser(
                        String.Format("The template file '{0}' can no longer be found.\nPlease browse to find the template file.",
                                        templateFilePath), MessageSeverity: MessageSeverity.WarnNormal);
                    success = false;
                }
            } else
            {
                templateFilePath = _debugImageFilePath;
                if (!File.Exists(templateFilePath))
                {
                    MireTo.LogWarningAndShowUser(
                        String.Format("The debug file '{0}' can no longer be found.",
                                        templateFilePath), MessageSeverity: MessageSeverity.WarnNormal);
                    success = false;
                }
            }
            if (success)
            {
                ShowTemplateForm(templateFilePath);
            }
        }

        /// <summary>
        /// Shows the zone definition dialog on a deep clone of the KFI, starting at the current
        /// page. If the dialog returns OK, the edited clone becomes the new _kfiCopy and the
        /// controls are reloaded; any other result leaves _kfiCopy as it was. The page the dialog
        /// ended on is then selected in the page combo box.
        /// </summary>
        private void ShowTemplateForm(string template_file_path)
        {
            try
            {
                // The dialog takes one-based page numbers, while CurrentPageIndex is zero-based.
                // The value comes back by ref, so the page left open in the dialog can be selected
                // afterwards.
                int template_page = CurrentPageIndex + 1;
                string sBlankPage = "0,0,0,0";
                // Pending control edits are saved into _kfiCopy before it is cloned, so that the
                // dialog sees them.
                SaveCurrentTab();
                SaveKFI(false);
                // The transparency effect on this window stays in place while the dialog is open
                // and is removed when the using block disposes it.
                using (var winFx = new PriraTor.Windows.Native.TransparentWindowEffect(Handle))
                {
                    using (var theForm = new DefineZones_Form())
                    {
                        Kfi clonedKfi = _kfiCopy.DeepClone();

                        // The current field is handed over only when _currentField is a valid
                        // index into the clone's fields; any other value passes null.
                        KfiField currentField = _currentField.IsBetweenMinMax(0, clonedKfi.Fields.Count - 1)
                                                    ? clonedKfi.Fields[_currentField]
                                                    : null;

                        ReplacePlaceholderSettings placeholders = ReplaceSettings(clonedKfi);

                        if (theForm.ShowDialog(
                            this,
                            TemplateConfigurationTypes.KFI_Type,
                            false,
                            clonedKfi,
                            currentField,
                            ref template_page,
                            template_file_path,
                            ref sBlankPage,
                            _debugImageFilePath,
                                _context, placeholders, _kfiProcessingInfo, _progressManager) == DialogResult.OK)
                        {
                            // The clone is cloned again before being stored, so _kfiCopy does not
                            // share objects with the instance that the dialog worked on.
                            _kfiCopy = clonedKfi.DeepClone();
                            ReloadSettings();
                        }
                    }
                }

                this.BringToFront();
                TemplatePageNumber_ComboBox.SafeComboBoxTextSelect(template_page.ToString());
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }
        }

        /// <summary>
        /// Changes the resolution of one or all template pages to the HR and VR typed into the
        /// boxes. It first scales every zone and pixel-based setting on those pages, then rewrites
        /// each page of the TIFF at the new resolution, and stores the new resolutions in the
        /// template pages last. Any parse or imaging failure lands in the catch block and is only
        /// logged, which stops the remaining steps.
        /// </summary>
        private void Resize_Button_Click(object sender, EventArgs e)
        {
            bool success = true;
            int current_page = 0;
            KfiTemplatePage tp;
            int starting_page = 1;
            int ending_page = 1;
            int[] previous_HR = new int[0];
            int[] previous_VR = new int[0];
            int[] new_HR = new int[0];
            int[] new_VR = new int[0];
            double[] width_ratio = new double[0];
            double[] height_ratio = new double[0];
            string template_image_file_name;

            try
            {
                // This line reads the image inside the try block, so when no image is loaded the
                // exception is caught here.
                template_image_file_name = Template_ImageXView.Image.Filename;
                // The combo box text is the one-based page number; subtracting 1 gives the index
                // into TemplatePages.
                current_page = Int32.Parse(TemplatePageNumber_ComboBox.Text) - 1;
                tp = _kfiCopy.TemplatePages[current_page];
                string tempFileName = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

                // Only "0" and an empty box are rejected here. Text that does not parse as a
                // number makes Int32.Parse throw further down, and the catch block then logs it.
                if ((HR_TextBox.Text == "0") || (HR_TextBox.Text == ""))
                {
                    MireTo.LogWarningAndShowUser("Invalid HR value detected.\n\nValid values are > 1 (300 dpi is optimal for recognition engines)", MessageSeverity: MessageSeverity.ErrorSevere);
                    success = false;
                }
                if (success)
                {
                    if ((VR_TextBox.Text == "0") || (VR_TextBox.Text == ""))
                    {
                        MireTo.LogWarningAndShowUser("Invalid VR value detected.\n\nValid values are > 1 (300 dpi is optimal for recognition engines)", MessageSeverity: MessageSeverity.ErrorSevere);
                        success = false;
                    }
                }
                // Resizing is refused when both boxes still match the stored resolutions of the
                // current page.
                if (success && (tp.HorizontalResolution == Int32.Parse(HR_TextBox.Text)) && (tp.VerticalResolution == Int32.Parse(VR_TextBox.Text)))
                {
                    MireTo.LogWarningAndShowUser("Please enter new values for HR and VR and then press the Resize Button", MessageSeverity: MessageSeverity.ErrorSevere);
                    HR_TextBox.Focus();
                    success = false;
                }
                if (success)
                {
                    // The dialog returns the index of the button pressed: 0 for all pages, 1 for
                    // the current page, and any other value is treated as Cancel.
                    switch (CustomMessageBox_Dialog.ShowBasic(_context, this, "Resize Which Pages?", "&All Pages",
                        "C&urrent", "&Cancel", CustomMessageBox_Dialog.CustomMessageBoxIcons.Question))
                    {
                        case 0: // resize all pages
                            starting_page = 1;
                            ending_page = _kfiCopy.TemplatePages.Count;
                            break;
                        case 1: // only resize currently showing page
                            starting_page = Int32.Parse(TemplatePageNumber_ComboBox.Text);
                            ending_page = starting_page;
                            break;
                        default: // Cancel
                            // On Cancel, the boxes are reset to the page's stored resolutions, so
                            // the edit the user typed is dropped.
                            HR_TextBox.Text = tp.HorizontalResolution.ToString();
                            VR_TextBox.Text = tp.VerticalResolution.ToString();
                            success = false;
                            break;
                    }
                }
                if (success)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Each pass scales page i's zones by new/old resolution, e.g. a page held at
                    // 200 dpi resized to 300 gives a ratio of 1.5, so a zone edge at 400 moves to
                    // 600. The per-page arrays are padded for the pages before the start and
                    // appended once per pass, so index i - 1 lines up with page i.
                    previous_HR = new int[starting_page - 1];
                    previous_VR = new int[starting_page - 1];
                    new_HR = new int[starting_page - 1];
                    new_VR = new int[starting_page - 1];
                    width_ratio = new double[starting_page - 1];
                    height_ratio = new double[starting_page - 1];
                    // The same HR and VR from the boxes apply to every page in the range, while
                    // each page's ratio uses that page's own stored resolution as the divisor.
                    for (int i = starting_page; i <= ending_page; i++)
                    {
                        // A box that is blank is set to "0" before it is parsed.
                        HR_TextBox.SetTextBoxIfBlank("0");
                        VR_TextBox.SetTextBoxIfBlank( "0");
                        // tp is fetched per page, so each pass reads the HR/VR, omit zones and
                        // registration points of page i.
                        tp = _kfiCopy.TemplatePages[i - 1];
                        ArrayUtil.Insert(ref previous_HR, tp.HorizontalResolution, -1);
                        ArrayUtil.Insert(ref previous_VR, -tp.VerticalResolution, -1);
                        ArrayUtil.Insert(ref new_HR, Int32.Parse(HR_TextBox.Text), -1);
                        ArrayUtil.Insert(ref new_VR, Int32.Parse(VR_TextBox.Text), -1);
                        ArrayUtil.Insert(ref width_ratio, (double)Double.Parse(HR_TextBox.Text) / tp.HorizontalResolution, -1);
                        ArrayUtil.Insert(ref height_ratio, (double)Double.Parse(VR_TextBox.Text) / tp.VerticalResolution, -1);
                        // adjust all field Rectangles with the changing HR/VR
                        for (int f = 0; f < _kfiCopy.Fields.Count; f++)
                        {
                            var field = _kfiCopy.Fields[f];
                            // Only fields zoned on page i are scaled. A field whose four zone
                            // coordinates add up to zero counts as having no zone and is skipped.
                            if (field.ZonePageNumber == i && field.ZoneLeft + field.ZoneTop + field.ZoneBottom + field.ZoneRight > 0)
                            {
                                // The (int) casts truncate, so 333 x 1.5 = 499.5 becomes 499.
                                // Repeated resizes can therefore shift an edge by a pixel each
                                // time.
                                field.Rectangle = Rectangle.FromLTRB((int)(field.ZoneLeft * width_ratio[i - 1])
                                   , (int)(field.ZoneTop * height_ratio[i - 1]),
                                    (int)(field.ZoneRight * width_ratio[i - 1]),
                                    (int)(field.ZoneBottom * height_ratio[i - 1]));

                                // Settings measured along the width use the horizontal ratio and
                                // those measured along the height use the vertical ratio, which
                                // keeps each one in proportion to the rescaled image.
                                field.ZoneRemoveLineLteWidthPixels = (int)(field.ZoneRemoveLineLteWidthPixels * width_ratio[i - 1]);
                                field.RemoveHLinesMinLength = (int)(field.RemoveHLinesMinLength * width_ratio[i - 1]);

                                field.RemoveVLinesMinLength = (int)(field.RemoveVLinesMinLength * height_ratio[i - 1]);
                                field.CombRemovalHeight = (int)(field.CombRemovalHeight * height_ratio[i - 1]);
                                field.CombRemovalSpacing = (int)(field.CombRemovalSpacing * width_ratio[i - 1]);
                                field.CombRemovalThickness = (int)(field.CombRemovalThickness * width_ratio[i - 1]);

                                field.IcrMinimumCharacterHeight = (int)(field.IcrMinimumCharacterHeight * height_ratio[i - 1]);
                                field.IcrMaximumCharacterHeight = (int)(field.IcrMaximumCharacterHeight * height_ratio[i - 1]);
                            }
                        }
                        // adjust all omr Rectangles with the changing HR/VR
                        for (int g = 0; g < _kfiCopy.OmrGroups.Count; g++)
                        {
                            var omrGroup = _kfiCopy.OmrGroups[g];
                            // A group is scaled only when it is zoned on page i and its rectangle
                            // is not empty.
                            if (omrGroup.GroupZonePageNumber == i)
                            {
                                if (!omrGroup.Rectangle.IsEmpty)
                                {
                                    omrGroup.Rectangle = Rectangle.FromLTRB((int)(omrGroup.GroupZoneLeft * width_ratio[i - 1])
                                    , (int)(omrGroup.GroupZoneTop * height_ratio[i - 1]), (int)(omrGroup.GroupZoneRight * width_ratio[i - 1])
                                    , (int)(omrGroup.GroupZoneBottom * height_ratio[i - 1]));
                                }
                            }
                        }
                        // adjust all omit zone Rectangles with the changing HR/VR
                        for (int o = 0; o < tp.OmitZones.Count; o++)
                        {
                            var omitZone = tp.OmitZones[o];
                            if (!omitZone.Rectangle.IsEmpty)
                            {
                                omitZone.Rectangle = Rectangle.FromLTRB((int)(omitZone.Left * width_ratio[i - 1])
                                    , (int)(omitZone.Top * height_ratio[i - 1]), (int)(omitZone.Right * width_ratio[i - 1])
                                    , (int)(omitZone.Bottom * height_ratio[i - 1]));
                            }
                        }
                        // adjust all registration point Rectangles with the changing HR/VR
                        for (int r = 0; r < tp.RegistrationPoints.Count; r++)
                        {
                            var regPoints = tp.RegistrationPoints[r];
                            if (!regPoints.Rectangle.IsEmpty)
                            {
                                regPoints.Rectangle = Rectangle.FromLTRB((int)(regPoints.Left * width_ratio[i - 1])
                                    , (int)(regPoints.Top * height_ratio[i - 1]), (int)(regPoints.Right * width_ratio[i - 1])
                                    , (int)(regPoints.Bottom * height_ratio[i - 1]));
                                regPoints.RemoveLinesLongerThan = (int)(regPoints.RemoveLinesLongerThan * width_ratio[i - 1]);
                                regPoints.RemoveLinesThinnerThan = (int)(regPoints.RemoveLinesThinnerThan * width_ratio[i - 1]);
                            }
                        }

                        ImageX image = Template_ImageXView.Image;
                        try
                        {
                            // The image is pointed at page i before the Processor is created, so
                            // only that page is resampled and saved.
                            image.Page = i;
                            using (var proc = new Processor(ImagXpress_Control, image))
                            {
                                // The temp file is deleted before each save, so the save writes a
                                // single-page file instead of adding to what the previous pass
                                // left behind.
                                File.Delete(tempFileName);
                                var dpi = new Dpi() { Horizontal = new_HR[i - 1], Vertical = new_VR[i - 1] };
                                ImageUtil.ChangeImageResolution(proc,dpi,dpi,null, out Dpi resultDpi, out bool changed);
                                
                                // Update the creation date
                                ImageTagEditor.UpdateCreationDateTiffTag(image, DateTime.Now);
                                ImageTagEditor.AddSoftwareTiffTag(image, "");

                                var saveOpts = ImageUtil.CreateImagXpressTiffSaveOptions(image, false);
                                image.Save(tempFileName, saveOpts);

                                // The resampled page is inserted at position i, which moves the
                                // old page to i + 1, where it is then deleted. After this the file
                                // again has one page i.
                                ImageX.InsertPage(ImagXpress_Control, tempFileName, template_image_file_name, i);
                                // Now delete the old page
                                ImageX.DeletePage(ImagXpress_Control, template_image_file_name, i + 1);
                            }
                        }
                        finally
                        {
                            // The image is disposed only when the view has moved on to a different
                            // image object; while the view still holds it, the view keeps
                            // ownership.
                            if (image != Template_ImageXView.Image)
                            {
                                image?.Dispose();
                                image = null;
                            }
                        }
                    }
                    // Inserting and deleting pages leaves the page indexes out of order, so the
                    // file is compacted into the cleared temp path and then moved back over the
                    // original.
                    File.Delete(tempFileName);
                    // Correct the page indicies after inserting page
                    ImageX.CompactFile(ImagXpress_Control, template_image_file_name, tempFileName);
                    FileSystemUtil.MoveFileOver(tempFileName, template_image_file_name);
                    // Reload the current page to ensure that tags are laoded correctly
                    var currentPageIndex = int.Parse(TemplatePageNumber_ComboBox.Text);

                    // The reload size comes from the file's own image info, eight times its width
                    // and height, and not from the view size that the page selector uses.
                    var imageInfo = ImageUtil.GetImageInfo(ImagXpress_Control, template_image_file_name, currentPageIndex);
                    LoadOptions loadOptions = new LoadOptions
                    {
                        MaintainAspectRatio = true,
                        LoadResizeAntiAlias = true,
                        Resize = new Size(imageInfo.ImageWidth * 8, imageInfo.ImageHeight * 8)
                    };

                    Template_ImageXView.Image = ImageX.FromFile(
                        ImagXpress_Control,
                        template_image_file_name,
                        currentPageIndex,
                        loadOptions);

                    Template_ImageXView.Image.Resolution.Units = GraphicsUnit.Inch;
                    // successful - adjust for new HR/VR for all the pages affected
                    for (int i = starting_page - 1; i < ending_page; i++)
                    {
                        tp = _kfiCopy.TemplatePages[i];
                        tp.HorizontalResolution = new_HR[i];
                        tp.VerticalResolution = new_VR[i];
                    }
                    ApplyAndSaveCurrentKfi();

                    MireTo.LogWarningAndShowUser("The Template Page(s) have been resized.\n\nAll Data, group, omit and registration zones have been adjusted to match the new template page size. \nLine Removal, Comb Removal and Min/Max Character settings have also been adjusted. \n\nImage quality may be slightly degraded due to the resize (if you are concerned by this, then re-import the template from one scanned at that desired resolution). After resizing it is recommended that you retest your template page(s) to make sure they still run okay.", MessageSeverity: MessageSeverity.InfoNormal);



                }
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the margins of the current page by OCR on the stored template file, which is
        /// one-based page index + 1, and writes the left and top edges into the page and the margin
        /// boxes. The debug image is not used here.
        /// </summary>
        private void GetMargins_Button_Click(object sender, EventArgs e)
        {
            Rectangle r = new Rectangle();

            int index = CurrentPageIndex;
            using (var pr = new PointRecognition(_context))
            {
                pr.FindPageMarginsUsingOcr(_kfiCopy.GetTemplatePath(_context) ?? "", index + 1, out r);
            }
            _kfiCopy.TemplatePages[index].LeftMargin = r.Left;
            _kfiCopy.TemplatePages[index].TopMargin = r.Top;
            LeftMargin_TextBox.Text = r.Left.ToString();
            TopMargin_TextBox.Text = r.Top.ToString();
        }

        private void SaveAlignment_Button_Click(object sender, EventArgs e)
        {
            SaveTemplatePage();
        }

        #endregion

        #region EDRMS Events


        /// <summary>
        /// While _isLoading is set, selection changes are ignored, so the tab is not rebuilt while
        /// the form is being filled.
        /// </summary>
        private void EDRMS_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_isLoading)
                {
                    LoadEDRMSTab();
                }
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }

        }



        /// <summary>
        /// Rebuilds the server settings group and property grid for the integration picked in the
        /// combo box. The four integration and connection fields are nulled first, so an empty
        /// selection or an unknown type leaves no stale settings behind. Settings stored in the KFI
        /// are always loaded; when global settings exist, they are also loaded with every entry
        /// disabled, and a checkbox bound to PluginUseGlobalConnection picks which of the two sets
        /// the grid shows.
        /// </summary>
        private void LoadEDRMSTab()
        {
            try
            {
                PluginsServerSettings_GroupBox.Text = "Server Settings";
                PluginsServerSettings_GroupBox.Visible = false;

                Plugins_PropertyGrid.Clear();

                string integrationType = (string)EDRMS_ComboBox.SelectedValue;


                _currentIntegration = null;
                _currentConnectionSettings = null;
                _globalConnectionSettings = null;
                _kfiConnectionSettings = null;

                if (!string.IsNullOrEmpty(integrationType))
                {

                    var integrationContext = CreateIntegrationContext();
                    // Only integrations that pass the SupportsKfiBrowsing filter can be returned,
                    // and a null result is logged as a missing type.
                    _currentIntegration = _context.Integrations.GetIntegration(
                        _context,
                        integrationType,
                        integrationContext,
                        IntegrationFilters.SupportsKfiBrowsing);

                    if (_currentIntegration != null)
                    {
                        PluginsServerSettings_GroupBox.Text = _currentIntegration.Name + " Server Settings";
                        PluginsServerSettings_GroupBox.Visible = true;

                        MireTo.DebugMessage("Loading connection settings for integration '" + _currentIntegration.Name + "'",
                             MessageSeverity.InfoNormal);

                        _kfiConnectionSettings = _currentIntegration.LoadConnectionSettings(
                            integrationContext, new BrowseConnectionSettingsStore(_kfiCopy), true);

                        // The KFI's own settings are the default set, and the grid shows them
                        // unless the global option below replaces them.
                        _currentConnectionSettings = _kfiConnectionSettings;

                        // Connections
                        Plugins_PropertyGrid.AddCategory(CONNECTION_CATEGORY_ID,
                            _currentIntegration.Name + " connection details", "");


                        // load global settings, if available
                        if (_currentIntegration.GlobalConnectionAvailable(UserSettings))
                        {
                            _globalConnectionSettings = _currentIntegration.LoadConnectionSettings(
                                integrationContext, new GlobalConnectionSettingsStore(UserSettings), true);

                            // disable global settings
                            _globalConnectionSettings?.ToList().ForEach(setting => { setting.Enabled = false; });


                            Plugins_PropertyGrid.AddCheckBoxProperty(GLOBAL_CONNECTION_PROPERTY_ID,
                                CONNECTION_CATEGORY_ID, "Use the global " + _currentIntegration.Name +
                                                        " connection settings set on the Workstation Options form",
                                _kfiCopy.PluginUseGlobalConnection, false, "true", "false",
                                "Use Global Connection Settings");

                            if (_kfiCopy.PluginUseGlobalConnection)
                            {
                                _currentConnectionSettings = _globalConnectionSettings;
                            }
                        }

                        IntegrationManager.LoadSettingsIntoPropertyGrid(Plugins_PropertyGrid, _currentConnectionSettings,
                            "",
                            CONNECTION_CATEGORY_ID);
                    }
                    else
                    {
                        MireTo.DebugError("Integration type '" + integrationType + "' does not exist");
                    }
                }


            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }
        }
        #endregion

        #region Data Page OMR Group Control Events
        /// <summary>
        /// Saves the pending edits, then opens the group dialog with the index OmrGroups.Count, the
        /// index that follows the last existing group. On OK, it writes the returned labels into
        /// the fields grid, fits the last group's rectangle to its member fields, and refreshes
        /// both grids so the last group is visible.
        /// </summary>
        private void NewGroup_Button_Click(object sender, EventArgs e)
        {
            try
            {
                int[] index = new int[0];
                string[] data_field_label = new string[0];
                SaveAll(false, false);
                DialogResult dialog_results;
                using (var d = new KFI_OMRGroup_Form())
                {
                    dialog_results = d.ShowDialog(_context,
                        this,
                        _kfiCopy,
                        _kfiCopy.OmrGroups.Count,
                        ref index,
                        ref data_field_label,
                        Fields_DataGridView.RowCount);
                }

                if (dialog_results == DialogResult.OK)
                {
                    // Connect the data capture field to the created group
                    if (index != null)
                    {
                        // Label i is written to grid row i, and the index array only controls how
                        // many rows are written.
                        for (int i = 0; i < index.Length; i++)
                        {
                            Fields_DataGridView.Rows[i].Cells[FIELD_NAME_COLUMN_INDEX].Value = data_field_label[i];
                        }
                    }
                    // resize the group to fit the member field exactly
                    FitGroupAreaToMemberFields(_kfiCopy.OmrGroups.Count - 1);

                    RefreshOmrGridMaintainingScroll();
                    RefreshFieldsGridMaintainingScroll();
                    OMRGroups_ListView.EnsureVisible(_kfiCopy.OmrGroups.Count - 1);
                    NewGroup_Button.Focus();
                }
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }
        }

        /// <summary>
        /// Widens an OMR group's rectangle so that it covers the rectangles of all its member
        /// fields. An invalid group index or member number throws, and the catch block only logs
        /// it.
        /// </summary>
        private void FitGroupAreaToMemberFields(int group_index)
        {
            try
            {
                if ((group_index < _kfiCopy.OmrGroups.Count) && (group_index > -1))
                {
                    KfiOmrGroup g = _kfiCopy.OmrGroups[group_index];
                    if (g.Members.NonNull().Any())
                    {
                        // find the max area of all the member fields
                        for (int i = 0; i < g.Members.Count; i++)
                        {
                            // Member values are one-based field numbers, so members 2 and 5 refer
                            // to Fields[1] and Fields[4].
                            int field_index = g.Members[i] - 1;
                            if (field_index < _kfiCopy.Fields.Count)
                            {
                                KfiField f = _kfiCopy.Fields[field_index];
                                // The first member sets the page and rectangle, and each later
                                // member widens it by union. Members on other pages are
                                // not excluded.
                                if (g.Rectangle.IsEmpty)
                                {
                                    // this is the first field in the union
                                    g.GroupZonePageNumber = f.ZonePageNumber;
                                    // The check is on the group's rectangle and not on the loop
                                    // counter, so a group that already has an area keeps it and is
                                    // widened from there. For example, the union of (10,10,50x20)
                                    // and (10,40,50x20) is (10,10,50x50).
                                    g.Rectangle = f.Rectangle;
                                }
                                else
                                {
                                    // union with rectangle
                                    g.Rectangle = Rectangle.Union(g.Rectangle, f.Rectangle);
                                }
                            }
                            else
                            {
                                throw new ArgumentOutOfRangeException(
                                    String.Format("KFI Field index {0} was outside the bounds of the Fields array",
                                        field_index));
                            }
                        }
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(
                        String.Format("KFI OMR Group index {0} was outside the bounds of the Groups array", group_index));
                }
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }
        }

        /// <summary>
        /// Opens the group dialog once for each selected list item, in list order, passing the
        /// item's position as the group index. List positions therefore have to match the order of
        /// OmrGroups.
        /// </summary>
        private void EditGroup_Button_Click(object sender, EventArgs e)
        {
            SaveAll(false, false);
            if (OMRGroups_ListView.SelectedItems.Count == 0)
            {
                MireTo.LogWarningAndShowUser("Please select a group to edit", MessageSeverity: MessageSeverity.ErrorSevere);
                return;
            }
            for (int x = 0; x < OMRGroups_ListView.Items.Count; x++)
            {
                if (OMRGroups_ListView.Items[x].Selected)
                {
                    using (var d = new KFI_OMRGroup_Form())
                    {
                        int[] index = new int[0];
                        string[] data_field_label = new string[0];
                        if (d.ShowDialog(_context, this, _kfiCopy, x, ref index, ref data_field_label, Fields_DataGridView.Rows.Count) == DialogResult.OK)
                        {
                            // Connect the data capture field to the created group
                            if (index != null)
                            {
                                for (int i = 0; i < index.Length; i++)
                                {
                                    Fields_DataGridView.Rows[i].Cells[FIELD_NAME_COLUMN_INDEX].Value = data_field_label[i];
                                }
                            }
                            RefreshOmrGridMaintainingScroll();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Opens the settings form for all groups after saving the pending edits. The button stays
        /// disabled while the form is open, and the finally block turns it back on and restores the
        /// cursor even when something throws. With no groups, the user is warned and no form is
        /// opened.
        /// </summary>
        private void EditAllGroups_Button_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                EditAllGroups_Button.Enabled = false;
                SaveAll(false, true);

                int count = _kfiCopy.OmrGroups.Count;
                if (count > 0)
                {
                    using (var f = new GroupSettings_Form())
                    {
                        if (f.ShowDialog(_context, this, _kfiCopy, count) == DialogResult.OK)
                        {
                            RefreshOmrGridMaintainingScroll();
                        }
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("There are no Group zones for this page", ApplicationInstance.ApplicationName,
                        MessageSeverity.ErrorSevere);

                }
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }
            finally
            {
                EditAllGroups_Button.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void DeleteGroup_Button_Click(object sender, EventArgs e)
        {
            SaveAll(false, false);
            if (OMRGroups_ListView.SelectedItems.Count == 0)
            {
                MireTo.LogWarningAndShowUser("Please select a group to delete.", MessageSeverity: MessageSeverity.ErrorSevere);
                return;
            }
            var changed = false;
            if (MessageBox.Show(
                    string.Format("Are you sure you want to delete the selected group(s)?"),
                    "Delete OMR Group",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deleting from the last item towards the first keeps the positions of the items
                // not yet checked valid after each DeleteGroup call.
                for (int i = OMRGroups_ListView.Items.Count - 1; i >= 0; i--)
                {
                    if (OMRGroups_ListView.Items[i].Selected)
                    {
                        _kfiCopy.DeleteGroup(i);
                        changed = true;
                    }
                }

            }
            if (changed)
            {
                RefreshOmrGridMaintainingScroll();
            }
        }

        private void ApplyFieldFlowAutomation_Button_Click(object sender, EventArgs e)
        {
            EnableFieldFlowAutomation(true);
            MireTo.LogWarningAndShowUser("Field Flow Automation Applied", MessageSeverity: MessageSeverity.InfoNormal);
        }

        /// <summary>
        /// A field whose Index is below Fields.Count - 1 is set to move on to the next field, and
        /// the remaining fields submit the document instead. With three fields, Index 0 and 1 move
        /// on and Index 2 submits. Passing false turns both flags off for every field.
        /// </summary>
        private void EnableFieldFlowAutomation(bool enable_automation)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                foreach (KfiField f in _kfiCopy.Fields)
                {
                    if (f.Index < (_kfiCopy.Fields.Count - 1))
                    {
                        f.AutoMoveToNextField = enable_automation;
                        f.AutoSubmitDocument = false;
                    }
                    else
                    {
                        f.AutoMoveToNextField = false;
                        f.AutoSubmitDocument = enable_automation;
                    }
                }
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            // The settings are marked as changed after the try block, so this also happens when
            // the loop throws.
            _kfiSettingsChanged = true;
        }

        private void RemoveFieldFlowAutomation_Button_Click(object sender, EventArgs e)
        {
            EnableFieldFlowAutomation(false);
            MireTo.LogWarningAndShowUser("Field Flow Automation Removed", MessageSeverity: MessageSeverity.InfoNormal);
        }

        #endregion

        #region Exception Routing Action Control Events

        // Data Exceptions
        private void EditExceptionJobData_Button_Click(object sender, EventArgs e)
        {
            // Opens the exception routing editor for the data exceptions type.
            EditExceptionRouting(ExceptionTypes_Enum.DataExceptions);
        }
        #endregion
    }
}
