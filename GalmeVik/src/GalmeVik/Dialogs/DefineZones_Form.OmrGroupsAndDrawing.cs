/*
 * Turns a user-drawn area on the current page into OMR fields and OMR groups, creates single data
 * and OMR zones, and redraws zone rectangles on the annotation layer. Auto-creation first turns
 * detected boxes into fields. It then finds row or column centres and cuts the area into bands
 * midway between them. Each band becomes a group whose members are the fields that overlap it.
 * Because groups collect members from fields already in _kfi, the fields must be created first.
 * Every drawn rectangle carries a key in its UserString whose first letter (Z, G, R, O) lets
 * redraws remove one kind of zone at a time.
 */
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.Drawing.Extensions;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Properties;
using GalmeVik.Recognition;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class DefineZones_Form : OIForm, IMoveZones
    {
        #region Group Zone Functions

        /// <summary>
        /// Builds fields from the boxes detected inside group_area, then groups those fields into
        /// group_rows by group_columns bands. Any exception is logged rather than thrown, so a
        /// failure part-way can leave fields created but no groups.
        /// </summary>
        private void AutoCreateOMRGroupsAtLocation(Rectangle group_area, int group_columns, int group_rows)
        {
            try
            {
                // The finally block restores the cursor on every exit, including the early return
                // when no boxes are found.
                UseWaitCursor = true;
                Cursor = Cursors.WaitCursor;

                var omr_boxes = FindOmrBoxesInZone(_pageNumber, group_area);

                // With no detected boxes, nothing is created: no fields and no group.
                if ((omr_boxes == null) || (!omr_boxes.Any()))
                {
                    return;
                }

                var temp_rect = new Rectangle(0, 0, 0, 0);
                // Create each of the Fields in the zone
                foreach (var omrBoxResult in omr_boxes)
                {
                    // Only when there are more columns than rows are touching boxes on one line
                    // merged into one field. Otherwise each box becomes its own field at the
                    // bottom of the loop.
                    if (group_columns > group_rows)
                    {
                        // temp_rect starts empty, so the first box always opens a new field.
                        if (temp_rect.Width == 0 && temp_rect.Height == 0)
                        {
                            CreateOmrFieldAtLocation(omrBoxResult.Area, 1, 1, 1);
                            temp_rect = omrBoxResult.Area;
                            continue;
                        }

                        // A box joins the previous field when its left edge is at most 2 pixels
                        // past the previous right edge and the two overlap vertically. For
                        // example, with the previous field spanning x 100..120, a box starting at
                        // x 121 on the same line is merged, while one starting at x 123 starts a
                        // new field.
                        if (omrBoxResult.Area.Left <= temp_rect.Right + 2 && omrBoxResult.Area.Bottom > temp_rect.Top && omrBoxResult.Area.Top < temp_rect.Bottom)
                        {
                            // Combine rectangle rather than create field
                            var current_field = _kfi.Fields[_kfi.Fields.Count - 1];
                            // The union grows the tracked rectangle, so a chain of touching boxes
                            // becomes one wide field. The last entry of _kfi.Fields is the one
                            // widened.
                            var combined_rect = Rectangle.Union(omrBoxResult.Area, temp_rect);
                            current_field.Rectangle = combined_rect;
                            temp_rect = combined_rect;
                            continue;
                        }

                        CreateOmrFieldAtLocation(omrBoxResult.Area, 1, 1, 1);
                        temp_rect = omrBoxResult.Area;
                        continue;
                    }

                    // Reached only when group_columns <= group_rows.
                    CreateOmrFieldAtLocation(omrBoxResult.Area, 1, 1, 1);
                }

                // Identify the Centres of the Groups
                int[] group_centres;
                // A 1 by 1 layout needs no centre detection; the area's vertical centre stands in
                // for the single group.
                if (group_rows <= 1 && group_columns <= 1)
                {
                    group_centres = new[] { group_area.Center().Y };
                }
                else
                {
                    group_centres = GetOMRGroupCentres(group_columns, group_rows, omr_boxes, group_area);
                }

                // The fields must exist by now, since each group takes as members the fields that
                // overlap its band.
                CreateDetailedGroups(group_area, group_rows, group_centres);
                UpdateDimensionsLabel("", Color.Black, true);
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            finally
            {
                Cursor = Cursors.Default;
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// One centre gives one group covering the whole area. Otherwise more than one row splits
        /// the area into horizontal bands, and any other layout splits it into vertical bands.
        /// </summary>
        private void CreateDetailedGroups(Rectangle group_area, int group_rows, int[] group_centres)
        {
            if (group_centres.Length is 1)
            {
                CreateOMRGroup(group_area, 1, 1);
                return;
            }

            if (group_rows > 1)
            {
                CreateGroupRows(group_area, group_centres);
                return;
            }

            CreateGroupColumns(group_area, group_centres);
        }

        /// <summary>
        /// Splits the area into horizontal bands whose edges lie halfway between neighbouring
        /// centres. With centres 100, 200, 300 in an area from 50 to 350, the bands are 50..150,
        /// 150..250 and 251..350. The first band starts at the area top and the last one ends at
        /// the area bottom.
        /// </summary>
        private void CreateGroupRows(Rectangle group_area, int[] group_centres)
        {
            var temp_group_area_bottom = 0;
            var length = group_centres.Length;
            for (var i = 0; i < length; i++)
            {
                // All groups have the same Left and Right values.
                var left = group_area.Left;
                int top;
                if (i is 0)
                {
                    top = group_area.Top;
                }
                else if (i < length - 1)
                {
                    // A middle band's top is taken from the gap to the previous centre.
                    top = group_centres[i] - (group_centres[i] - group_centres[i - 1]) / 2;
                }
                else
                {
                    // The last band starts one pixel below the previous band's bottom. The middle
                    // bands instead start exactly at the previous halfway point.
                    top = temp_group_area_bottom + 1;
                }

                var right = group_area.Right;
                int bottom;
                if (i == length - 1)
                {
                    bottom = group_area.Bottom;
                }
                else
                {
                    // Integer division rounds the halfway point down, e.g. centres 100 and 205
                    // give an edge at 152.
                    bottom = group_centres[i] + (group_centres[i + 1] - group_centres[i]) / 2;
                }

                temp_group_area_bottom = bottom;

                var temp_group_area = new Rectangle(left, top, right - left, bottom - top);
                // Each band is passed as one row with as many columns as there are bands. That
                // makes CreateOMRGroup treat it as column oriented when it numbers the members.
                CreateOMRGroup(temp_group_area, 1, length);
            }
        }

        /// <summary>
        /// Same band split as CreateGroupRows but along X. Afterwards the fields are reordered so
        /// the members of each group sit together, in group order.
        /// </summary>
        private void CreateGroupColumns(Rectangle group_area, int[] group_centres)
        {
            var temp_group_area_right = 0;
            var length = group_centres.Length;
            var current_groups = new List<KfiOmrGroup>();

            for (var i = 0; i < length; i++)
            {
                // All groups have the same Top and Bottom values.
                var top = group_area.Top;
                int left;
                if (i is 0)
                {
                    left = group_area.Left;
                }
                else if (i < length - 1)
                {
                    left = group_centres[i] - (group_centres[i] - group_centres[i - 1]) / 2;
                }
                else
                {
                    left = temp_group_area_right + 1;
                }

                var bottom = group_area.Bottom;
                int right;
                if (i == length - 1)
                {
                    right = group_area.Right;
                }
                else
                {
                    right = group_centres[i] + (group_centres[i + 1] - group_centres[i]) / 2;
                }

                temp_group_area_right = right;

                var temp_group_area = new Rectangle(left, top, right - left, bottom - top);
                var current_group = CreateOMRGroup(temp_group_area, 1, length);

                current_groups.Add(current_group);
            }

            // Members hold 1-based field numbers, so 1 is subtracted to get positions in
            // _kfi.Fields.
            int[] groupedFieldIndexes = current_groups.SelectMany(group => group.Members.Select(m => m - 1)).ToArray();

            if (groupedFieldIndexes.Any())
            {
                // The names are captured in ascending index order before the reorder. That lets
                // the default names be handed back in sequence afterwards.
                string[] groupedFieldNames = groupedFieldIndexes.OrderBy(i => i).Select(i => _kfi.Fields[i].Name).ToArray();
                // The ungrouped fields keep their relative order, and the grouped block is
                // inserted at the lowest grouped position. With fields 0..5, group A holding 2 and
                // 4 and group B holding 3 and 5, the new order is 0,1,2,4,3,5.
                List<int> sortedFieldIndexes =
                    Enumerable.Range(0, _kfi.Fields.Count).Except(groupedFieldIndexes).ToList();
                int minIndex = groupedFieldIndexes.Min();
                sortedFieldIndexes.InsertRange(groupedFieldIndexes.Min(), groupedFieldIndexes);
                _kfi.ReorderFieldsAndUpdateReferences(sortedFieldIndexes);

                // Names are rewritten only when every grouped field still has a "Field N" default
                // name. User-given names therefore move with their fields.
                bool allFieldNamesAreDefaulted = groupedFieldNames.All(name => Regex.IsMatch(name, @"^Field \d+$"));

                if (allFieldNamesAreDefaulted)
                {
                    foreach (int index in Enumerable.Range(0, groupedFieldIndexes.Length))
                    {
                        // In the example above, positions 2..5 get "Field 3".."Field 6" again, so
                        // the default numbering stays sequential after the reorder.
                        _kfi.Fields[index + minIndex].Name = groupedFieldNames[index];
                    }
                }
            }
        }

        /// <summary>
        /// Creates one group over group_dimensions on the current page. It then claims as members
        /// every field on this page that overlaps it, and rewrites each member's hit, miss and NA
        /// values from its position in the group.
        /// </summary>
        private KfiOmrGroup CreateOMRGroup(Rectangle group_dimensions, int row_count, int column_count)
        {
            var new_omr_group = KfiOmrGroup.Default();

            // The new group's index is the count before it is inserted. The default name is
            // therefore numbered from 1, e.g. the fourth group gets the default name followed by
            // 4.
            var group_index = _kfi.OmrGroups.Count;
            new_omr_group.SetNameOrEmptyIfDefault(group_index, _kfi,
                $"{_kfi.OmrGroupDefaultName}{group_index + 1}");
            new_omr_group.SetValidHitsOrPlaceholderIfDefault(_kfi,
                _kfi.OmrGroupValidHits);
            new_omr_group.ConfirmHits = _kfi.OmrGroupConfirmHits;
            new_omr_group.Rectangle = group_dimensions;
            new_omr_group.GroupZonePageNumber = _pageNumber;
            new_omr_group.Members = new List<int>();

            // Calls in this file always pass row_count 1 with column_count of at least 1, so the
            // group is column oriented.
            var isColumnOriented = column_count >= row_count;

            var members = 1;
            foreach (var field in _kfi.Fields)
            {
                // Overlap is enough; a field only partly inside the band still becomes a member.
                if (field.ZonePageNumber != _pageNumber || !group_dimensions.IntersectsWith(GetFieldDimensions(field)))
                {
                    continue;
                }

                // The current calls always pass non-negative counts, so the values are always
                // re-derived there.
                if (row_count > -1 && column_count > -1)
                {
                    // For a column-oriented group, the n-th matching field gets row 1, column n,
                    // max column_count. With the hit setting "A,B,C" and a group of 3, the second
                    // member gets "B".
                    field.HitValue = DeriveBoxHitMissValue(UserSettings.DefaultOmrBoxHitValue,
                        isColumnOriented ? 1 : members,
                        isColumnOriented ? members : 1,
                        isColumnOriented ? column_count : row_count);
                    field.MissValue = DeriveBoxHitMissValue(UserSettings.DefaultOmrBoxMissValue,
                        isColumnOriented ? 1 : members,
                        isColumnOriented ? members : 1,
                        isColumnOriented ? column_count : row_count);
                    field.NAValue = DeriveBoxHitMissValue(UserSettings.DefaultOmrNAValue,
                        isColumnOriented ? 1 : members,
                        isColumnOriented ? members : 1,
                        isColumnOriented ? column_count : row_count);
                }

                // Members are stored as 1-based field numbers, and members counts fields in the
                // order they appear in _kfi.Fields.
                new_omr_group.Members.Add(field.Index + 1);
                members++;
            }

            // The group is inserted only after its members are filled in.
            InsertGroupOnPage(new_omr_group);
            return new_omr_group;
        }

        /// <summary>
        /// Returns the Y centre of each row when group_rows &gt; 1, otherwise the X centre of each
        /// column. The centres come back in the order the boxes are visited. This method sets the
        /// wait cursor; the caller's finally block restores it.
        /// </summary>
        private int[] GetOMRGroupCentres(int group_columns, int group_rows, OmrBoxResult[] omr_boxes, Rectangle group_area)
        {
            UpdateControls();

            Cursor = Cursors.WaitCursor;

            var group_centres = new List<int>();
            var group_centre_columns =
                new List<Rectangle>();
            var current_row = 0;
            var number_of_columns = 1;

            // Identify how many Rows and which fields belong to each row
            foreach (var box in omr_boxes)
            {
                if (group_rows > 1)
                {
                    // A row centre is taken only from a box that OmrBoxResult flags as starting a
                    // new line. The centre is that box's vertical middle, e.g. top 400 and height
                    // 30 give 415.
                    if (box.NewLine)
                    {
                        current_row = 0;
                        group_centres.Add(box.Area.Top + box.Area.Height / 2);
                    }
                    else
                    {
                        current_row++;
                    }
                }
                else if (group_columns > 1)
                {
                    // A box opens a new column unless it overlaps a strip already recorded. A
                    // strip spans an earlier column box's X range over the full height of the
                    // group area.
                    var newline = true;
                    for (var i = 0; i < group_centres.Count; i++)
                    {
                        // group_centres and group_centre_columns grow together in the column
                        // branch, so the same index addresses both lists.
                        if (group_centre_columns[i].IntersectsWith(box.Area))
                        {
                            newline = false;
                            break;
                        }
                    }

                    if (newline)
                    {
                        // A box at left 100 and width 20 adds centre 110 and the strip x 100..120.
                        // A later box at left 105 falls into that strip and adds nothing.
                        group_centres.Add(box.Area.Left + box.Area.Width / 2);
                        group_centre_columns.Add(new Rectangle(box.Area.Left, group_area.Top, box.Area.Width,
                            group_area.Height));
                        number_of_columns++;
                    }
                }
            }

            // If neither rows nor columns exceed 1, no centres are found and the array is empty.
            // The caller handles the 1 by 1 case itself.
            return group_centres.ToArray();
        }

        /// <summary>
        /// Builds an OMR field from the UserSettings defaults at field_location on the current
        /// page, inserts it, and names it by the index InsertFieldOnPage returns.
        /// </summary>
        private KfiField CreateOmrFieldAtLocation(Rectangle field_location, int row_number, int column_number, int max_columns)
        {
            // Create a new default field
            var new_omr_field = KfiField.Default();

            // Assign the field to the Zone
            new_omr_field.Index = _kfi.Fields.Count;

            // Assign the Field Co-Ordinates
            new_omr_field.Rectangle = field_location;
            new_omr_field.ZonePageNumber = _pageNumber;

            // Assign the Field Control Data
            new_omr_field.HitValue = DeriveBoxHitMissValue(UserSettings.DefaultOmrBoxHitValue, row_number, column_number, max_columns);
            // All three values come from the comma-separated defaults. The auto-create caller
            // passes 1,1,1, which selects the first entry; CreateOMRGroup later replaces these
            // values by position.
            new_omr_field.MissValue = DeriveBoxHitMissValue(UserSettings.DefaultOmrBoxMissValue, row_number, column_number, max_columns);
            new_omr_field.NAValue = DeriveBoxHitMissValue(UserSettings.DefaultOmrNAValue, row_number, column_number, max_columns);
            new_omr_field.RecognitionType = RecognitionTypes.Omr;
            new_omr_field.HitFillMinimumPercentage = UserSettings.DefaultOmrFillMinimumPercentage;
            new_omr_field.HitFillMaximumPercentage = UserSettings.DefaultOmrFillMaximumPercentage;
            new_omr_field.HitFillQuestionablePercentage = UserSettings.DefaultOmrFillQuestionablePercentage;
            new_omr_field.ZoneOmrBorderPercentage = UserSettings.DefaultOmrBorderPercentage;

            // Apply the changes
            var new_index = InsertFieldOnPage(new_omr_field);

            // The name uses the index returned by the insert, so a field numbered 7 is named
            // "Field 7".
            new_omr_field.Name = $"Field {new_index + 1}";

            return new_omr_field;
        }

        /// <summary>
        /// Width and height are right minus left and bottom minus top. For example, edges 10, 20,
        /// 110, 70 give a 100 by 50 rectangle.
        /// </summary>
        private Rectangle GetGroupDimensions(KfiOmrGroup group)
        {
            return new Rectangle(group.GroupZoneLeft, group.GroupZoneTop, group.GroupZoneRight - group.GroupZoneLeft, group.GroupZoneBottom - group.GroupZoneTop);
        }

        private Rectangle GetFieldDimensions(KfiField field)
        {
            return new Rectangle(field.ZoneLeft, field.ZoneTop, field.ZoneRight - field.ZoneLeft, field.ZoneBottom - field.ZoneTop);
        }

        /// <summary>
        /// Deletes the group, then passes each following group its position-based default name.
        /// Removing index 1 of four groups hands the former third and fourth groups default names
        /// ending in 2 and 3.
        /// </summary>
        private void RemoveGroup(int group_index)
        {
            // Remove the Group from the Kfi
            _kfi.DeleteGroup(group_index);

            // Reset the names of the Groups if needed
            for (var i = group_index; i < _kfi.OmrGroups.Count; i++)
            {
                _kfi.OmrGroups[i].SetNameOrEmptyIfDefault(i, _kfi,
                    $"{_kfi.OmrGroupDefaultName}{(i + 1)}");
            }
        }

        /// <summary>
        /// Picks one entry from a comma-separated list by the box's position. row_number and
        /// column_number start at 1. Positions past the end of the list fall back to the last
        /// entry.
        /// </summary>
        private string DeriveBoxHitMissValue(string value_text, int row_number, int column_number, int max_columns)
        {
            string derived_value;
            // String.Split returns at least one element for a non-null string, so an empty setting
            // yields one empty value.
            var hit_values = value_text.Split(',');

            if (hit_values.Length != 0)
            {
                // When the list is longer than the column count, the grid position row times
                // column is used. Otherwise only the column number is used.
                if (max_columns < hit_values.Length)
                {
                    // With "A,B,C,D,E" and max_columns 4, row 1 column 3 gives index 2, "C". Row 2
                    // column 3 gives 6, which is past the end, so "E".
                    if (row_number * column_number - 1 < hit_values.Length)
                    {
                        derived_value = hit_values[row_number * column_number - 1];
                    }
                    else
                    {
                        derived_value = hit_values[hit_values.Length - 1];
                    }
                }
                else if (column_number - 1 < hit_values.Length)
                {
                    // With "A,B,C" and max_columns 3, column 2 gives "B" and column 5 falls back
                    // to "C".
                    derived_value = hit_values[column_number - 1];
                }
                else
                {
                    derived_value = hit_values[hit_values.Length - 1];
                }
            }
            else
            {
                derived_value = "" ;
            }
            return derived_value;
        }

        #endregion

        #region Zone Fucntions

        /// <summary>
        /// Adds an OMR field with caller-supplied values instead of UserSettings defaults. It then
        /// draws the field's rectangle on the current layer, keyed "Z" plus the 1-based field
        /// number.
        /// </summary>
        private void DrawNewOMRZone(Rectangle zone_rectangle, int zone_page_number, string box_hit_value, string box_miss_value,
            string box_na_value, decimal hit_fill_minimum_percentage, decimal hit_fill_maximum_percentage,
                decimal hit_fill_questionable_percentage, int zone_omr_border_percentage)
        {
            // Create a new default field
            var new_omr_field = KfiField.Default();

            // Assign the field to the Zone
            new_omr_field.Index = _kfi.Fields.Count;

            // Assign the Field Co-Ordinates
            new_omr_field.Rectangle = zone_rectangle;
            new_omr_field.ZonePageNumber = zone_page_number;

            // Assign the Field Control Data
            new_omr_field.HitValue = box_hit_value;
            new_omr_field.MissValue = box_miss_value;
            new_omr_field.NAValue = box_na_value;
            new_omr_field.RecognitionType = RecognitionTypes.Omr;
            new_omr_field.HitFillMinimumPercentage = hit_fill_minimum_percentage;
            new_omr_field.HitFillMaximumPercentage = hit_fill_maximum_percentage;
            new_omr_field.HitFillQuestionablePercentage = hit_fill_questionable_percentage;
            new_omr_field.ZoneOmrBorderPercentage = zone_omr_border_percentage;

            // Apply the changes
            MireTo.DebugMessage("Adding new Field", MessageSeverity.InfoDetail);
            InsertFieldOnPage(new_omr_field);

            // Index was set to the field count before the insert, so the name's number is one past
            // the old count.
            new_omr_field.Name = $"Field {new_omr_field.Index + 1}";

            MireTo.DebugMessage($"Drawing Field {new_omr_field.Index}", MessageSeverity.InfoDetail);

            // The view stays hidden while existing zones are offset and the new rectangle is
            // added. It is shown again only after the rectangle's properties are set.
            Main_ImageXView.Visible = false;
            OffsetExistingZones("z", new_omr_field.Index + 1, 1);

            // Draw a new OMR Field on the Image
            var rect = new RectangleTool();

            CurrentLayer.Elements.Add(rect);
            rect.BoundingRectangle = zone_rectangle;
            rect.BackStyle = BackStyle.NxTransparent;
            rect.PenColor = DATA_COLOUR;

            MireTo.DebugMessage($"Finished Drawing Field {new_omr_field.Index}", MessageSeverity.InfoDetail);

            Main_ImageXView.Visible = true;

            // Add the Zone_Id to the Rectangle
            var zone_refer = $"Z{new_omr_field.Index + 1}";

            // The "Z" prefix is what ClearZoneAnnotations uses to recognise data zones.
            rect.UserString = zone_refer;

            Zone_Label.ForeColor = Color.Black;
            Zone_Label.Text = $"{new_omr_field.Index + 1}. {new_omr_field.Name}";
        }

        /// <summary>
        /// Uses field.Rectangle and accepts any overlap, not only full containment.
        /// </summary>
        private bool FieldIsWithinGroupZoneArea(KfiField current_field, Rectangle group_boundaries)
        {
            // All fields will be on page _pageNumber, only need to check if within the Group Boundaries
            return group_boundaries.IntersectsWith(current_field.Rectangle);
        }

        /// <summary>
        /// Turns the rectangle just drawn at element_index into a data field. This applies only to
        /// KFI templates; other configuration types return at once. In creation mode 1 the user is
        /// asked for a name first. In creation mode 0 the full field dialog opens afterwards, and
        /// cancelling it deletes the zone again.
        /// </summary>
        private void ConfigureNewDataZone(int element_index)
        {
            if (_configurationType != TemplateConfigurationTypes.KFI_Type)
            {
                return;
            }

            // ==================================
            // Ask the user to enter the Field Name
            // ==================================   

            // If the Form's return code becomes false, then we need to exit, and delete the Zone.
            var form_return_code = true;
            // The default name is numbered from the count before the field is added, e.g. 5
            // existing fields give "Field 6".
            var default_field_name = $"Field {_kfi.Fields.Count + 1}";
            var field_name = default_field_name;

            // The element at element_index must be a RectangleTool; any other element type makes
            // this cast throw.
            var current_element = (RectangleTool)CurrentLayer.Elements[element_index];

            current_element.PenColor = DATA_COLOUR;
            current_element.BackStyle = BackStyle.NxTransparent;

            if (_kfi.ZoneCreationMode == 1)
            {
                InputBox_Dialog.InputBox("Field Name:", default_field_name, ref field_name);
            }

            // A blank or whitespace-only name entered in the prompt falls back to the default.
            if (field_name.Trim() == "")
            {
                field_name = default_field_name;
            }

            var field_index =
                CreateDataField(field_name, current_element.BoundingRectangle, _pageNumber);

            // -1 is the failure value from CreateDataField.
            if (field_index != -1)
            {
                current_element.UserString = $"Z{field_index + 1}";
            }
            else
            {
                MireTo.DebugMessage("Invalid Field Index", MessageSeverity.ErrorSevere);
                form_return_code = false;
            }

            if (form_return_code)
            {
                // Only creation mode 0 opens the full field dialog. Mode 1 has already asked for
                // the name.
                if (_kfi.ZoneCreationMode == 0 && _configurationType == TemplateConfigurationTypes.KFI_Type)
                {
                    form_return_code = ShowKFIFieldForm(field_index) == DialogResult.OK;
                }

                if (form_return_code)
                {
                    Zone_Label.ForeColor = DATA_COLOUR;
                    Zone_Label.Text = $"{field_index + 1}. {_kfi.Fields[field_index].Name}";
                }
                else
                {
                    MireTo.DebugMessage("Field Creation Cancelled", MessageSeverity.InfoDetail);
                    // Removes both the rectangle and the field just created, so a cancelled dialog
                    // leaves no trace.
                    DeleteKFIZone(current_element, true);
                }
            }
        }

        /// <summary>
        /// Adds a field that starts from a DeepClone of _kfi.FieldDefaults, with the given name,
        /// rectangle and page. It returns the index from InsertFieldOnPage, or -1 after logging any
        /// exception.
        /// </summary>
        private int CreateDataField(string field_name, Rectangle zone_dimensions, int zone_page_number)
        {
            try
            {
                MireTo.DebugMessage("Adding new field", MessageSeverity.InfoDetail);

                var field = _kfi.FieldDefaults.DeepClone();
                field.Name = field_name;
                field.Rectangle = zone_dimensions;
                field.ZonePageNumber = zone_page_number;

                // Add the new field to the Kfi
                return InsertFieldOnPage(field);
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return -1;
            }
        }

        /// <summary>
        /// Zooms so the rubberband selection fills the view, scrolls to its top-left corner, then
        /// clears the rubberband.
        /// </summary>
        private void ZoomToRubberbandArea()
        {
            Main_ImageXView.AutoResize = AutoResizeType.BestFit;

            var width_zoom = (double)Main_ImageXView.Image.ImageXData.Width / Main_ImageXView.Rubberband.Dimensions.Width;
            var height_zoom = (double)Main_ImageXView.Image.ImageXData.Height / Main_ImageXView.Rubberband.Dimensions.Height;

            // The smaller of the two ratios is used so the whole selection fits. An image of 2000
            // by 3000 with a 500 by 1000 selection gives 4 and 3, so the zoom is 3.
            Main_ImageXView.ZoomFactor = width_zoom > height_zoom ? height_zoom : width_zoom;

            // The scroll position is the selection's image coordinates scaled by the new zoom.
            // With the example above, a selection at (200, 100) scrolls to (600, 300).
            Main_ImageXView.ScrollPosition = new Point((int)(Main_ImageXView.Rubberband.Dimensions.Left * Main_ImageXView.ZoomFactor), (int)(Main_ImageXView.Rubberband.Dimensions.Top * Main_ImageXView.ZoomFactor));

            Main_ImageXView.Rubberband.Clear();
        }

        /// <summary>
        /// The factor multiplies the current zoom. ZoomIn then ZoomOut with the defaults leaves
        /// 1.25 times 0.75, which is 0.9375 of the starting zoom.
        /// </summary>
        private void ZoomIn(double zoom_factor = 1.25)
        {
            Main_ImageXView.AutoResize = AutoResizeType.BestFit;
            Main_ImageXView.ScrollBars = ScrollBars.Both;
            Main_ImageXView.ZoomFactor *= zoom_factor;
        }

        private void ZoomOut(double zoom_factor = 0.75)
        {
            Main_ImageXView.AutoResize = AutoResizeType.BestFit;
            Main_ImageXView.ScrollBars = ScrollBars.Both;
            Main_ImageXView.ZoomFactor *= zoom_factor;
        }

        /// <summary>
        /// Rebuilds the annotations for template_mode. Unless force_redraw is set, switching from a
        /// mode whose zones are already on the layer only adds or removes the kinds that differ.
        /// Drawing is suspended and the layer hidden throughout, and the finally block restores
        /// both even after an error.
        /// </summary>
        private void RedrawZones(TemplateMode_Enum template_mode, bool force_redraw)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                MireTo.DebugMessage("Redrawing Zones", MessageSeverity.InfoDetail);
                SuspendDrawing(null);
                CurrentLayer.Visible = false;

                if (_configurationType == TemplateConfigurationTypes.KFI_Type)
                {
                    switch (template_mode)
                    {
                        case TemplateMode_Enum.Data_Mode:
                            // Group and All modes show groups (All also shows registration
                            // points), so reaching Data mode from them only removes those extra
                            // kinds.
                            if (!force_redraw && _currentTemplateMode == TemplateMode_Enum.Group_Mode)
                            {
                                ClearZoneAnnotations(false, true, false, false);
                            }
                            else if (!force_redraw && _currentTemplateMode == TemplateMode_Enum.All_Mode)
                            {
                                ClearZoneAnnotations(false, true, true, false);
                            }
                            else
                            {
                                // Any other starting mode, or a forced redraw, clears and draws
                                // data and omit zones from scratch.
                                InitialiseZones();
                                DisplayExistingDataZones();
                                DisplayExistingOmitZones();
                            }
                            break;
                        case TemplateMode_Enum.Group_Mode:
                            if (!force_redraw && _currentTemplateMode == TemplateMode_Enum.Data_Mode)
                            {
                                // Data mode already shows data and omit zones, so only the groups
                                // are added.
                                DisplayExistingGroupZones();
                            }
                            else if (!force_redraw && _currentTemplateMode == TemplateMode_Enum.All_Mode)
                            {
                                ClearZoneAnnotations(false, false, true, false);
                            }
                            else
                            {
                                InitialiseZones();
                                DisplayExistingGroupZones();
                                DisplayExistingDataZones();
                                DisplayExistingOmitZones();
                            }
                            break;
                        // Omit and registration modes always rebuild, showing only their own kind
                        // of zone.
                        case TemplateMode_Enum.Omit_Mode:
                            InitialiseZones();
                            DisplayExistingOmitZones();
                            break;
                        case TemplateMode_Enum.Rego_Mode:
                            InitialiseZones();
                            DisplayExistingRegoZones();
                            break;
                        case TemplateMode_Enum.All_Mode:
                            // All mode shows groups, data, omit and registration zones. From Data
                            // mode groups and registration points are added; from Group mode only
                            // registration points are added.
                            if (!force_redraw && _currentTemplateMode == TemplateMode_Enum.Data_Mode)
                            {
                                DisplayExistingGroupZones();
                                DisplayExistingRegoZones();
                            }
                            else if (!force_redraw && _currentTemplateMode == TemplateMode_Enum.Group_Mode)
                            {
                                DisplayExistingRegoZones();
                            }
                            else
                            {
                                InitialiseZones();
                                DisplayExistingGroupZones();
                                DisplayExistingDataZones();
                                DisplayExistingOmitZones();
                                DisplayExistingRegoZones();
                            }
                            break;
                    }
                }

                else
                {
                    // Non-KFI templates draw plain rectangles from _zoneLocations. That string
                    // holds colon-separated "left,top,right,bottom" entries, and empty entries are
                    // skipped.
                    InitialiseZones();

                    if (_zoneLocations != "" && _zoneLocations != "0,0,0,0:")
                    {
                        var nzl = _zoneLocations.Split(':');

                        for (var i = 0; i < nzl.Length; i++)
                        {
                            if (nzl[i] == "" || nzl[i] == "0,0,0,0:") continue;

                            // The values are edges, so width and height are right minus left and
                            // bottom minus top.
                            var zl = PriraTor.Collections.Int32Collection.Split(nzl[i]);

                            // Draw the Zone to the Image
                            var element = new RectangleTool
                            {
                                BoundingRectangle = new Rectangle(zl[0], zl[1], zl[2] - zl[0], zl[3] - zl[1]),
                                BackStyle = BackStyle.NxTransparent
                            };

                            CurrentLayer.Elements.Add(element);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            finally
            {
                // Drawing is resumed before the layer is made visible again.
                ResumeDrawing(null);
                CurrentLayer.Visible = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes the annotations whose UserString starts with the letter for each selected kind:
        /// Z data, G group, R registration, O omit.
        /// </summary>
        private void ClearZoneAnnotations(bool clear_data_zones, bool clear_group_zones, bool clear_rego_zones, bool clear_omit_zones)
        {
            // The loop runs backwards so removing an element does not shift the elements still to
            // be visited.
            for (var i = CurrentLayer.Elements.Count - 1; i >= 0; i--)
            {
                var current_element = CurrentLayer.Elements[i];

                if (clear_data_zones && current_element.UserString.StartsWith("Z"))
                {
                    CurrentLayer.Elements.Remove(current_element);
                }
                else if (clear_group_zones && current_element.UserString.StartsWith("G"))
                {
                    CurrentLayer.Elements.Remove(current_element);
                }
                else if (clear_rego_zones && current_element.UserString.StartsWith("R"))
                {
                    CurrentLayer.Elements.Remove(current_element);
                }
                else if (clear_omit_zones && current_element.UserString.StartsWith("O"))
                {
                    CurrentLayer.Elements.Remove(current_element);
                }
            }
        }

        /// <summary>
        /// Draws every field on the current page that IsValidDataZone accepts.
        /// </summary>
        private void DisplayExistingDataZones()
        {
            var fields_on_page = GetFieldsFromPage(_pageNumber);
            var valid_fields = fields_on_page.Where(f => IsValidDataZone(f)).ToList();

            MireTo.DebugMessage($"Valid Fields: {valid_fields.Count}", MessageSeverity.InfoDetail);
            foreach (var field in valid_fields)
            {
                // The key uses the field's global 1-based number, not its position among this
                // page's fields.
                var key = $"Z{field.Index + 1}";
                DrawZone(field.Rectangle, key, DATA_COLOUR);
            }
        }

        private void DisplayExistingGroupZones()
        {
            if (_kfi.OmrGroups == null || !_kfi.OmrGroups.Any()) return;

            // group_index counts groups on every page. A drawn group's key therefore matches its
            // position in _kfi.OmrGroups even when earlier groups are on other pages.
            var group_index = -1;
            foreach (var group in _kfi.OmrGroups)
            {
                group_index++;

                // Groups on other pages, or rejected by IsValidZoneSize with the limits 10 and 10,
                // are skipped.
                if (group.GroupZonePageNumber != _pageNumber || !IsValidZoneSize(group.Rectangle, 10, 10))
                {
                    continue;
                }

                var key = $"G{group_index + 1}";
                DrawZone(group.Rectangle, key, GROUP_COLOUR);
            }
        }

        private void DisplayExistingOmitZones()
        {
            var omit_zones = GetOmitZonesFromPage(_pageNumber);

            for (var i = 0; i < omit_zones.Count; i++)
            {
                var zone = omit_zones[i];
                if (!IsValidZoneSize(zone.Rectangle, 0, 0))
                {
                    continue;
                }

                // Omit keys number the zones by their position within this page's list, unlike
                // data and group keys.
                var key = $"O{i + 1}";
                DrawZone(zone.Rectangle, key, OMIT_COLOUR);
            }
        }

        /// <summary>
        /// Checks each registration point on the current page and asks the user whether to keep any
        /// that has zero width or height or lies outside the image. It deletes those the user
        /// rejects, then draws only the valid ones.
        /// </summary>
        private void DisplayExistingRegoZones()
        {
            var indices_to_delete = new List<KfiPoint>();
            // Page numbers are 1-based, so page 1 is TemplatePages[0].
            var template_page = _kfi.TemplatePages[_pageNumber - 1];

            // Create a rectangle based on the size of the Image being displayed
            var image_boundaries = new Rectangle(0, 0, Main_ImageXView.Image.ImageXData.Width, Main_ImageXView.Image.ImageXData.Height);

            for (var i = 0; i < template_page.RegistrationPoints.Count; i++)
            {
                var registrationPoint = template_page.RegistrationPoints[i];
                // A zero-size point is reported first; the outside-image check applies only to
                // points with a non-zero size.
                if (registrationPoint.Rectangle.Height == 0 || registrationPoint.Rectangle.Width == 0)
                {
                    if (MessageBox.Show(
                            $"Registration point {i + 1} width or height is invalid:\n\n\tWidth: {registrationPoint.Rectangle.Width}\n\tHeight: {registrationPoint.Rectangle.Height}\n\nDo you want to keep it?",
                            "Invalid Zone Location", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        indices_to_delete.Add(registrationPoint);
                    }
                }
                else if (!image_boundaries.Contains(registrationPoint.Rectangle))
                {
                    if (MessageBox.Show(
                            $"Registration point {i + 1} is outside the image boundaries:\n\n\tLeft: {registrationPoint.Rectangle.Left}\n\tTop: {registrationPoint.Rectangle.Top}\n\tRight: {registrationPoint.Rectangle.Right}\n\tBottom: {registrationPoint.Rectangle.Bottom}\n\nDo you want to keep it?",
                            "Invalid Zone Location", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        indices_to_delete.Add(registrationPoint);
                    }
                }
            }

            if (indices_to_delete.Any())
            {
                // ToList runs every IndexOf before anything is removed, so the logged numbers are
                // the positions before deletion.
                foreach (var (item, index) in indices_to_delete.Select(f => (f, template_page.RegistrationPoints.IndexOf(f))).ToList())
                {
                    MireTo.DebugMessage($"Deleting registration point {index + 1}", MessageSeverity.InfoDetail);
                    template_page.RegistrationPoints.Remove(item);
                }
            }

            // Points the user chose to keep despite being invalid stay in the template but are not
            // drawn.
            for (var i = 0; i < template_page.RegistrationPoints.Count; i++)
            {
                var registrationPoint = template_page.RegistrationPoints[i];
                if (registrationPoint.Rectangle.Height <= 0 || registrationPoint.Rectangle.Width <= 0 ||
                    !image_boundaries.Contains(registrationPoint.Rectangle))
                {
                    continue;
                }

                // Keys are numbered after the deletions, so they follow the positions in the
                // remaining list.
                var key = $"R{i + 1}";
                DrawZone(registrationPoint.Rectangle, key, REGO_COLOUR);
            }
        }

        #endregion // Zone Fucntions

        #region UI Functions

        /// <summary>
        /// Adds one transparent rectangle with the given border colour and key to the current
        /// layer.
        /// </summary>
        private void DrawZone(Rectangle zone_area, string zone_key, Color zone_border_colour)
        {
            var zone = new RectangleTool
            {
                BoundingRectangle = zone_area,
                BackStyle = BackStyle.NxTransparent,
                PenColor = zone_border_colour,
                UserString = zone_key
            };

            CurrentLayer.Elements.Add(zone);
            // Reordering becomes available once at least one zone has been drawn.
            ReOrder_ToolStripButton.Enabled = true;
        }

        #endregion
    }
}
