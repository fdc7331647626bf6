/*
 * Handles zone editing actions and zone testing for the zone definition dialog, which works on a
 * template (_kfi) whose fields, OMR groups, omit zones and registration points are looked up by
 * 1-based page number. Resizing is a toggle shared through _contextMode and _resizeSourceElement:
 * the first call highlights the selected rectangle, asks for a size and grows it around its
 * centre, and the next call clears the highlight. Each test asks which pages to test and steps the
 * viewer through them by setting PageNumber_TextBox and calling ChangePages. It builds rows of
 * string cells into a Results_Class, returns to the starting page and shows Results_Form. While a
 * test runs, the Test and Close buttons are disabled and a testing label shows progress; both are
 * restored after a result, a cancel or an exception.
 */
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class DefineZones_Form : OIForm, IMoveZones
    {
        /// <summary>
        /// A data field counts as valid when IsValidZoneSize accepts its rectangle; TestDataZones
        /// uses this to choose between testing a field and reporting it as not found.
        /// </summary>
        private bool IsValidDataZone(KfiField field)
        {
            return IsValidZoneSize(field.Rectangle);
        }

        /// <summary>
        /// Toggles resize mode. Entering it needs a selected RectangleTool. Leaving it works even
        /// with nothing selected, because it acts on the _resizeSourceElement saved on entry.
        /// </summary>
        private void ResizeFields()
        {
            var assetManager = this.FirstSelectedElement as RectangleTool;
            // Returns only when nothing suitable is selected and resize mode is off. If resize
            // mode is on, the toggle below switches it off, so the resize branch is reached only
            // with a non-null assetManager.
            if (assetManager == null && _contextMode != ContextMode_Enum.Resize_Mode) { return; }

            // Flips between resize and default mode; the branch below is chosen by the new mode.
            this._contextMode = _contextMode == ContextMode_Enum.Resize_Mode
                ? ContextMode_Enum.Default_Mode
                : ContextMode_Enum.Resize_Mode;

            if (_contextMode == ContextMode_Enum.Resize_Mode)
            {
                this.UpdateControls();

                this.ZoomIn_ToolStripButton.Enabled = true;
                this.ZoomOut_ToolStripButton.Enabled = true;
                this.Resize_ToolStripButton.ToolTipText = "Stop Resizing";
                // Stored so the leaving branch clears the highlight on this same element, even if
                // the selection has changed since.
                this._resizeSourceElement = assetManager;

                assetManager.BackStyle = BackStyle.Translucent;
                assetManager.FillColor = this.RESIZE_COLOUR;

                // The start values are the element's current width and height; the resize form can
                // change them through the ref parameters.
                decimal new_width = Convert.ToInt32(assetManager.BoundingRectangle.Width);
                decimal new_height = Convert.ToInt32(assetManager.BoundingRectangle.Height);

                using (var frmResize = new Resize_Form())
                {
                    // new_width and new_height are read after the form is disposed, holding
                    // whatever it wrote back through ref.
                    frmResize.ShowResizeForm(this._context, this, ref new_width, ref new_height);
                }

                // The ratios are taken before ResizeFieldFromCenter changes the rectangle, so they
                // compare the new size with the original one; a new width of 150 over an old width
                // of 100 gives 1.5.
                this._widthResizePercentage = new_width / this._resizeSourceElement.BoundingRectangle.Width;
                this._heightResizePercentage = new_height / this._resizeSourceElement.BoundingRectangle.Height;

                ResizeFieldFromCenter(this._resizeSourceElement, new_width, new_height);
            }
            else
            {
                this.UpdateControls();

                this.Resize_ToolStripButton.ToolTipText = "Resize";
                // Undoes the translucent fill set on entry, on the element saved then.
                this._resizeSourceElement.BackStyle = BackStyle.Transparent;
                this._resizeSourceElement.FillColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Keeps the rectangle's centre fixed by moving X and Y back by half of the size change.
        /// With X 100, width 50 and new width 80, X becomes 100 - 30/2 = 85. The arithmetic is
        /// decimal and the results are cast to int, so fractions are dropped: a change of 31 gives
        /// 84.5, stored as 84.
        /// </summary>
        private void ResizeFieldFromCenter(Element element, decimal new_width, decimal new_height)
        {
            var rect = element.BoundingRectangle;
            rect = new Rectangle((int)((decimal)rect.X - (new_width - (decimal)rect.Width) / 2)
                ,(int)((decimal)rect.Y - (new_height - (decimal)rect.Height) / 2), (int)new_width, (int)new_height);
            element.BoundingRectangle = rect;
        }

        /// <summary>
        /// Asks how many copies of the first selected zone to make and calls DuplicateZone that
        /// many times. Nothing happens when no element is selected, its UserString is empty, or the
        /// input box is not closed with OK. Non-numeric input and values of zero or below are
        /// logged and shown to the user instead.
        /// </summary>
        private void DuplicateZoneMultipleTimes()
        {
            var message = "1";
            var user_input = "";
            var new_name = this.FirstSelectedElement?.UserString;

            if (string.IsNullOrEmpty(new_name)) return;
            // The string "1" goes in as the second argument, and the typed text comes back through
            // user_input.
            var result = InputBox_Dialog.InputBox("Enter the number of times to duplicate this zone:", message, ref user_input, null);

            if (result != DialogResult.OK) return;
            if (int.TryParse(user_input, out int dup_times))
            {
                if (dup_times > 0)
                {
                    for (var i = 0; i < dup_times; i++)
                    {
                        // The zone's UserString is the key to copy; source and target page are
                        // both the current page, so every copy stays on the page being edited.
                        DuplicateZone(new_name, this._pageNumber, this._pageNumber, this._kfi);
                    }
                }
                else MireTo.LogWarningAndShowUser("The value entered must be a positive integer greater than zero.");
            }
            else MireTo.LogWarningAndShowUser("The value entered must be a positive integer.");
        }

        /// <summary>
        /// Moves group elements in front of or behind the others in the current layer. Elements
        /// whose UserString starts with "G" are selected, BringToFront or SendToBack is called on
        /// the layer's element collection, and then every element is deselected. The layer stays
        /// hidden from the first step until the end.
        /// </summary>
        private void AdjustGroupFocus(bool bring_to_front)
        {
            this.CurrentLayer.Visible = false;
            foreach (Element element in this.CurrentLayer.Elements)
            {
                if (element.UserString.StartsWith("G"))
                {
                    element.Selected = true;
                }
            }

            if (bring_to_front)
            {
                this.CurrentLayer.Elements.BringToFront();
            }
            else
            {
                this.CurrentLayer.Elements.SendToBack();
            }

            this.CurrentLayer.Elements.SelectAll(false);
            this.CurrentLayer.Visible = true;
        }

        /// <summary>
        /// Deletes every selected element that matches the current template mode. It walks the
        /// layer from the last index down, so removals do not shift elements still to be visited.
        /// DeleteKFIZone gets false for the first deletion and true for every later one in the same
        /// call.
        /// </summary>
        private void DeleteSelectedZones()
        {
            bool is_first = false;
            for (int i = CurrentLayer.Elements.Count-1; i >= 0 ; i--)
            {
                var element = CurrentLayer.Elements[i];
                if (element.Selected && ElementIsTargetZoneType(element, this._currentTemplateMode))
                {
                    this.DeleteKFIZone(element as RectangleTool, is_first);
                    is_first = true;

                    // A deletion can remove more than the one element at i. If the count has
                    // fallen below i, i is set to the count, and the loop's decrement then resumes
                    // at the last index that still exists.
                    if (i > this.CurrentLayer.Elements.Count)
                    {
                        i = this.CurrentLayer.Elements.Count;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the element's UserString to a zone type and checks it against the mode. Group mode
        /// also accepts elements whose key maps to Unknown. Any mode not listed accepts every known
        /// type and rejects Unknown. A null element passes a null key to ZoneKeyToZoneType.
        /// </summary>
        private bool ElementIsTargetZoneType(Element element, TemplateMode_Enum template_mode)
        {
            var zone_type = ZoneKeyToZoneType(element?.UserString);
            switch (template_mode)
            {
                case TemplateMode_Enum.Data_Mode:
                    return zone_type == ZoneType.Data_Zone;
                case TemplateMode_Enum.Rego_Mode:
                    return zone_type == ZoneType.Rego_Point;
                case TemplateMode_Enum.Omit_Mode:
                    return zone_type == ZoneType.Omit_Zone;
                case TemplateMode_Enum.Group_Mode:
                    return zone_type == ZoneType.Unknown || zone_type == ZoneType.Group_Zone;
                default:
                    return zone_type != ZoneType.Unknown;
            }
        }

        /// <summary>
        /// Adds a rotation step to the stored rotation and keeps the integer result between 0 and
        /// 3. The sum plus 2 is taken modulo 4 and then lowered by 1, and -1 becomes 3. For a
        /// stored value of 0 and a step of 1, the result is (3 % 4) - 1 = 2.
        /// </summary>
        private void UpdateDocumentRotation(Rotations rotation)
        {
            var result = ((int)(this._documentRotation + (int)rotation + 2) % 4) - 1;
            result = result >= 0 ? result : 3;
            this._documentRotation = (Rotations)result;

            MireTo.DebugMessage($@"Current Rotation: { this._documentRotation.ToString() }");
        }

        /// <summary>
        /// Draws eight square, black-filled handles centred on the corners and edge midpoints of
        /// the rectangle. The side length is a tenth of the smaller dimension, clamped to 5 to 15.
        /// The tenths use integer division before becoming floats: width 200 and height 40 give 20
        /// and 4, the height side is chosen, 4 is raised to 5, and both sides become 5.
        /// </summary>
        private void DrawHandles(Rectangle field_dimensions, Graphics graphics)
        {
            float size_x = field_dimensions.Width / 10;
            float size_y = field_dimensions.Height / 10;

            if (size_y > size_x)
            {
                size_x = size_x > 15 ? 15 : size_x;
                size_x = size_x < 5 ? 5 : size_x;
                size_y = size_x;
            }
            else
            {
                size_y = size_y > 15 ? 15 : size_y;
                size_y = size_y < 5 ? 5 : size_y;
                size_x = size_y;
            }

            using (Brush brush = new SolidBrush(Color.Black))
            {
                using (Pen pen = new Pen(Color.Black))
                {
                    // Each handle's top-left corner is offset by half its size so the handle is
                    // centred on its point. The order is the four corners first, then the left,
                    // top, right and bottom midpoints.
                    var x = field_dimensions.X - size_x / 2;
                    var y = field_dimensions.Y - size_y / 2;
                    graphics.DrawRectangle(pen, x, y, size_x, size_y);
                    graphics.FillRectangle(brush, x, y, size_x, size_y);

                    x = field_dimensions.X + field_dimensions.Width - size_x / 2;
                    y = field_dimensions.Y - size_y / 2;
                    graphics.DrawRectangle(pen, x, y, size_x, size_y);
                    graphics.FillRectangle(brush, x, y, size_x, size_y);

                    x = field_dimensions.X - size_x / 2;
                    y = field_dimensions.Y + field_dimensions.Height - size_y / 2;
                    graphics.DrawRectangle(pen, x, y, size_x, size_y);
                    graphics.FillRectangle(brush, x, y, size_x, size_y);

                    x = field_dimensions.X + field_dimensions.Width - size_x / 2;
                    y = field_dimensions.Y + field_dimensions.Height - size_y / 2;
                    graphics.DrawRectangle(pen, x, y, size_x, size_y);
                    graphics.FillRectangle(brush, x, y, size_x, size_y);

                    x = field_dimensions.X - size_x / 2;
                    y = field_dimensions.Y + field_dimensions.Height / 2 - size_y / 2;
                    graphics.DrawRectangle(pen, x, y, size_x, size_y);
                    graphics.FillRectangle(brush, x, y, size_x, size_y);

                    x = field_dimensions.X + field_dimensions.Width / 2 - size_x / 2;
                    y = field_dimensions.Y - size_y / 2;
                    graphics.DrawRectangle(pen, x, y, size_x, size_y);
                    graphics.FillRectangle(brush, x, y, size_x, size_y);

                    x = field_dimensions.X + field_dimensions.Width - size_x / 2;
                    y = field_dimensions.Y + field_dimensions.Height / 2 - size_y / 2;
                    graphics.DrawRectangle(pen, x, y, size_x, size_y);
                    graphics.FillRectangle(brush, x, y, size_x, size_y);

                    x = field_dimensions.X + field_dimensions.Width / 2 - size_x / 2;
                    y = field_dimensions.Y + field_dimensions.Height - size_y / 2;
                    graphics.DrawRectangle(pen, x, y, size_x, size_y);
                    graphics.FillRectangle(brush, x, y, size_x, size_y);
                }
            }
        }

        /// <summary>
        /// Returns a new list of the fields whose ZonePageNumber matches, or an empty list when the
        /// template has no field list.
        /// </summary>
        private List<KfiField> GetFieldsFromPage(int page_number)
        {
            if (this._kfi.Fields != null)
                return _kfi.Fields.Where(f => f.ZonePageNumber == page_number).ToList();
            return new List<KfiField>();
        }

        /// <summary>
        /// Same page filter as GetFieldsFromPage, applied to OMR groups through
        /// GroupZonePageNumber.
        /// </summary>
        private List<KfiOmrGroup> GetGroupsFromPage(int page_number)
        {
            if (this._kfi.OmrGroups != null)
                return _kfi.OmrGroups.Where(g => g.GroupZonePageNumber == page_number).ToList();
            return new List<KfiOmrGroup>();
        }

        /// <summary>
        /// page_number is 1-based, and a count of at least page_number ensures index page_number -
        /// 1 exists. A page number past the end or a null page entry yields a new empty list;
        /// otherwise the page's OmitZones value is returned as it stands.
        /// </summary>
        private List<OmitZone> GetOmitZonesFromPage(int page_number)
        { 
            if (this._kfi.TemplatePages.Count >= page_number) // minimum required
            {
                if (_kfi.TemplatePages[page_number - 1] != null)  // actual template page
                    return _kfi.TemplatePages[page_number - 1].OmitZones;
            }
            return new List<OmitZone>();
        }

        /// <summary>
        /// Same 1-based lookup as GetOmitZonesFromPage, returning the page's RegistrationPoints
        /// value or a new empty list.
        /// </summary>
        private List<KfiPoint> GetRegoPointsFromPage(int page_number)
        {
            if (this._kfi.TemplatePages.Count >= page_number) // minimum required
            {
                if (_kfi.TemplatePages[page_number - 1] != null)  // actual template page
                    return _kfi.TemplatePages[page_number - 1].RegistrationPoints;
            }
            return new List<KfiPoint>();
        }


        #region Test Zones

        /// <summary>
        /// Shows the wait cursor, switches to test mode, runs the test for the current template
        /// mode and goes back to select mode. Only Data, Group and Rego modes have a test; any
        /// other mode just passes through the two mode changes.
        /// </summary>
        private void TestZones()
        {
            UseWaitCursor = true;
            ChangeMode(ToolMode_Enum.Test_Mode);

            switch (_currentTemplateMode)
            {
                case TemplateMode_Enum.Data_Mode:
                    {
                        TestDataZones();
                        break;
                    }

                case TemplateMode_Enum.Group_Mode:
                    {
                        TestGroupZones();
                        break;
                    }

                case TemplateMode_Enum.Rego_Mode:
                    {
                        TestRegoPoints();
                        break;
                    }
            }

            ChangeMode(ToolMode_Enum.Select_Mode);
            UseWaitCursor = false;
        }

        /// <summary>
        /// Runs each registration point on the chosen pages through KFI_RegoPoint_Form in test
        /// mode. It records one row per point with the page, point number, what is searched for and
        /// the outcome. Choice 0 tests the current page, choice 1 every page, and anything else
        /// cancels without testing.
        /// </summary>
        private void TestRegoPoints()
        {
            int confidence_level = 0;
            try
            {
                // Test and Close stay disabled until the results have been shown or an exception
                // is caught.
                Test_ToolStripButton.Enabled = false;
                Close_Button.Enabled = false;

                Testing_Label.ForeColor = REGO_COLOUR;
                Testing_Label.Visible = true;

                int page_count = Main_ImageXView.Image.PageCount;
                int start_page = _pageNumber;

                int start_apply = 0;
                int end_apply = 0;
                bool do_test = true;

                switch (CustomMessageBox_Dialog.ShowBasic(this._context, this, "Test Registration Points On Which Pages?", "C&urrent", "&All Pages", "&Cancel", CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, 2))
                {
                    case 0:
                        {
                            //Current
                            start_apply = start_page;
                            // end_apply holds the last page already tested and is raised at the
                            // start of each pass, so start_page - 1 makes the first pass test
                            // start_page. A non-zero start_apply marks the single-page case for
                            // the loop condition.
                            end_apply = start_page - 1;
                            break;
                        }

                    case 1:
                        {
                            //All Pages
                            start_apply = 0;
                            // With both at zero, the first pass tests page 1 and the loop carries
                            // on up to page_count.
                            end_apply = 0;
                            break;
                        }

                    default:
                        {
                            //Cancel
                            do_test = false;
                            break;
                        }
                }

                if (do_test)
                {
                    this.Cursor = Cursors.WaitCursor;
                    MireTo.DebugMessage(string.Format("Number of Rego Points to test = {0}", GetRegoPointCount(end_apply)));

                    // Each row is built by appending cells to row_data and then passing it to
                    // results.AddRow by reference; the first row holds the column headers.
                    string[] row_data = new string[0];

                    AddToRowArray(ref row_data, "Page #");
                    AddToRowArray(ref row_data, "Point #");
                    AddToRowArray(ref row_data, "Looking For");
                    AddToRowArray(ref row_data, "Recognition Result");

                    var results = new Results_Class();
                    results.AddRow(ref row_data);

                    // The do-while always tests at least one page. With page 3 chosen alone, the
                    // first pass raises end_apply from 2 to 3, both parts of the condition are
                    // false, and the loop stops. With all pages and page_count 4, start_apply is
                    // 0, so only the second part counts and passes run for pages 1 to 4.
                    do
                    {
                        end_apply += 1;
                        // The page box is set to the 1-based page under test before ChangePages is
                        // called.
                        Testing_Label.Text = string.Format("Testing page {0} of {1}", end_apply, page_count);
                        PageNumber_TextBox.Text = end_apply.ToString();
                        ChangePages();

                        int page_index = end_apply - 1;
                        // Template pages are indexed from 0, page numbers from 1.
                        var template_page = _kfi.TemplatePages[page_index];

                        for (int reg_point = 0, loopTo = template_page.RegistrationPoints.Count - 1; reg_point <= loopTo; reg_point++)
                        {
                            var this_point = template_page.RegistrationPoints[reg_point];
                            AddToRowArray(ref row_data, end_apply.ToString());
                            AddToRowArray(ref row_data, string.Format("{0}", reg_point + 1));
                            // Barcode and OCR points report their search text, or only the marker
                            // when the text is empty; other recognition types add no cell here.
                            if (this_point.RecognitionType == RecognitionTypes.Barcode)
                            {
                                if (this_point.SearchText == "")
                                {
                                    AddToRowArray(ref row_data, "<%SE%>");
                                }
                                else
                                {
                                    AddToRowArray(ref row_data, this_point.SearchText);
                                }
                            }
                            else if (this_point.RecognitionType == RecognitionTypes.OCR)
                            {
                                if (this_point.SearchText == "")
                                {
                                    AddToRowArray(ref row_data, "<%SE%>");
                                }
                                else
                                {
                                    AddToRowArray(ref row_data, string.Format("Barcode Value = {0}", this_point.SearchText));
                                }
                            }

                            // A point with no area is reported as not found without opening the
                            // form.
                            if (IsValidRegoZone(end_apply, reg_point))
                            {
                                using (var rego_form = new KFI_RegoPoint_Form())
                                {
                                    // The form works on a deep clone. Only an OK result replaces
                                    // the stored point with the clone, and this_point follows so
                                    // the shape check below uses the updated values.
                                    var rego_point = this_point.DeepClone();
                                    if (rego_form.ShowDialog(this, end_apply, this._kfi, template_page, rego_point, reg_point,
                                            this._context, this._progressManager, this._replaceSettings, this._debugImageFilePath, true, ref confidence_level) == DialogResult.OK)
                                    {
                                        template_page.RegistrationPoints[reg_point] = rego_point;
                                        this_point = rego_point;
                                    }
                                }

                                // Shape points get an extra found or not-found cell by comparing
                                // confidence_level with MinimumShapeConfidence; 70 against a
                                // minimum of 80 is not found. confidence_level is declared once
                                // for the whole test and passed by reference, so it holds whatever
                                // the last form run left in it.
                                if (this_point.RecognitionType == RecognitionTypes.Shape)
                                {
                                    if (confidence_level >= this_point.MinimumShapeConfidence)
                                    {
                                        AddToRowArray(ref row_data, "Shape Found");
                                    }
                                    else
                                    {
                                        AddToRowArray(ref row_data, "<%SE%>Shape Not Found");
                                    }
                                }

                                AddToRowArray(ref row_data, string.Format("Rego point {0} confidence level is: {1}%", reg_point + 1, confidence_level));
                            }
                            else
                            {
                                AddToRowArray(ref row_data, string.Format("<%RE%>Rego point {0} Not Found", reg_point + 1));
                            }
                            results.AddRow(ref row_data);
                        }

                        // A page without points gets a single row saying so, and a blank row then
                        // separates each page's block.
                        if (!template_page.RegistrationPoints.Any())
                        {
                            AddToRowArray(ref row_data, end_apply.ToString());
                            AddToRowArray(ref row_data, "No Rego Points Defined");
                            results.AddRow(ref row_data);
                        }

                        AddToRowArray(ref row_data, "");
                        results.AddRow(ref row_data);
                    }
                    while ((end_apply < start_page && start_apply != 0) || !(end_apply >= page_count || start_apply != 0));

                    // Returns the viewer to the page that was open before the test.
                    PageNumber_TextBox.Text = start_page.ToString();
                    ChangePages();

                    using (var results_form = new Results_Form())
                    {
                        results_form.ShowDialog(this._context, this, Results_Form.ResultsFormMode_Enum.RegistrationPoints_Mode, results);
                    }
                }

                Test_ToolStripButton.Enabled = true;
                Close_Button.Enabled = true;
                Testing_Label.Text = "";
                Testing_Label.Visible = false;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // On failure the buttons, testing label and cursor are restored.
                MireTo.DebugError(ex);
                Test_ToolStripButton.Enabled = true;
                Close_Button.Enabled = true;
                Testing_Label.Text = "";
                Testing_Label.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// page_number is 1-based and rego_zone_index is 0-based. A point counts as defined when
        /// Left + Right + Top + Bottom is above zero, so a point with all four edges at 0 is
        /// reported as not found.
        /// </summary>
        private bool IsValidRegoZone(int page_number, int rego_zone_index)
        {
            var page_index = page_number - 1;
            var rego_zone = _kfi.TemplatePages[page_index].RegistrationPoints[rego_zone_index];

            return (rego_zone.Left + rego_zone.Right + rego_zone.Top + rego_zone.Bottom) > 0;
        }

        /// <summary>
        /// Tests OMR groups page by page. For each group on the shown page, it adds a row per
        /// member field with its recognition result, then a summary row comparing the total fills
        /// found with the group's valid hit counts. The page choice and loop bounds work as in
        /// TestRegoPoints.
        /// </summary>
        private void TestGroupZones()
        {
            int group_count;

            int start_apply = 0;
            int end_apply = 0;
            Boolean do_test = true;

            string[] row_data = new string[0];

            try
            {
                Test_ToolStripButton.Enabled = false;
                Close_Button.Enabled = false;
                Testing_Label.ForeColor = Color.Black;
                Testing_Label.Visible = true;

                int page_count = Main_ImageXView.Image.PageCount;
                var start_page = _pageNumber;

                switch (CustomMessageBox_Dialog.ShowBasic(this._context, this, "Test Group Zones On Which Pages?", "C&urrent", "&All Pages", "&Cancel", CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, 2))
                {
                    case 0:
                        {
                            //Current
                            start_apply = start_page;
                            end_apply = start_page - 1;
                            break;
                        }

                    case 1:
                        {
                            //All Pages
                            start_apply = 0;
                            end_apply = 0;
                            break;
                        }

                    default:
                        {
                            //Cancel
                            do_test = false;
                            break;
                        }
                }

                if (do_test)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // This count is only logged; group_count is set again to the total number of
                    // groups on each page pass.
                    group_count = GetGroupZonesCount(start_apply);
                    MireTo.DebugMessage(string.Format("Groups to test = {0}", group_count));

                    AddToRowArray(ref row_data, "Page #");
                    AddToRowArray(ref row_data, TEMPLATE_MODE_GROUP);
                    AddToRowArray(ref row_data, "Zone #");
                    AddToRowArray(ref row_data, "Zone Name");
                    AddToRowArray(ref row_data, "Engine");
                    AddToRowArray(ref row_data, "Recognition Result");
                    AddToRowArray(ref row_data, "After Validation");
                    AddToRowArray(ref row_data, "Fill Required");
                    AddToRowArray(ref row_data, "Fill Found");
                    AddToRowArray(ref row_data, "Status");

                    var results = new Results_Class();
                    results.AddRow(ref row_data);

                    do
                    {
                        end_apply += 1;
                        Testing_Label.Text = string.Format("Testing page {0} of {1}", end_apply, page_count);
                        PageNumber_TextBox.Text = end_apply.ToString();
                        ChangePages();               

                        group_count = _kfi.OmrGroups.Count;

                        // found is reset per page, not per group. Once one group on the page has
                        // produced member rows, each later group on that page also gets a summary
                        // row.
                        bool found = false;
                        var group_index = -1;
                        foreach (var this_group in _kfi.OmrGroups)
                        {
                            group_index += 1;
                            Testing_Label.Text = string.Format("Testing group {0} of {1} on page {2}", group_index, group_count, end_apply);
                            // fill_found starts at 0 for each group, and
                            // GetFieldRecognitionResults updates it through ref for every member
                            // field.
                            int fill_found = 0;
                            
                            if (this_group.GroupZonePageNumber == _pageNumber)
                            {
                                int member_count = this_group.Members?.Count ?? 0;
                                // Members are 1-based field numbers: member 5 selects
                                // _kfi.Fields[4] and is shown as zone 5. A null member list gives
                                // no rows.
                                var members = this_group.Members ?? new List<int>();
                                for (int j = 0; j < member_count; j++)
                                {
                                    int j_block = members[j] - 1;
                                    var field = _kfi.Fields[j_block];

                                    found = true;
                                    AddToRowArray(ref row_data, end_apply.ToString());
                                    AddToRowArray(ref row_data, this_group.GetNameOrDefault(group_index, _kfi));
                                    AddToRowArray(ref row_data, string.Format("{0}", j_block + 1));
                                    AddToRowArray(ref row_data, field.Name);
                                    GetFieldRecognitionResults(ref row_data, field, ref fill_found);
                                    results.AddRow(ref row_data);
                                }

                                if (found)
                                {
                                    AddToRowArray(ref row_data, "");
                                    AddToRowArray(ref row_data, "");
                                    AddToRowArray(ref row_data, "");
                                    AddToRowArray(ref row_data, "");
                                    AddToRowArray(ref row_data, "");
                                    AddToRowArray(ref row_data, "");
                                    AddToRowArray(ref row_data, this_group.GetValidHitsOrDefault(_kfi));
                                    AddToRowArray(ref row_data, $"Hits Req = {this_group.GetValidHitsOrDefault(_kfi)}"); // required
                                    // The group passes when its fill total is one of the counts in
                                    // ValidHitsArray. With allowed counts of 1 and a total of 2,
                                    // the cell is written with the marker prefix instead.
                                    if (this_group.ValidHitsArray(_kfi).Contains(fill_found))
                                    {
                                        AddToRowArray(ref row_data, $"Hits Found = {fill_found}");
                                    }
                                    else
                                    {
                                        AddToRowArray(ref row_data, $"<%GE%>Hits Found = {fill_found}");
                                    }

                                    // The summary row is followed by a blank separator row.
                                    results.AddRow(ref row_data);
                                    AddToRowArray(ref row_data, "");
                                    results.AddRow(ref row_data);
                                }

                            }
                        }

                        // A page that produced no member rows gets a note and a blank row.
                        if (!found)
                        {
                            AddToRowArray(ref row_data, end_apply.ToString());
                            AddToRowArray(ref row_data, "No group zones defined");
                            results.AddRow(ref row_data);

                            AddToRowArray(ref row_data, "");
                            results.AddRow(ref row_data);
                        }

                    }
                    while ((end_apply < start_page && start_apply != 0) || !(end_apply >= page_count || start_apply != 0));

                    PageNumber_TextBox.Text = start_page.ToString();
                    ChangePages();

                    using (var results_form = new Results_Form())
                    {
                        results_form.ShowDialog(this._context, this, Results_Form.ResultsFormMode_Enum.GroupZone_Mode, results);
                    }
                }

                Test_ToolStripButton.Enabled = true;
                Close_Button.Enabled = true;
                Testing_Label.Text = "";
                Testing_Label.Visible = false;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                Test_ToolStripButton.Enabled = true;
                Close_Button.Enabled = true;
                Testing_Label.Text = "";
                Testing_Label.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Tests data fields on the chosen pages and records one row per field: page, 1-based
        /// position in _kfi.Fields, name, and then the recognition cells that
        /// GetFieldRecognitionResults appends. Unlike the other tests, the page range here is held
        /// as 0-based indexes and walked with a for loop.
        /// </summary>
        private void TestDataZones()
        {
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;

            //Disable the Test Button and the Close Button
            Test_ToolStripButton.Enabled = false;
            Close_Button.Enabled = false;
            //Set the colour of test switch
            Testing_Label.ForeColor = DATA_COLOUR;
            Testing_Label.Visible = true;

            try
            {
                //Get the number of pages in the document
                int page_count = Main_ImageXView.Image.PageCount;
                int start_page = _pageNumber;

    
                int start_apply = 0;
                int end_apply = 0;
                int test_on = 0;
                bool do_test = true;

                using (var frm = new CustomMessageBox_Dialog())
                {
                    var buttons = new List<CustomMessageBox_Dialog.CustomMessageBoxButton>();
                    buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton("Current", "", true));
                    buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton("&All Pages", "", true));
                    buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton("&Cancel", "", true));

                    test_on = frm.ShowCustomMessageBoxDialog(_context, this, "Test Data Zones On Which Pages?", buttons);
                    MireTo.DebugMessage("UserChoice=" + test_on);
                }
               
                switch (test_on)
                {
                    case 0:
                        {
                            //Current
                            start_apply = _pageNumber - 1;
                            // Current page only: start and end are the same 0-based index.
                            end_apply = _pageNumber - 1;
                            break;
                        }

                    case 1:
                        {
                            //All Pages
                            start_apply = 0;
                            // All pages: indexes 0 to page_count - 1, so 0 to 2 for a three-page
                            // image.
                            end_apply = page_count - 1;
                            break;
                        }

                    default:
                        {
                            //Cancel
                            do_test = false;
                            break;
                        }
                }

                if (do_test)
                {
                    string[] row_data = new string[0];

                    AddToRowArray(ref row_data, "Page #");
                    AddToRowArray(ref row_data, "Zone #");
                    AddToRowArray(ref row_data, "Zone Name");
                    AddToRowArray(ref row_data, "Engine");
                    AddToRowArray(ref row_data, "Recognition Result");
                    AddToRowArray(ref row_data, "After Validation");
                    AddToRowArray(ref row_data, "Confidence Required");
                    AddToRowArray(ref row_data, "Confidence Result");
                    AddToRowArray(ref row_data, "Status");
                    
                    var results = new Results_Class();
                    results.AddRow(ref row_data);

                    for (int page_index = start_apply; page_index <= end_apply; page_index++)
                    {
                        // start with page 1
                        var page_number = page_index + 1;
                        
           

                        Testing_Label.Text = $"Testing page {page_number} of {page_count}";
                        MireTo.DebugMessage($"Testing template page {page_number} of {page_count}");

                        PageNumber_TextBox.Text = page_number.ToString();
                        ChangePages();

                        bool found = false;
                        // Every field in the template is scanned on each page, and only those
                        // whose ZonePageNumber equals the page number are tested. The zone number
                        // in each row is therefore the field's position in the whole list.
                        var zone_count = _kfi.Fields.Count;
                        var omit_zone_count = _kfi.TemplatePages[page_index].OmitZones.Count;
                        // Omit zones do not stop the test; the user gets a notice for each tested
                        // page that still has any.
                        if (omit_zone_count > 0)
                        {
                            MireTo.LogWarningAndShowUser($"There are {omit_zone_count} omit zones still defined on page {page_number}.\nIf they were just used to help " +
                                                        "define OMR zones, you might be able to delete them, to speed up processing time.", "Omit Zones Found", MessageSeverity.InfoNormal);
                        }

                        for (int zone_index = 0; zone_index < zone_count; zone_index++)
                        {
                            Testing_Label.Text = $"Testing field {zone_index + 1} of {zone_count} on page {page_number}";
                            var field = this._kfi.Fields[zone_index];
                            if (field.ZonePageNumber == page_number)
                            {
                                if (IsValidDataZone(field))
                                {
                                    found = true;
                                    TestZone(ref row_data, page_number, zone_index);
                                    results.AddRow(ref row_data);
                                }
                                else
                                {
                                    // An invalid zone gets a one-cell row holding the not-found
                                    // message, with no page or zone cells before it.
                                    ArrayUtil.Append(ref row_data, $"Data Zone {zone_index + 1} Not Found");
                                    results.AddRow(ref row_data);
                                }
                               
                            }
                        }

                        // found is set only by valid zones, so a page whose fields are all invalid
                        // also gets the no-data-zones row; a blank row follows every page.
                        if (!found)
                        {
                            AddToRowArray(ref row_data, page_number.ToString());
                            AddToRowArray(ref row_data, "");
                            AddToRowArray(ref row_data, "No data zones defined");
                            results.AddRow(ref row_data);
                        }

                        AddToRowArray(ref row_data, "");
                        results.AddRow(ref row_data);
                    }

                    MireTo.DebugMessage("Test Data Zones: Completed");

                    PageNumber_TextBox.Text = start_page.ToString();
                    ChangePages();

                    using (var results_form = new Results_Form())
                    {
                        MireTo.DebugMessage("Showing Results_Form");
                        results_form.ShowDialog(this._context, this, Results_Form.ResultsFormMode_Enum.DataZone_Mode, results);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // These restore steps come after the catch, so they run whether the test finished, was
            // cancelled or threw.
            Test_ToolStripButton.Enabled = true;
            Close_Button.Enabled = true;
            Testing_Label.Text = "";
            Testing_Label.Visible = false;
            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }


        /// <summary>
        /// Appends one cell to the row being built; ArrayUtil.Append receives the array by
        /// reference.
        /// </summary>
        private void AddToRowArray(ref string[] row_items, string row_text)
        {
            ArrayUtil.Append(ref row_items, row_text);
        }

        /// <summary>
        /// Adds the page, the 1-based zone number and the field name, then lets
        /// GetFieldRecognitionResults append the result cells. confidence starts at -1 and is
        /// passed by reference, but its value is not read afterwards here.
        /// </summary>
        private void TestZone(ref string[] row_items, int page_number, int zone_index)
        {
            var field = _kfi.Fields[zone_index];
            AddToRowArray(ref row_items, page_number.ToString());
            AddToRowArray(ref row_items, $"{zone_index + 1}");
            AddToRowArray(ref row_items, field.Name);
            var confidence = -1;
            GetFieldRecognitionResults(ref row_items, field, ref confidence);
        }

        #endregion
    }
}
