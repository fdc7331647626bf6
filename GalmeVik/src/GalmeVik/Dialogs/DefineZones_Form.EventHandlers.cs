/*
 * These are the handlers for the zone-definition dialog's toolbar, mouse, keyboard, annotation and
 * context-menu events, plus a test helper and the disposal of the imaging controls. Most handlers
 * forward to the form's mode changes (ChangeMode, ChangeTemplateMode) or to its zone operations,
 * then call UpdateControls to refresh the controls. Shared flags carry state between events:
 * _rubberBandActive, _multiSelecting, _justReordered, _reorderZones, _showingModalForm and
 * _settingUpForm. A rubber-band drag is started in MouseDown, updated in MouseMove, and consumed
 * in MouseUp, which either selects zones or applies the current tool's action.
 * GetFieldRecognitionResults runs recognition on one field and turns the outcome into display
 * cells.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Settings;


namespace GalmeVik.Dialogs
{
    public partial class DefineZones_Form : OIForm, IMoveZones
    {
        #region Private Methods

        #region Test

        /// <summary>
        /// Runs recognition on one field and appends its display cells to row_items. A fresh
        /// ImageProcessor_Class and DocumentKfi are created for each call and disposed before any
        /// cells are added. The number of cells depends on the recognition type: OCR, Discovery,
        /// ICR and MICR add 5, OMR adds 5, Barcode adds 4, LMR adds 3, and any other type adds 1. A
        /// found value that falls short of its requirement is prefixed with the marker
        /// &lt;%RE%&gt;. group_hits_count grows by one for each OMR Hit or Questionable result,
        /// unless it holds -1, which is kept as it is.
        /// </summary>
        private void GetFieldRecognitionResults(ref string[] row_items, KfiField current_field,
            ref int group_hits_count)
        {
            FieldRecognitionResult result;
            string result_as_string;

            using (var imageProcessor = new ImageProcessor_Class(ImagXpress_Control))
            {
                using (var po = new DocumentKfi(_kfi, _context))
                {
                    // Fetches or creates the output field for this field's index. That output
                    // field is what ValidateRecognitionValue receives as its first argument below.
                    var kfi_field_out = po.Fields.GetOrCreate(current_field.Index);
                    
                    // The returned result supplies Text, Confidence, FillPercentage and
                    // BarcodeName to the branches below. result_as_string is the validated form of
                    // result.Text, computed inside the same using blocks.
                    result = KfiUtil.PerformRecognitionOnFieldForTesting(
                        imageProcessor, po, _replaceSettings, _context,
                        _kfi, current_field, CurrentImagePath, true, 0, false, false);

                    // now get the validated result
                    result_as_string = KfiUtil.ValidateRecognitionValue(
                        kfi_field_out, _kfi, current_field, result.Text,
                        _replaceSettings);
                }
            }

            if (current_field.RecognitionType == RecognitionTypes.OCR)
            {
                AddToRowArray(ref row_items, "OCR");
                var req_conf_level = $"Conf Req = {current_field.OcrConfidenceThreshold}%";
                var found_conf_level = "Conf Found = n/a";

                // Found confidence is reported only for these two engines; any other OCR engine
                // keeps "n/a". The comparison is strict. For example, with a threshold of 80, a
                // confidence of 75 gives "<%RE%>Conf Found = 75%", while 80 gives "Conf Found =
                // 80%" with no marker.
                if ( (current_field.OcrEngine == OcrEngines.Drarivan) ||
                     (current_field.OcrEngine == OcrEngines.Msoffice) )
                {
                    found_conf_level =
                        result.Confidence < current_field.OcrConfidenceThreshold
                            ? $"<%RE%>Conf Found = {result.Confidence}%"
                            : $"Conf Found = {result.Confidence}%";
                }
                
                AddToRowArray(ref row_items, result.Text);
                AddToRowArray(ref row_items, result_as_string);
                AddToRowArray(ref row_items, req_conf_level);
                AddToRowArray(ref row_items, found_conf_level);
            }
            else if (current_field.RecognitionType == RecognitionTypes.Discovery)
            {
                AddToRowArray(ref row_items, "Discovery");
                // Discovery uses the OCR confidence threshold.
                var req_conf_level = $"Conf Req = {current_field.OcrConfidenceThreshold}%";
                var found_conf_level = "Conf Found = n/a";

                // Confidence is shown only when some text came back. Empty or null text leaves
                // "n/a".
                if (!String.IsNullOrEmpty(result.Text))
                {
                    found_conf_level =
                        result.Confidence < current_field.OcrConfidenceThreshold
                            ? $"<%RE%>Conf Found = {result.Confidence}%"
                            : $"Conf Found = {result.Confidence}%";
                }

                AddToRowArray(ref row_items, result.Text);
                AddToRowArray(ref row_items, result_as_string);
                AddToRowArray(ref row_items, req_conf_level);
                AddToRowArray(ref row_items, found_conf_level);
            }
            else if (current_field.RecognitionType == RecognitionTypes.ICR)
            {
                AddToRowArray(ref row_items, "ICR");
                // ICR compares against its own threshold and always reports the found confidence,
                // whatever the engine.
                var req_conf_level = $"Conf Req = {current_field.IcrConfidenceThreshold}%";
                var found_conf_level =
                    result.Confidence < current_field.IcrConfidenceThreshold
                        ? $"<%RE%>Conf Found = {result.Confidence}%"
                        : $"Conf Found = {result.Confidence}%";
                AddToRowArray(ref row_items, result.Text);
                AddToRowArray(ref row_items, result_as_string);
                AddToRowArray(ref row_items, req_conf_level);
                AddToRowArray(ref row_items, found_conf_level);
            }
            else if (current_field.RecognitionType == RecognitionTypes.MICR)
            {
                AddToRowArray(ref row_items, "MICR");
                // MICR works the same way as ICR but uses MicrConfidenceThreshold.
                var req_conf_level = $"Conf Req = {current_field.MicrConfidenceThreshold}%";
                var found_conf_level =
                    result.Confidence < current_field.MicrConfidenceThreshold
                        ? $"<%RE%>Conf Found = {result.Confidence}%"
                        : $"Conf Found = {result.Confidence}%";
                AddToRowArray(ref row_items, result.Text);
                AddToRowArray(ref row_items, result_as_string);
                AddToRowArray(ref row_items, req_conf_level);
                AddToRowArray(ref row_items, found_conf_level);
            }
            else if (current_field.RecognitionType == RecognitionTypes.OMR)
            {
                AddToRowArray(ref row_items, "OMR");
                AddToRowArray(ref row_items, result.Text);
                // The 00.00 format pads to two integer digits and two decimals, so 5.5 prints as
                // "05.50%".
                AddToRowArray(ref row_items,
                    $"Fill Req = {current_field.HitFillMinimumPercentage:00.00}%");

                // The cut-off is minimum minus questionable margin, for example 60 - 10 = 50: a
                // fill of 49.99 is a Miss, 50.01 is Questionable and 60 is a Hit. The cast to
                // decimal lets the double fill compare with the decimal settings.
                if ((decimal)result.FillPercentage <
                    current_field.HitFillMinimumPercentage - current_field.HitFillQuestionablePercentage)
                {
                    AddToRowArray(ref row_items, $"Fill Found = {result.FillPercentage:00.00}%");
                    AddToRowArray(ref row_items, "Miss");
                }
                else if ((decimal)result.FillPercentage >=
                         current_field.HitFillMinimumPercentage)
                {
                    AddToRowArray(ref row_items, $"Fill Found = {result.FillPercentage:00.00}%");
                    AddToRowArray(ref row_items, "Hit");
                    // A Hit counts toward the group total unless the total is the -1 value, which
                    // stays unchanged.
                    group_hits_count = group_hits_count == -1 ? -1 : group_hits_count + 1;
                }
                else
                {
                    // Questionable fills get the <%RE%> marker. They still count toward the group
                    // total, exactly like a Hit.
                    AddToRowArray(ref row_items, $"<%RE%>Fill Found = {result.FillPercentage:00.00}%");
                    AddToRowArray(ref row_items, "Questionable");
                    group_hits_count = group_hits_count == -1 ? -1 : group_hits_count + 1;
                }
            }
            else if (current_field.RecognitionType == RecognitionTypes.Barcode)
            {
                AddToRowArray(ref row_items, "BCR");
                AddToRowArray(ref row_items, result.Text);
                // The required list comes from the current job's batch header barcode types, not
                // from a setting on the field.
                AddToRowArray(ref row_items,
                    $"BCR Req = {string.Join(", ", BarcodeRecognition.BarcodeNamesFromTypes(SettingsUtil.CurrentJob(_context).BatchHeaderBarcodeTypes))}");
                AddToRowArray(ref row_items, $"BCR Found = {result.BarcodeName}");
            }
            else if (current_field.RecognitionType == RecognitionTypes.LMR)
            {
                AddToRowArray(ref row_items, "LMR");
                AddToRowArray(ref row_items, result.Text);
                AddToRowArray(ref row_items, result_as_string);
            }
            else
            {
                // An unrecognised type adds only the label cell, so this row is shorter than the
                // others.
                AddToRowArray(ref row_items, "NONE");
            }
        }

        #endregion


        /// <summary>
        /// Both minimums are inclusive. With the defaults, a 10x10 zone passes and a 10x9 zone
        /// fails.
        /// </summary>
        private bool IsValidZoneSize(Rectangle zone_area, int minimum_zone_width = 10, int minimum_zone_height = 10)
        {
            return (zone_area.Width >= minimum_zone_width) &&
                   (zone_area.Height >= minimum_zone_height);
        }

        #endregion

        #region Event Handlers

        #region Toolbar

        private void Add_ToolStripButton_Click(object sender, EventArgs e)
        {
            ChangeToAddMode();
        }

        private void Select_ToolStripButton_Click(object sender, EventArgs e)
        {
            // In group mode this undoes the AdjustGroupFocus(true) applied when re-ordering
            // starts.
            ChangeMode(ToolMode_Enum.Select_Mode);

            if (_currentTemplateMode == TemplateMode_Enum.Group_Mode)
            {
                AdjustGroupFocus(false);
            }
        }

        private void Ruler_ToolStripButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ToolMode_Enum.Ruler_Mode);
        }

        private void Delete_ToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteSelectedZones();
        }

        private void Trash_ToolStripButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ToolMode_Enum.Trash_Mode);
            Trash();
        }

        private void Deskew_ToolStripButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ToolMode_Enum.Deskew_Mode);
            DeskewImage();
        }

        /// <summary>
        /// Re-ordering needs at least two zones of the current template kind on the current page.
        /// Data mode counts fields and group mode counts groups. With fewer than two, the user is
        /// warned and the tool falls back to Select mode. In any other template mode neither count
        /// is taken, and only UpdateControls runs after the mode change.
        /// </summary>
        private void ReOrder_ToolStripButton_Click(object sender, EventArgs e)
        {
            var dataCount = 0;
            var groupCount = 0;

            ChangeMode(ToolMode_Enum.Reorder_Mode);

            if (_currentTemplateMode == TemplateMode_Enum.Data_Mode)
            {
                dataCount = GetFieldsFromPage(_pageNumber).Count;
            }
            else if (_currentTemplateMode == TemplateMode_Enum.Group_Mode)
            {
                groupCount = GetGroupsFromPage(_pageNumber).Count;
            }

            if ((_currentTemplateMode == TemplateMode_Enum.Data_Mode && dataCount > 1) ||
                (_currentTemplateMode == TemplateMode_Enum.Group_Mode && groupCount > 1))
            {
                ChangeMode(ToolMode_Enum.Reorder_Mode);

                if (_currentTemplateMode == TemplateMode_Enum.Group_Mode)
                {
                    AdjustGroupFocus(true);
                }

                // In group mode, focus is moved to groups before ManuallyReOrderZones starts.
                ManuallyReOrderZones();
            }
            else if (_currentTemplateMode == TemplateMode_Enum.Data_Mode)
            {
                MireTo.LogWarningAndShowUser(
                    "There are not enough data zones on this page to re-order.");
                ChangeMode(ToolMode_Enum.Select_Mode);
            }
            else if (_currentTemplateMode == TemplateMode_Enum.Group_Mode)
            {
                MireTo.LogWarningAndShowUser(
                    "There are not enough group zones on this page to re-order.");
                ChangeMode(ToolMode_Enum.Select_Mode);
            }

            UpdateControls();
            
        }

        private void ModifyPages_ToolStripButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ToolMode_Enum.ModifyPages_Mode);
            AddRemovePages();
        }

        private void Rotate90_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeMode(ToolMode_Enum.Rotate90_Mode);
        }

        private void Rotate180_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeMode(ToolMode_Enum.Rotate180_Mode);
        }

        private void Rotate270_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeMode(ToolMode_Enum.Rotate270_Mode);
        }

        private void ZoomIn_ToolStripButton_Click(object sender, EventArgs e)
        {
            // The toolbar button and the ZoomIn menu item both pass the same factor, 1.25.
            ZoomIn(1.25);
        }

        private void ZoomOut_ToolStripButton_Click(object sender, EventArgs e)
        {
            // The zoom-out factor is 0.75, which is not the reciprocal of 1.25. One step in
            // followed by one step out gives 1.25 × 0.75 = 0.9375 under multiplicative zoom.
            ZoomOut(0.75);
        }

        private void Move_ToolStripButton_Click(object sender, EventArgs e)
        {
            ShowMoveZonesForm();
        }

        private void AdjustOMRZones_ToolStripButton_Click(object sender, EventArgs e)
        {
            AdjustOMRZones();
        }

        private void AdjustGroupZones_ToolStripButton_Click(object sender, EventArgs e)
        {
            AdjustGroupZones();
        }

        private void Modify_ToolStripButton_Click(object sender, EventArgs e)
        {
            ModifyZone();
        }

        private void Test_ToolStripButton_Click(object sender, EventArgs e)
        {
            TestZones();
        }

        /// <summary>
        /// A left press over a selected element, while not re-ordering, opens its properties. In
        /// every other case any existing band is cleared first. A left press then starts a band
        /// when multi-selecting or when in Add or Ruler mode. A right press shows the strip menu at
        /// the cursor.
        /// </summary>
        private void Main_ImageXView_MouseDown(object sender, MouseEventArgs e)
        {
            // if mouse down over an element, don't do rubber band
            if (FirstSelectedElementIndex > -1 && !_reorderZones && e.Button == MouseButtons.Left)
            {
                GetElementProperties();
            }
            else
            {
                Main_ImageXView.Rubberband.Clear();
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        // This is an exact match, so Shift+Ctrl does not start a multi-select.
                        // Once set, _multiSelecting stays true until MouseUp handles a non-empty
                        // band.
                        if (ModifierKeys == Keys.Shift)
                        {
                            _multiSelecting = true;
                        }

                        if (_multiSelecting)
                        {
                            _rubberBandActive = true;
                            Main_ImageXView.Rubberband.Enabled = true;
                            Main_ImageXView.Rubberband.Start(new Point(e.X, e.Y), false);
                        }
                        else if (_currentToolMode == ToolMode_Enum.Add_Mode || 
                                 _currentToolMode == ToolMode_Enum.Ruler_Mode)
                        {
                            // _justReordered swallows exactly one press after a re-order, so that
                            // press does not start a new zone.
                            if (_justReordered)
                            {
                                _justReordered = false;
                            }
                            else
                            {
                                _rubberBandActive = true;
                                Main_ImageXView.Rubberband.Enabled = true;
                                Main_ImageXView.Rubberband.Start(new Point(e.X, e.Y), false);
                            }
                        }
                        break;

                    case MouseButtons.Right:
                        // The image view's own ContextMenu items are cleared before
                        // Main_ContextMenuStrip is shown. Its position is converted from view
                        // coordinates to screen coordinates.
                        Main_ImageXView.ContextMenu.MenuItems.Clear();
                        Main_ContextMenuStrip.Show(Main_ImageXView.PointToScreen(new Point(e.Location.X, e.Location.Y)));
                        break;
                }
            }
        }

        private void Main_ImageXView_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves only matter while the left button is held and a band is active. A pending
            // _justReordered flag is cleared here and skips one update.
            if (e.Button == MouseButtons.Left && _rubberBandActive)
            {
                if (_justReordered)
                {
                    _justReordered = false;
                    return;
                }
                Main_ImageXView.Rubberband.Update(new Point(e.X, e.Y));

                // Calculate the Width and Height in pixels of the visible rubberband and display
                // them in the dimensions label.
                if (_currentToolMode == ToolMode_Enum.Ruler_Mode)
                {
                    Dimensions_Label.ForeColor = Color.DarkOrange;
                    // In Ruler mode the band's size is shown as a live measurement, for example
                    // "W=120px, H=40px".
                    Dimensions_Label.Text = $@"W={Main_ImageXView.Rubberband.Dimensions.Width}px, H={Main_ImageXView.Rubberband.Dimensions.Height}px";
                }
            }
        }

        private void Main_ImageXView_MouseUp(object sender, MouseEventArgs e)
        {
            // If the "Finish"/Continue button has been clicked on do nothing
            // otherwise the ZoneType would be set to "DATA" Zone Type
            // implicitly.
            try
            {
                // The whole release is ignored while a modal form is showing or zones are being
                // re-ordered.
                if (!_showingModalForm)
                {
                    MireTo.DebugMessage($@"Reordering Zones = {_reorderZones}");
                    if (!_reorderZones)
                    {
                        if (_rubberBandActive)
                        {
                            _rubberBandActive = false;
                            // A click with no drag leaves a band of zero width or height. Such a
                            // band only gets cleared and triggers no action.
                            if (Main_ImageXView.Rubberband.Dimensions.Height > 0 &&
                                Main_ImageXView.Rubberband.Dimensions.Width > 0)
                            {
                                if (_multiSelecting)
                                {
                                    SelectRubberbandedZones();
                                    // This reset happens only after a non-empty band. A
                                    // Shift-click with no drag leaves multi-select on for the next
                                    // press.
                                    _multiSelecting = false;
                                }
                                else
                                {
                                    ApplyRubberbandAction(_currentToolMode);
                                }
                            }

                            Main_ImageXView.Rubberband.Clear();
                        }
                        else if (NotateXpress_Control.Layers.Count > 0)
                        {
                            if (_currentToolMode == ToolMode_Enum.Add_Mode)
                            {
                                if (e.Button == MouseButtons.Left)
                                {
                                    AddZone();
                                    ChangeMode(_currentToolMode);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // On failure the band flag and the cursor are reset, so the next press starts
                // cleanly. UpdateControls still runs in finally.
                _rubberBandActive = false;
                Cursor = Cursors.Default;
                MireTo.DebugError(exception);
            }
            finally
            {
                UpdateControls();
            }
        }

        private void Rotate_ToolStripButton_ButtonClick(object sender, EventArgs e)
        {
            // The split button's main face repeats the last rotation mode chosen from its menu.
            // Any other tool mode rotates by 90 degrees.
            switch (_currentToolMode)
            {
                case ToolMode_Enum.Rotate90_Mode:
                    RotateImage(Rotations.Rotate_90);
                    break;
                case ToolMode_Enum.Rotate180_Mode:
                    RotateImage(Rotations.Rotate_180);
                    break;
                case ToolMode_Enum.Rotate270_Mode:
                    RotateImage(Rotations.Rotate_270);
                    break;
                default:
                    RotateImage(Rotations.Rotate_90);
                    break;
            }
        }

        private void ObjectType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes fired while the form is being set up are ignored. Add is disabled in All
            // mode, because no single zone kind is in focus there.
            if (!_settingUpForm)
            {
                ChangeTemplateMode(TemplateModeFromString(ObjectType_ComboBox.Text));
                SetSelectedToolbarButton(ToolMode_Enum.Select_Mode);
                Add_ToolStripButton.Enabled = _currentTemplateMode != TemplateMode_Enum.All_Mode;
                UpdateControls();
            }
        }

        private void Main_ImageXView_DoubleClick(object sender, EventArgs e)
        {
            GetElementProperties();
        }

        private void NotateXpress_Control_AnnotationSelected(object sender, AnnotationSelectedEventArgs e)
        {
            // The as cast passes null to HandleZoneSelection when the element is not a
            // RectangleTool.
            HandleZoneSelection(e.Element as RectangleTool);
        }

        private void NotateXpress_Control_AnnotationMoved(object sender, AnnotationMovedEventArgs e)
        {
            // Outside re-ordering, each selected element in the current layer is processed, but
            // only for the KFI configuration type. Other configuration types ignore the move.
            if (!_reorderZones)
            {
                for (var i = 0; i < CurrentLayer.Elements.Count; i++)
                {
                    var currentElement = CurrentLayer.Elements[i];
                    if (currentElement.Selected)
                    {
                        if (_configurationType == TemplateConfigurationTypes.KFI_Type)
                        {
                            ProcessAnnotationMove(currentElement);
                        }
                    }
                }
            }
            else
            {
                // During re-ordering, a moved element is snapped back to _currentElementRectangle,
                // so zones cannot be dragged while their order is being picked.
                if (!_currentElementRectangle.Equals(e.Element.BoundingRectangle))
                {
                    e.Element.BoundingRectangle = _currentElementRectangle;
                }
            }
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            // Answering No to the cancel prompt keeps the form open and the re-order in progress.
            if (_reorderZones)
            {
                var cancelDialog = MessageBox.Show("Do you want to cancel the re-order?", "Cancel?", MessageBoxButtons.YesNo);
                if (cancelDialog != DialogResult.Yes)
                {
                    return;
                }
            }

            // Close returns OK while Finish returns Yes, so the caller can tell which button ended
            // the dialog.
            DialogResult = DialogResult.OK;
            CloseForm();
        }


        private void Finish_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            CloseForm();
        }

        private void NotateXpress_Control_AnnotationEndSelected(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void Duplicate_ToolStripButton_Click(object sender, EventArgs e)
        {
            DuplicateZones();
        }

        private void NextPage_Button_Click(object sender, EventArgs e)
        {
            MoveToNextPage(true);
        }

        private void PreviousPage_Button_Click(object sender, EventArgs e)
        {
            MoveToNextPage(false);
        }

        private void PageNumber_TextBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty resets it to page 1. ChangePages runs only when the number
            // differs from _pageNumber.
            if (PageNumber_TextBox.Text.Trim() == "")
            {
                PageNumber_TextBox.Text = "1";
            }

            if (int.Parse(PageNumber_TextBox.Text) != _pageNumber)
            {
                ChangePages();
            }
        }

        private void PageNumber_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, text that does not parse or a page that JumpToPage rejects restores the
            // box to the current page number. All other keys go through the digits-only filter.
            if (e.KeyChar == '\r')
            {
                if (!int.TryParse(PageNumber_TextBox.Text, out var page) || !JumpToPage(page))
                    PageNumber_TextBox.Text = _pageNumber.ToString();
            }
            else
                FormUtil.AllowDigitsOnly(sender, e, true);
        }

        private void ZoomIn_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZoomIn(1.25);
        }

        private void ZoomOut_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZoomOut(0.75);
        }

        private void Ruler_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeMode(ToolMode_Enum.Ruler_Mode);
        }

        private void NotateXpress_Control_MenuSelect(object sender, MenuEventArgs e)
        {
            // Each NotateXpress menu id maps to one action. Ids not listed here are ignored.
            switch (e.TopMenuId)
            {
                case 20000:
                    // With nothing selected, null is passed as the zone key.
                    DisplayPropertiesPanel(FirstSelectedElement?.UserString);
                    break;

                case 20001:
                    // Unlike the Delete button, which calls DeleteSelectedZones, this removes only
                    // the first selected element.
                    DeleteKFIZone(FirstSelectedElement as RectangleTool, false);
                    break;

                case 20002:
                    DuplicateZones();
                    break;

                case 20003:
                    ShowMoveZonesForm();
                    break;

                case 20004:
                    DuplicateZoneMultipleTimes();
                    break;

                case 20005:
                    SetAlignMode();
                    break;

                case 20006:
                    SetCloningMode(FirstSelectedElement as RectangleTool);
                    break;

                case 20007:
                    ResizeFields();
                    break;
            }
        }

        private void Main_ContextMenuStrip_MouseEnter(object sender, EventArgs e)
        {
            // When mouse is over the Context Menu strip,
            // change the mouse cursor back to the default pointer
            Main_ContextMenuStrip.Cursor = Cursors.Default;
        }

        private void Main_ContextMenuStrip_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies the current tool mode after MouseEnter set the strip's cursor to the
            // default.
            ChangeMode(_currentToolMode);
        }

        private void Main_ImageXView_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete and F4 act on zones. Ctrl+arrows nudge the selected zones and Ctrl+A selects
            // every zone. Modifier checks are exact matches, so Ctrl+Shift does not count as Ctrl.
            switch (e.KeyCode)
            {
                // KeyDown event to remove zone.
                case Keys.Delete:
                    DeleteSelectedZones();
                    break;

                // KeyDown event to open KFI Field properties form.
                case Keys.F4:
                    ModifyZone();
                    break;

                // KeyDown events for scrolling the image view.
                case Keys.Right:
                    // KeyDown event to move zones to the right slightly
                    if (e.Modifiers == Keys.Control)
                    {
                        // MoveZones takes the vertical offset first, as the calls show: Right
                        // passes (0, 25) and Up passes (-25, 0). Each nudge is 25 units.
                        MoveZones(0, 25);
                    }
                    else if (Main_ImageXView.Visible)
                    {
                        // A plain Right arrow stops zoom-to-height and keeps only the vertical
                        // scrollbar. A plain Left arrow only changes AutoResize. Plain Up and Down
                        // do nothing in this handler.
                        Main_ImageXView.AutoResize = AutoResizeType.DisableZoomToHeight;
                        Main_ImageXView.ScrollBars = ScrollBars.Vertical;
                    }
                    break;

                case Keys.Left:
                    // KeyDown event to move zones to the left slightly
                    if (e.Modifiers == Keys.Control)
                    {
                        MoveZones(0, -25);
                    }
                    else if (Main_ImageXView.Visible)
                    {
                        Main_ImageXView.AutoResize = AutoResizeType.DisableZoomToWidth;
                    }
                    break;

                case Keys.Up:
                    // KeyDown event to move zones up slightly
                    if (e.Modifiers == Keys.Control)
                    {
                        MoveZones(-25, 0);
                    }
                    break;

                case Keys.Down:
                    // KeyDown event to move zones down slightly
                    if (e.Modifiers == Keys.Control)
                    {
                        MoveZones(25, 0);
                    }
                    break;

                case Keys.A:
                    if (e.Modifiers == Keys.Control)
                    {
                        // The selection area covers the whole image, measured in the image's own
                        // pixel width and height.
                        SelectZonesInArea(new Rectangle(0, 0, Main_ImageXView.Image.ImageXData.Width,
                            Main_ImageXView.Image.ImageXData.Height));
                    }

                    break;
            }
        }

        private void Defaults_Button_Click(object sender, EventArgs e)
        {
            int result;
            switch (_currentTemplateMode)
            {
                case TemplateMode_Enum.Data_Mode:
                    // In Data mode the field form opens with index -1 before the user is asked
                    // which creation method to use.
                    ShowKFIFieldForm(-1);
                    using (var zoneCreationMethodForm = new CustomMessageBox_Dialog())
                    {
                        var buttons = new List<CustomMessageBox_Dialog.CustomMessageBoxButton>();
                        buttons.Add(
                            new CustomMessageBox_Dialog.CustomMessageBoxButton("Advanced", "", true));
                        buttons.Add(
                            new CustomMessageBox_Dialog.CustomMessageBoxButton("Basic", "", true));
                        buttons.Add(
                            new CustomMessageBox_Dialog.CustomMessageBoxButton("Silent", "", true));
                        buttons.Add(
                            new CustomMessageBox_Dialog.CustomMessageBoxButton("Cancel", "", true));

                        result = zoneCreationMethodForm.ShowCustomMessageBoxDialog(
                            _context,
                            this,
                            "Please select field creation method.",
                            buttons,
                            CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, 0, 3, "");
                    }

                    MireTo.DebugMessage($"Method Selected: {result}");
                    // Only results from 0 to 2 are stored as the zone creation mode. Any other
                    // returned value leaves the mode unchanged.
                    if (result > -1 && result < 3)
                    {
                        _kfi.ZoneCreationMode = result;
                    }

                    break;
                case TemplateMode_Enum.Group_Mode:
                    // Group mode opens the group defaults form instead. Other template modes do
                    // nothing.
                    using (var form = new KFI_GroupDefaults_Form())
                        form.ShowDialog(_kfi, this, _context);
                    break;
            }
        }

        private void Rotate_ToolStripButton_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their exact display text, so renaming a menu item stops it from
            // matching here. Unlike the Rotate menu item Click handlers, which only change mode,
            // these cases also rotate the image right away.
            switch (e.ClickedItem.ToString())
            {
                case "Rotate 90 Degrees":
                    ChangeMode(ToolMode_Enum.Rotate90_Mode);
                    RotateImage(Rotations.Rotate_90);
                    break;
                case "Rotate 180 Degrees":
                    ChangeMode(ToolMode_Enum.Rotate180_Mode);
                    RotateImage(Rotations.Rotate_180);
                    break;
                case "Rotate 270 Degrees":
                    ChangeMode(ToolMode_Enum.Rotate270_Mode);
                    RotateImage(Rotations.Rotate_270);
                    break;
                default:
                    break;
            }
        }

        private void Align_ToolStripButton_Click(object sender, EventArgs e)
        {
            SetAlignMode();
        }

        private void Clone_ToolStripButton_Click(object sender, EventArgs e)
        {
            SetCloningMode(FirstSelectedElement as RectangleTool);
        }

        /// <summary>
        /// Custom-draws selected rectangle zones. The outline colour depends on zone type: group,
        /// omit, rego point, or data for anything else. The fill follows BackStyle, and resize
        /// handles are drawn unless zones are being re-ordered. An element that is not selected has
        /// UserDraw switched off, so it stops being drawn here. Non-rectangle elements are skipped.
        /// Errors are logged, and UpdateControls runs in every case.
        /// </summary>
        private void NotateXpress_Control_UserDraw(object sender, UserDrawEventArgs e)
        {
            try
            {
                MireTo.DebugMessage("Getting Current Element");
                var current = e.Element as RectangleTool;

                if (current != null)
                {
                    MireTo.DebugMessage("Current Element = '" + current.UserString + "'");

                    var elementSelected = e.Element.Selected;
                    MireTo.DebugMessage(string.Format("Current Element Selected = '{0}'", elementSelected));
                    if (elementSelected)
                    {
                        var zoneType = ZoneKeyToZoneType(current.UserString);

                        MireTo.DebugMessage(string.Format("Current Zone Type = '{0}'", zoneType));

                        var drawColour = zoneType == ZoneType.Group_Zone
                            ? GROUP_COLOUR
                            : zoneType == ZoneType.Omit_Zone
                                ? OMIT_COLOUR
                                : zoneType == ZoneType.Rego_Point ? REGO_COLOUR : DATA_COLOUR;

                        MireTo.DebugMessage("Fetching Graphics", MessageSeverity.InfoDetail);
                        // The Graphics wraps the device context handle supplied by the event, and
                        // it is disposed once drawing is finished.
                        using (var graph = Graphics.FromHdc(new IntPtr(e.HandleDeviceContext)))
                        {
                            MireTo.DebugMessage("Drawing Element", MessageSeverity.InfoDetail);
                            // Drawing Current Element with specific Colour based on the Zone Type
                            using (var pen = new Pen(drawColour))
                            {
                                graph.DrawRectangle(pen, e.X, e.Y, e.Width, e.Height);
                            }

                            MireTo.DebugMessage("Setting Element Colour", MessageSeverity.InfoDetail);
                            // Drawing Current Element with specific Fill
                            if (current.BackStyle != BackStyle.Transparent)
                            {
                                Color fillColor;
                                if (current.BackStyle == BackStyle.Opaque)
                                {
                                    fillColor = current.FillColor;
                                }
                                else
                                {
                                    // Any BackStyle other than Opaque or Transparent keeps the
                                    // fill colour's RGB but sets alpha to 128 of 255, which is
                                    // about half opacity.
                                    fillColor = Color.FromArgb(128, current.FillColor);
                                }

                                using (var brush = new SolidBrush(fillColor))
                                {
                                    graph.FillRectangle(brush, e.X, e.Y, e.Width, e.Height);
                                }
                            }

                            if (!_reorderZones)
                            {
                                MireTo.DebugMessage("Drawing Handles", MessageSeverity.InfoDetail);
                                // This method draws the handles
                                DrawHandles(new Rectangle(e.X, e.Y, e.Width, e.Height), graph);
                            }
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Item Not Selected");
                        // upon losing focus, do not draw element
                        current = e.Element as RectangleTool;
                        current.UserDraw = false;
                    }
                }
            }
            catch (Exception e_)
            {
                MireTo.DebugError(e_);
            }
            finally
            {
                UpdateControls();
            }
        }

        private void Resize_ToolStripButton_Click(object sender, EventArgs e)
        {
            ResizeFields();
        }

        private void Main_ImageXView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marking the arrow keys as input keys means they reach KeyDown instead of being used
            // to move focus between controls.
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    e.IsInputKey = true;
                    break;
            }
        }

        private void Main_ImageXView_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel delta is passed through unchanged to ScrollZoom.
            ScrollZoom(e.Delta);
        }

        #endregion

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The controls are released only when disposing and components is not null. Images are
            // closed in both views before the views are disposed. NotateXpress and ImagXpress are
            // disposed after the views, and components last. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                MireTo.DebugMessage("Disposing Drarivan Controls and Images", MessageSeverity.InfoDetail);

                ImageUtil.CloseCurrentImage(Temp_ImageXView);
                ImageUtil.CloseCurrentImage(Main_ImageXView);

                Temp_ImageXView.Dispose();
                Main_ImageXView.Dispose();
                NotateXpress_Control.Dispose();
                ImagXpress_Control.Dispose();

                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
