/*
 * Handles zone work in the template-definition form: manual reordering, deleting a template page,
 * moving zones, duplicating zones and moving between pages. All of it works on the shared _kfi
 * model, the current _pageNumber, the annotation elements on CurrentLayer and the image in
 * Main_ImageXView. Moves made in the move dialog go through MoveZones and the other public Move
 * methods, and ProcessAnnotationMove writes each moved annotation back into _kfi. A duplication
 * starts in DuplicateZones, which picks defaults, shows the options dialog and works out the
 * source KFI, then calls BulkCopyZones. BulkCopyZones passes each item to a CreateDuplicate
 * method, which clones it into _kfi and draws it only when it lands on the page on display. Page
 * changes go through MoveToNextPage or ChangePages, which save or discard image edits before
 * calling JumpToPage, which redraws the zones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Xml;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace GalmeVik.Dialogs
{
    /// <summary>
    ///     Form used to define field zones on a KFI
    /// </summary>
    public partial class DefineZones_Form : OIForm, IMoveZones
    {
        #region Interface

        /// <summary>
        /// Each press toggles reorder mode. The first press enters it and asks the user to click
        /// items. The second press ends it: if more than one item was clicked, the user is asked
        /// whether to apply the new order.
        /// </summary>
        private void ManuallyReOrderZones()
        {
            // _reorderZones is true while reorder mode is active, so this branch handles the
            // second press.
            if (_reorderZones)
            {
                //what to do if reorder button pressed in reorder mode
                if (_reorderArray.Any())
                {
                    // With exactly one item clicked no question is asked; the code goes straight
                    // to unselecting and leaving reorder mode.
                    if (_reorderArray.Count > 1)
                    {
                        // In group mode the TEMPLATE_MODE_GROUP constant is used, otherwise
                        // "Zone". It is lower-cased and given an "s", so three clicked zones read
                        // "Reorder the 3 selected zones?".
                        string field_or_group = _currentTemplateMode == TemplateMode_Enum.Group_Mode ? TEMPLATE_MODE_GROUP : "Zone";

                        switch (MessageBox.Show(string.Format("Reorder the {0} selected {1}s?", _reorderArray.Count, field_or_group.ToLower()), String.Format("Reorder {0}", field_or_group), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                        {
                            // No breaks out of the switch and falls through to
                            // UnselectReorderedZones, so the clicks are dropped and reorder mode
                            // ends.
                            case DialogResult.No: break;
                            // Yes hands over to ApplyItemReorder and returns at once, skipping the
                            // mode reset below.
                            case DialogResult.Yes: ApplyItemReorder(); return;
                            // Cancel returns with reorder mode and the clicked items untouched, so
                            // the user can keep clicking.
                            case DialogResult.Cancel: return;
                            default: return;
                        }
                    }
                    // Clears the selection left by the reorder clicks before the tool goes back to
                    // select mode.
                    UnselectReorderedZones();
                }
                ChangeMode(ToolMode_Enum.Select_Mode);
                UpdateControls();
                // Cleared last, after UpdateControls has run while the flag is still set.
                _reorderZones = false;

            }
            else
            {
                // The flag is set before UpdateControls so the controls are refreshed for reorder
                // mode.
                _reorderZones = true;
                UpdateControls();
                // Enabled explicitly after UpdateControls so this same button can be pressed again
                // to end reorder mode.
                ReOrder_ToolStripButton.Enabled = true;

                if (_currentTemplateMode == TemplateMode_Enum.Data_Mode)
                {

                    // The count is kept in _dataFieldsOnPage; when the page has no fields, the
                    // user is not prompted.
                    _dataFieldsOnPage = GetFieldsFromPage(_pageNumber).Count;

                    if (_dataFieldsOnPage > 0)
                    {
                        MireTo.LogWarningAndShowUser("Please click on all fields in the order you want them to be re-numbered", "Click to Re-order", MessageSeverity.InfoNormal);
                        // Only the data-mode branch clears _reorderArray; the group branch leaves
                        // it as it is.
                        _reorderArray.Clear();
                    }
                }
                else // group mode
                { 
                    // The count is kept in _groupsOnPage; with no groups on the page, the user
                    // gets no prompt.
                    _groupsOnPage = GetGroupsFromPage(_pageNumber).Count;
                    if (_groupsOnPage > 0)
                    {
                        MireTo.LogWarningAndShowUser("Please click on all groups in the order you want them to be re-numbered", "Click to Re-order", MessageSeverity.InfoNormal);

                    }
                }
            }
        }

        /// <summary>
        ///     Deletes the current page image.
        /// </summary>
        private void DeleteCurrentPage()
        {
            // A single-page image is never deleted; with one page the method does nothing.
            if (Main_ImageXView.Image.PageCount > 1)
            {
                if (MessageBox.Show("You have asked to delete this template page.\n" +
                                "This should only be done if the page is an attachment page after the end of template pages,\n" +
                                "as it will remove any data, group, omit and rego from the page.\n" +
                                "\nDo you still want to delete the page from the template?", "Delete page?",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The wait cursor stays on until the page has been removed and the viewer has
                    // jumped to its new page.
                    Cursor = Cursors.WaitCursor;
                    MireTo.DebugMessage($"Deleting page {_pageNumber} from template image");
                    UpdateControls();

                    // Delete zones first
                    DeleteCurrentPageDataZones();
                    // The zones are deleted while _pageNumber still points at the page being
                    // removed, because these calls work on the current page.
                    DeleteCurrentPageGroupZones();
                    DeleteCurrentPageOmitZones();
                    DeleteCurrentPageRegoPoints();
                    // Redraws every zone type so the annotations no longer show the deleted zones.
                    RedrawZones(TemplateMode_Enum.All_Mode, true);

                    // Remove template info for page
                    var page_number = _pageNumber;
                    // Removes the page from the image file itself. TemplatePages is zero-based, so
                    // page N is removed at index N - 1 on the next line.
                    ImageX.DeletePage(ImagXpress_Control, CurrentImagePath, page_number);
                    _kfi.TemplatePages.RemoveAt(page_number - 1);

                    // Reset controls and zones moving pages up (if req)
                    Delete_ToolStripButton.Enabled = false;
                    // The dimensions label is blanked because the page it described is gone.
                    Dimensions_Label.Text = "";
                    UpdateControls();
                    // Passes the page after the deleted one as source and the deleted page number
                    // as target, so the zones of the following pages take over the freed number.
                    ShiftAllElementsToPage(_pageNumber + 1, _pageNumber, true);

                    // Jump to next page and set cursor
                    JumpToPage(Math.Min(Main_ImageXView.Image.PageCount, _pageNumber)); // If last page Jump back one, else stay on this page
                    // With 5 pages, deleting page 5 leaves 4 and Math.Min(4, 5) jumps to 4.
                    // Deleting page 3 gives Math.Min(4, 3) = 3, which equals _pageNumber. In that
                    // case JumpToPage only resets the viewer page and does not redraw.
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Keeps the tool in move mode while the modal move dialog is open, then goes back to
        /// select mode once it closes.
        /// </summary>
        private void ShowMoveZonesForm()
        {
            ChangeMode(ToolMode_Enum.Move_Mode);
            using (var move_zones_form = new MoveZones_Form())
            {
                MireTo.DebugMessage("Opening Move Zones Form");
                // The form passes itself twice; as it implements IMoveZones, the dialog can drive
                // the public Move methods below while it is open.
                move_zones_form.ShowDialog(_context, this, this);
            }
            // Runs after the using block has disposed the dialog, so select mode is set back only
            // once the dialog has closed.
            ChangeMode(ToolMode_Enum.Select_Mode);
            MireTo.DebugMessage("Closed Move Zones Form");
        }

        /// <summary>
        /// Moves annotation elements on the current layer by a pixel offset and writes each new
        /// rectangle back into _kfi. Nothing is clamped to the image. For example, down 10 and
        /// right -5 turn (100,200,50,20) into (95,210,50,20).
        /// </summary>
        public void MoveZones(int down_value, int right_value)
        {
            // The selected count is read once before the loop. When it is zero, every element on
            // the layer is moved.
            int selected_elements = SelectedElementCount;
            for (int i = 0; i < CurrentLayer.Elements.Count; i++)
            {
                Element current = CurrentLayer.Elements[i];
                if (current.Selected || selected_elements == 0)
                {
                    // Elements with an empty bounding rectangle are skipped, so undefined zones
                    // are never moved or written back.
                    if (current.BoundingRectangle.IsEmpty == false)
                    {
                        Rectangle current_boundary = current.BoundingRectangle;
                        Rectangle shifted_boundary = new Rectangle(current_boundary.Left + right_value,
                            current_boundary.Top + down_value, current_boundary.Width, current_boundary.Height);
                        current.BoundingRectangle = shifted_boundary;
                        // Copies the moved rectangle into the matching field, group, omit zone or
                        // rego point in _kfi.
                        ProcessAnnotationMove(current);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a moved rectangle on the image while keeping its size. It may also scroll the
        /// viewer by the amount the clamping shifted the bottom edge.
        /// </summary>
        private Rectangle CheckNewLocation(Rectangle zone_area)
        {
            // Despite its name, boundaries_exceeded is true when the rectangle lies strictly
            // inside the image, with every edge at least one pixel in. Edges are clamped only when
            // it is false.
            bool boundaries_exceeded = zone_area.Left > 0 && zone_area.Top > 0 && zone_area.Right < Main_ImageXView.Image.ImageXData.Width && zone_area.Bottom < Main_ImageXView.Image.ImageXData.Height;
            Rectangle new_coordinate = zone_area;
            if (boundaries_exceeded == false)
            {
                // Edges at or before the left side move to column 1. This runs before the
                // right-edge check, so a rectangle wider than the image ends up right-aligned.
                if (new_coordinate.Left <= 0)
                {
                    new_coordinate = new Rectangle(1, new_coordinate.Top, new_coordinate.Width,
                        new_coordinate.Height);
                }
                if (new_coordinate.Top <= 0)
                {
                    new_coordinate = new Rectangle(new_coordinate.Left, 1, new_coordinate.Width,
                        new_coordinate.Height);
                }
                // With a width of 1000, a rectangle at left 980 and width 50 has right 1030. It is
                // moved to left 950, so its right edge becomes 1000.
                if (new_coordinate.Right >= Main_ImageXView.Image.ImageXData.Width)
                {
                    new_coordinate = new Rectangle(Main_ImageXView.Image.ImageXData.Width - new_coordinate.Width,
                        new_coordinate.Top, new_coordinate.Width, new_coordinate.Height);
                }
                // The same clamp applies vertically: the top is set to the height minus the
                // rectangle's height.
                if (new_coordinate.Bottom >= Main_ImageXView.Image.ImageXData.Height)
                {
                    new_coordinate = new Rectangle(new_coordinate.Left,
                        Main_ImageXView.Image.ImageXData.Height - new_coordinate.Height, new_coordinate.Width,
                        new_coordinate.Height);
                }
            }
            // Scrolls to an oversized Y, reads back the Y the viewer ends up at and takes that as
            // image_height, then restores the original scroll.
            int current_Scroll_y = Main_ImageXView.ScrollPosition.Y;
            Main_ImageXView.ScrollPosition = new Point(Main_ImageXView.ScrollPosition.X, 100000);
            int image_height = Main_ImageXView.ScrollPosition.Y;
            Main_ImageXView.ScrollPosition = new Point(Main_ImageXView.ScrollPosition.X, current_Scroll_y);
            // Compares the bottom edge with the image row at the current scroll fraction. If the
            // view cannot scroll, both values are 0, the ratio is NaN, the comparison is false and
            // nothing scrolls.
            if (new_coordinate.Bottom >= Main_ImageXView.Image.ImageXData.Height * ((double)current_Scroll_y / image_height))
            {
                // The scroll shifts by the change the clamping made to the bottom edge: zero if
                // nothing was clamped, negative if the rectangle was pulled up from the bottom,
                // positive if it was pushed down from the top.
                Main_ImageXView.ScrollPosition = new Point(Main_ImageXView.ScrollPosition.X, Main_ImageXView.ScrollPosition.Y + (new_coordinate.Bottom - zone_area.Bottom));
            }

            return new_coordinate;
        }

        /// <summary>
        /// Moves a whole OMR group and its member fields in the model, then redraws. Only the first
        /// selected element is looked at, and only when its key starts with "G".
        /// </summary>
        public void MoveSelectedGroupZone(int down_value, int right_value)
        {
            // With no selection this is null, the comparison below is false and nothing moves.
            var selected_zone = FirstSelectedElement?.UserString;

            if (selected_zone?.Substring(0, 1) == "G")
            {
                // The number from the zone key is used directly as the index into _kfi.OmrGroups.
                int group_index = GetZoneIDFromZoneText(selected_zone);
                KfiOmrGroup current_group = _kfi.OmrGroups[group_index];
                // A group with no members is not moved at all, not even its own rectangle.
                if (current_group.Members.Any())
                {
                    foreach (int field_number in current_group.Members)
                    {
                        // Group members are 1-based field numbers. The rectangles are moved
                        // without clamping to the image.
                        Rectangle member_rectangle = _kfi.Fields[field_number - 1].Rectangle;
                        // Rectangle is a value type, so the copy is offset and then assigned back;
                        // calling Offset alone would change nothing in the model.
                        member_rectangle.Offset(right_value, down_value);
                        _kfi.Fields[field_number - 1].Rectangle = member_rectangle;
                    }
                    Rectangle group_rectangle = current_group.Rectangle;
                    group_rectangle.Offset(right_value, down_value);
                    current_group.Rectangle = group_rectangle;
                    // The change was made in the model only, so the group layer is redrawn to show
                    // it.
                    RedrawZones(TemplateMode_Enum.Group_Mode, true);
                }
            }
        }

        /// <summary>
        /// Moves every registration point on the current page, whatever is selected. Each one is
        /// clamped into the image by CheckNewLocation.
        /// </summary>
        public void MoveRegoPoints(int down_value, int right_value)
        {
            // TemplatePages is zero-based, so the current page is at _pageNumber - 1.
            foreach (KfiPoint current_point in _kfi.TemplatePages[_pageNumber - 1].RegistrationPoints)
            {
                Rectangle new_zone_location = current_point.Rectangle;
                new_zone_location.Offset(right_value, down_value);
                current_point.Rectangle = CheckNewLocation(new_zone_location);
            }
            RedrawZones(TemplateMode_Enum.Rego_Mode, true);
        }

        /// <summary>
        /// Despite its name, this moves every omit zone on the current page, not only selected
        /// ones, and clamps each into the image.
        /// </summary>
        public void MoveSelectedOmitZone(int down_value, int right_value)
        {
            foreach (OmitZone current_zone in _kfi.TemplatePages[_pageNumber - 1].OmitZones)
            {
                Rectangle new_zone_location = current_zone.Rectangle;
                new_zone_location.Offset(right_value, down_value);
                current_zone.Rectangle = CheckNewLocation(new_zone_location);
            }
            RedrawZones(TemplateMode_Enum.Omit_Mode, true);
        }

        #endregion

        /// <summary>
        /// Copies an annotation's bounding rectangle into the model item named by its UserString
        /// key. An element without a key changes nothing.
        /// </summary>
        private void ProcessAnnotationMove(Element element)
        {
            string zone_key = element.UserString;
            if (!string.IsNullOrEmpty(zone_key))
            {
                Rectangle updated_zone = element.BoundingRectangle;
                // zone_id is used as a direct index into the collection that matches the zone
                // type. Omit zones and rego points are looked up on the current page.
                int zone_id = GetZoneIDFromZoneText(element.UserString);
                ZoneType zone_type = ZoneKeyToZoneType(zone_key);
                var page_index = _pageNumber - 1;

                switch (zone_type)
                {
                    case ZoneType.Data_Zone:
                        // The model is written only when the rectangle has actually changed.
                        if (!_kfi.Fields[zone_id].Rectangle.Equals(updated_zone))
                        {
                            _kfi.Fields[zone_id].Rectangle = updated_zone;
                        }
                        break;
                    case ZoneType.Group_Zone:
                        if (!_kfi.OmrGroups[zone_id].Rectangle.Equals(updated_zone))
                        {
                            // Groups go through SaveGroupMembers with the page and new rectangle
                            // instead of a plain assignment, so any work on the group's members is
                            // left to that method.
                            SaveGroupMembers(_pageNumber, zone_id, updated_zone);
                        }
                        break;
                    case ZoneType.Omit_Zone:
                        if (!_kfi.TemplatePages[page_index].OmitZones[zone_id].Rectangle.Equals(updated_zone))
                        {
                            _kfi.TemplatePages[page_index].OmitZones[zone_id].Rectangle = updated_zone;
                        }
                        break;
                    case ZoneType.Rego_Point:
                        if (!_kfi.TemplatePages[page_index].RegistrationPoints[zone_id].Rectangle.Equals(updated_zone))
                        {
                            _kfi.TemplatePages[page_index].RegistrationPoints[zone_id].Rectangle = updated_zone;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sends one keyed zone to the matching CreateDuplicate method. An empty key only shows a
        /// warning.
        /// </summary>
        private void DuplicateZone(string zone_key, int source_page_number, int target_page_number, Kfi source_kfi)
        {
            if (!string.IsNullOrEmpty(zone_key))
            {
                // The id comes from a key on the current layer but indexes source_kfi, so it only
                // points at the right item when both use the same numbering.
                int zone_id = GetZoneIDFromZoneText(zone_key);
                switch (ZoneKeyToZoneType(zone_key))
                {

                    case ZoneType.Data_Zone:
                        // Data zones are auto-positioned (true, with zero shifts), so a copy on
                        // the same page is offset by FindBestDuplicatePosition.
                        CreateDuplicateDataZone(zone_id, true, 0, 0, source_page_number, target_page_number, source_kfi);
                        break;
                    case ZoneType.Group_Zone:
                        // Groups are copied together with their member fields.
                        CreateDuplicateGroupZone(zone_id, source_page_number, target_page_number, true, source_kfi);
                        break;
                    case ZoneType.Omit_Zone:
                        CreateDuplicateOmitZone(zone_id, source_page_number, target_page_number, source_kfi);
                        break;
                    case ZoneType.Rego_Point:
                        CreateDuplicateRegoPoint(zone_id, source_page_number, target_page_number, source_kfi);
                        break;
                }
            }
            else
            {
                MireTo.LogWarningAndShowUser("No zones selected for duplication.", "No zones selected", MessageSeverity.WarnNormal);
            }
        }

        /// <summary>
        /// Picks default source and target pages and a default zone set, lets the user change them
        /// in the duplicate dialog, checks the pages, then runs BulkCopyZones. Any early return or
        /// exception still passes through the finally block, which restores select mode and the
        /// cursor.
        /// </summary>
        private void DuplicateZones()
        {
            // Defaults of page 1 to page 2, used only when a branch below does not replace them.
            int copy_from = 1;
            int copy_to = 2;

            try
            {
                Cursor = Cursors.WaitCursor;
                UseWaitCursor = true;
                ChangeMode(ToolMode_Enum.Duplicate_Mode);

                SelectedZonesForDuplication _selected_zones;
                DuplicationZoneTypes _zone_types;

                // An empty current page is treated as the target, and a source page is found for
                // it.
                if (!PageHasZones(_pageNumber))
                {
                    // Bulk copy from first page of the specified Kfi

                    copy_to = _pageNumber;

                    _selected_zones = SelectedZonesForDuplication.AllZones;

                    _zone_types = DuplicationZoneTypes.None;

                    MireTo.DebugMessage($"Last 'Copy From' page: {_lastCopyFromPage}", MessageSeverity.InfoDetail);
                    // The last page copied from is reused when one is recorded; -1 means none has
                    // been recorded yet.
                    if (_lastCopyFromPage > -1)
                    {
                        copy_from = _lastCopyFromPage;
                    }
                    else
                    {
                        // Otherwise the first page with any zones becomes the source. If no page
                        // has zones, copy_from stays 1.
                        for (int i = 1; i <= Main_ImageXView.Image.PageCount; i++)
                        {
                            MireTo.DebugMessage($"Checking for annotations on page: {i}");
                            if (PageHasZones(i))
                            {
                                MireTo.DebugMessage($"Annotations found on page: {i}");
                                copy_from = i;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    //Bulk copy from this page to the specified Kfi below
                    copy_from = _pageNumber;

                    _zone_types = DuplicationZoneTypes.None;

                    // Any selected element on the layer limits the copy to selected zones; with no
                    // selection every zone is offered.
                    _selected_zones = (CurrentLayer.Elements.FirstSelected() != null) ? SelectedZonesForDuplication.SelectedZones : SelectedZonesForDuplication.AllZones;

                    // A page with zones is the source, and the target defaults to the last page
                    // copied to, or else this same page.
                    if (_lastCopyToPage > -1)
                    {
                        copy_to = _lastCopyToPage;
                    }
                    else
                    {
                        copy_to = _pageNumber;
                    }
                }
                // The wait cursor is turned off before the dialog so the user is not shown a busy
                // cursor while choosing options.
                UseWaitCursor = false;
                Cursor = Cursors.Default;
                bool include_zones_without_coordinates = false;
                string target_kfi_name = string.Empty; //Default to current Kfi
                DialogResult duplicate_zones_form_result;

                using (KFI_DuplicateZonesForm duplicate_zones_form = new KFI_DuplicateZonesForm())
                {
                    // The dialog can change pages, zone choice, types and the unfixed-zone flag
                    // through ref. It also returns a KFI name through out, which is used below as
                    // the source to copy from.
                    duplicate_zones_form_result =
                        duplicate_zones_form.ShowKFIDuplicateZonesForm(_context, this, _kfi, Main_ImageXView.Image.PageCount, ref copy_from, ref copy_to, ref _selected_zones, ref _zone_types, ref include_zones_without_coordinates, out target_kfi_name);
                }
                if (duplicate_zones_form_result == DialogResult.OK)
                {

                    Cursor = Cursors.WaitCursor;
                    UseWaitCursor = true;

                    Kfi source_kfi;
                    // No name, or the current KFI's own name, means copying within _kfi.
                    if (string.IsNullOrEmpty(target_kfi_name) || target_kfi_name == _kfi.Name)
                    {
                        source_kfi = _kfi;
                    }
                    else
                    {
                        // Another KFI is looked up by name in UserSettings.Kfis and is used only
                        // as the source; the copies always go into _kfi.
                        source_kfi = UserSettings.Kfis[target_kfi_name];
                        if (source_kfi.TemplatePages.Count > 0)
                        {
                            // The source must have the copy_from page: with 3 source pages,
                            // copy_from 4 stops here with an error.
                            if (source_kfi.TemplatePages.Count >= copy_from)
                            {
                                // The target page is checked against _kfi's page count. This check
                                // runs only when copying from another KFI.
                                if (copy_to > _kfi.TemplatePages.Count)
                                {
                                    MireTo.LogWarningAndShowUser("The page number specified does not exist in the target template", "", MessageSeverity.ErrorSevere);
                                    // Returning inside the try still runs the finally block, which
                                    // resets the mode and cursor.
                                    return;
                                }
                            }
                            else
                            {
                                MireTo.LogWarningAndShowUser("The page number specified does not exist in the source template", "", MessageSeverity.ErrorSevere);
                                return;
                            }
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser("No template found in source KFI", "", MessageSeverity.ErrorSevere);
                            return;
                        }
                    }

                    // Only an OK result from the dialog reaches the copy.
                    BulkCopyZones(copy_from, copy_to, _selected_zones, _zone_types, include_zones_without_coordinates, source_kfi);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged only; the user sees no message from here.
                MireTo.DebugError(e);
            }
            finally
            {
                ChangeMode(ToolMode_Enum.Select_Mode);
                UseWaitCursor = false;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies zones from copy_from to copy_to. Either the selected elements are copied, or
        /// every zone of the chosen types on the source page. Afterwards the view shows the target
        /// page.
        /// </summary>
        private void BulkCopyZones(int copy_from, int copy_to, SelectedZonesForDuplication selected_only, DuplicationZoneTypes duplicate_types, bool include_unfixed_zones, Kfi source_kfi)
        {
            try
            {
                // The field and group counts are read before copying. When source_kfi is _kfi, the
                // duplicates added to the end are then not visited again by the loops below.
                var number_of_fields_to_copy_from = source_kfi.Fields.Count;
                int i;
                var number_of_groups_to_copy_from = source_kfi.OmrGroups.Count;
                // The pages are recorded before any copying, so they become the defaults for the
                // next duplication even if this copy fails.
                _lastCopyFromPage = copy_from;
                _lastCopyToPage = copy_to;

                // Selected elements are always taken from the page on display (_pageNumber), not
                // from copy_from.
                if (selected_only == SelectedZonesForDuplication.SelectedZones)
                {
                    // Copy only selected Elements from source page 
                    for (i = 0; i < CurrentLayer.Elements.Count; i++)
                    {
                        if (CurrentLayer.Elements[i].Selected)
                        {
                            DuplicateZone(CurrentLayer.Elements[i].UserString, _pageNumber, copy_to, source_kfi);
                        }
                    }
                }
                else
                {
                    // The test x == (x | flag) holds when the flag bit is already set. For
                    // example, Fields | OmitZones turns on the field and omit copies only.
                    // AllZones turns on all four.
                    bool _copy_field_zones = (selected_only == SelectedZonesForDuplication.AllZones) || (selected_only == SelectedZonesForDuplication.SelectedTypes && duplicate_types == (duplicate_types | DuplicationZoneTypes.Fields));
                    bool _copy_group_zones = (selected_only == SelectedZonesForDuplication.AllZones) || (selected_only == SelectedZonesForDuplication.SelectedTypes && duplicate_types == (duplicate_types | DuplicationZoneTypes.OMRGroups));
                    bool _copy_rego_points = (selected_only == SelectedZonesForDuplication.AllZones) || (selected_only == SelectedZonesForDuplication.SelectedTypes && duplicate_types == (duplicate_types | DuplicationZoneTypes.RegistrationPoints));
                    bool _copy_omit_zones = (selected_only == SelectedZonesForDuplication.AllZones) || (selected_only == SelectedZonesForDuplication.SelectedTypes && duplicate_types == (duplicate_types | DuplicationZoneTypes.OmitZones));

                    // copy zones
                    List<int> group_members_list = new List<int>();
                    // Groups are copied first, so their member field numbers are gathered before
                    // the field loop. The members themselves are copied by
                    // CreateDuplicateGroupZone.
                    if (_copy_group_zones)
                    {
                        for (i = 0; i < number_of_groups_to_copy_from; i++)
                        {
                            if (source_kfi.OmrGroups[i].GroupZonePageNumber == copy_from)
                            {
                                // Members are 1-based field numbers, which is why the field loop
                                // below compares with i + 1.
                                group_members_list.AddRange(source_kfi.OmrGroups[i].Members.NonNull());
                                CreateDuplicateGroupZone(i, copy_from, copy_to, true, source_kfi);
                            }
                        }
                    }
                    if (_copy_field_zones)
                    {
                        for (i = 0; i < number_of_fields_to_copy_from; i++)
                        {
                            if (source_kfi.Fields[i].ZonePageNumber == copy_from)
                            {
                                // A field with all-zero coordinates is copied only when
                                // include_unfixed_zones is set, and it skips the group-member
                                // check.
                                if (include_unfixed_zones && !FieldZoneCoordinatesAreDefined(source_kfi.Fields[i]))
                                {
                                    // Copy from the end of the fields sequentially down - sheeted zones will be moved down one below
                                    CreateDuplicateDataZone(i, true, 0, 0, copy_from, copy_to, source_kfi);
                                    // move the new last field up beside its source field
                                    source_kfi.Fields.MoveField(source_kfi, source_kfi.Fields.Count - 1, i + number_of_fields_to_copy_from - (source_kfi.Fields.Count - 1));
                                }
                                else if ((FieldZoneCoordinatesAreDefined(source_kfi.Fields[i])))
                                {
                                    // A field already copied as a group member is skipped, so it
                                    // is not copied a second time.
                                    if (!_copy_group_zones || (_copy_group_zones && !group_members_list.Contains(i + 1)))
                                    {
                                        CreateDuplicateDataZone(i, true, 0, 0, copy_from, copy_to, source_kfi);
                                    }
                                }
                            }
                        }
                    }

                    // TemplatePages is zero-based, so copy_from N is at index N - 1.
                    var source_page_index = copy_from - 1;
                    KfiTemplatePage source_template_page = source_kfi.TemplatePages[source_page_index];
                    if (source_template_page != null)
                    {
                        if (_copy_rego_points)
                        {
                            // The count is read before the loop, so when copying within one page
                            // of _kfi, the new points added to the same list are not copied again.
                            var number_of_rego_points = source_template_page.RegistrationPoints.Count;
                            for (int index = 0; index < number_of_rego_points; index++)
                            {
                                CreateDuplicateRegoPoint(index, copy_from, copy_to, source_kfi);
                            }
                        }
                        if (_copy_omit_zones)
                        {
                            var number_of_omit_zones = source_template_page.OmitZones.Count;
                            for (int index = 0; index < number_of_omit_zones; index++)
                            {
                                CreateDuplicateOmitZone(index, copy_from, copy_to, source_kfi);
                            }
                        }
                    }
                }
                // JumpToPage redraws the target page. When the target is already on display, it is
                // redrawn directly in the current mode.
                if (copy_to != _pageNumber)
                {
                    JumpToPage(copy_to);
                }
                else
                {
                    RedrawZones(_currentTemplateMode, true);
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
        }

        /// <summary>
        /// A field counts as placed when any of its four zone edges is non-zero; all four at zero
        /// means it has no zone yet.
        /// </summary>
        private bool FieldZoneCoordinatesAreDefined(KfiField current_field)
        {
            return (current_field.ZoneLeft != 0 || current_field.ZoneTop != 0 || current_field.ZoneRight != 0 || current_field.ZoneBottom != 0);
        }

        /// <summary>
        /// True when the page has any field, group, omit zone or rego point. A failing lookup is
        /// logged and treated as an empty page.
        /// </summary>
        private bool PageHasZones(int page_number)
        {
            try
            {
                MireTo.DebugMessage($"Searching page {page_number} for annotations");
                return GetFieldsFromPage(page_number).Count > 0 || GetGroupsFromPage(page_number).Count > 0 || GetOmitZonesFromPage(page_number).Count > 0 || GetRegoPointsFromPage(page_number).Count > 0;
            }
            catch(Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Offsets a duplicate so it does not cover its source, keeping its size. An all-zero
        /// rectangle is returned unchanged.
        /// </summary>
        private Rectangle FindBestDuplicatePosition(Rectangle source_position, int shift_pixels)
        {
            Rectangle new_position = source_position;

            if ((source_position.Left == 0 && source_position.Top == 0 && source_position.Right == 0 && source_position.Bottom == 0))
            {
                // Don't move an area that has not been defined
                return source_position;
            }

            // Shifting right is preferred when it stays inside the width; otherwise the rectangle
            // shifts left when that keeps it past column 0; otherwise it stays put horizontally.
            // With a width of 1000, L900 R980 and a shift of 50, 1030 is too far right, so it
            // moves left to 850.
            if ((source_position.Right + shift_pixels) < Main_ImageXView.Image.ImageXData.Width)
            {
                MireTo.DebugMessage("Shifting Duplicate Right", MessageSeverity.InfoDetail);
                new_position = new Rectangle(new_position.Left + shift_pixels, new_position.Top, new_position.Width, new_position.Height);
            }
            else if ((source_position.Left - shift_pixels) > 0)
            {
                MireTo.DebugMessage("Shifting Duplicate Left", MessageSeverity.InfoDetail);
                new_position = new Rectangle(new_position.Left - shift_pixels, new_position.Top, new_position.Width, new_position.Height);
            }


            // The vertical choice works the same way: down when the bottom stays inside the
            // height, else up when the top stays above 0.
            if ((source_position.Bottom + shift_pixels) < Main_ImageXView.Image.ImageXData.Height)
            {
                MireTo.DebugMessage("Shifting Duplicate Down", MessageSeverity.InfoDetail);
                new_position = new Rectangle(new_position.Left, new_position.Top + shift_pixels, new_position.Width, new_position.Height);
            }
            else if ((source_position.Top - shift_pixels) > 0)
            {
                MireTo.DebugMessage("Shifting Duplicate Up", MessageSeverity.InfoDetail);
                new_position = new Rectangle(new_position.Left, new_position.Top - shift_pixels, new_position.Width, new_position.Height);
            }

            return new_position;
        }

        /// <summary>
        /// Offsets a rectangle by the given shifts, keeping its width and height.
        /// </summary>
        private Rectangle MoveRectangle(Rectangle original_position, int shift_down, int shift_right)
        {
            return new Rectangle(original_position.Left + shift_right, original_position.Top + shift_down, original_position.Width, original_position.Height);
        }

        /// <summary>
        /// Clones one field from source_kfi into _kfi and returns the clone, so a group copy can
        /// record its new member number.
        /// </summary>
        private KfiField CreateDuplicateDataZone(int source_field_index, bool auto_position, int shift_down, int shift_right, int source_page_number, int target_page_number, Kfi source_kfi)
        {
            KfiField original_field = source_kfi.Fields[source_field_index];
            Rectangle source_position = original_field.Rectangle;
            Rectangle new_position;

            // Only a copy on the same page is offset. A copy to another page keeps the source
            // position, and the shift arguments are ignored there.
            if (target_page_number == source_page_number)
            {

                if (auto_position)
                {
                    // auto_position picks a 50-pixel offset. Group members pass false with the
                    // group's own shift so they stay in line with the copied group.
                    new_position = FindBestDuplicatePosition(source_position, 50);
                }
                else
                {
                    new_position = MoveRectangle(source_position, shift_down, shift_right);
                }
            }
            else
            {
                new_position = source_position;
            }

            KfiField new_field = original_field.DeepClone();
            // The new index is _kfi's field count before insertion; with 9 fields it is 9 and the
            // label is "Z10".
            new_field.Index = _kfi.Fields.Count;
            // The name is checked against source_kfi's field names, not _kfi's.
            new_field.Name = CreateDuplicateName(original_field.Name, false, source_kfi);
            new_field.Rectangle = new_position;
            new_field.ZonePageNumber = target_page_number;
            InsertFieldOnPage(new_field);

            // Drawn only when the copy lands on the page on display and IsValidDataZone accepts
            // it; otherwise it shows when that page is next redrawn.
            if (target_page_number == _pageNumber && IsValidDataZone(new_field))
            {
                DrawZone(new_position, string.Format("Z{0}", new_field.Index + 1), DATA_COLOUR);
            }

            return new_field;
        }

        /// <summary>
        /// Builds a copy name. " Copy" is appended unless the name already contains it anywhere,
        /// and a clash with an existing name is passed to CommonFunctions.SuggestNewName. "Surname"
        /// becomes "Surname Copy"; if "Surname Copy" already exists, it goes to SuggestNewName.
        /// </summary>
        private string CreateDuplicateName(string base_name, bool is_group, Kfi source_kfi)
        {
            string new_name = base_name;

            IEnumerable<string> existing_names;

            if (is_group)
            {
                existing_names = source_kfi.OmrGroups.NonNull().Select(group => group.Name);
            }
            else
            {
                existing_names = source_kfi.Fields.NonNull().Names();
            }

            if (!new_name.Contains(" Copy"))
            {
                new_name = string.Format("{0}{1}", new_name, " Copy");
            }

            if (existing_names.Contains(new_name))
            {
                new_name = CommonFunctions.SuggestNewName(new_name, existing_names);
            }

            return new_name;
        }

        /// <summary>
        /// Clones a group into _kfi and, when asked, clones its member fields by the same offset as
        /// the group, so the new group points at the new fields.
        /// </summary>
        private void CreateDuplicateGroupZone(int source_group_index, int source_page_number, int target_page_number, bool include_field_members, Kfi source_kfi)
        {
            KfiOmrGroup source_group = source_kfi.OmrGroups[source_group_index];
            Rectangle first_position = source_group.Rectangle;
            KfiOmrGroup new_group = source_group.DeepClone();

            // A copy on the same page is offset by 100 pixels and keeps the cloned page number. A
            // copy to another page keeps its position and gets the target page number.
            if (target_page_number == source_page_number)
            {
                new_group.Rectangle = FindBestDuplicatePosition(first_position, 100);
            }
            else
            {
                new_group.Rectangle = first_position;
                new_group.GroupZonePageNumber = target_page_number;
            }

            int new_group_index = InsertGroupOnPage(new_group);//New zone is inserted at end of Groups
            // The new name comes from the source group's name (or its default) under the new
            // index, and is stored through SetNameOrEmptyIfDefault.
            new_group.SetNameOrEmptyIfDefault(new_group_index, _kfi, CreateDuplicateName(source_group.GetNameOrDefault(new_group_index, source_kfi), true, source_kfi));

            // The shift is the distance the group moved. Source (100,200) copied to (200,300)
            // moves each member by 100 right and 100 down; on another page the shift is 0.
            int vertical_shift = new_group.Rectangle.Top - first_position.Top;
            int horizontal_shift = new_group.Rectangle.Left - first_position.Left;
            if (include_field_members)
            {
                //Create duplicate group members shifted by the same offset as the group
                List<int> _new_member_list = new List<int>();
                foreach (var _member in source_group.Members)
                {
                    // Members are 1-based field numbers, so _member - 1 indexes the source field,
                    // and the new field's Index + 1 is stored as its member number.
                    KfiField created_duplicate = CreateDuplicateDataZone(_member - 1, false, vertical_shift, horizontal_shift, source_page_number, target_page_number, source_kfi);
                    _new_member_list.Add(created_duplicate.Index + 1);
                }
                // The clone's member list is replaced so the new group no longer refers to the
                // source group's fields.
                new_group.Members = _new_member_list;
            }
        }

        /// <summary>
        /// Clones an omit zone from a page of source_kfi and appends it to the target page of _kfi.
        /// Only a copy on the same page is offset by 50 pixels.
        /// </summary>
        private OmitZone CreateDuplicateOmitZone(int zone_index, int source_page_number, int target_page_number, Kfi source_kfi)
        {
            OmitZone source_omit = source_kfi.TemplatePages[source_page_number - 1].OmitZones[zone_index];
            var target_page_index = target_page_number - 1;
            KfiTemplatePage target_page = _kfi.TemplatePages[target_page_index];
            Rectangle original_position = source_omit.Rectangle;
            Rectangle new_position;
            if (target_page_number == source_page_number)
            {
                new_position = FindBestDuplicatePosition(original_position, 50);
            }
            else
            {
                new_position = original_position;
            }
            OmitZone new_omit = source_omit.DeepClone();
            new_omit.Rectangle = new_position;
            target_page.OmitZones.Add(new_omit);

            // Drawn only on the page on display and only when its edges add up to more than zero.
            // The label uses the new count: with 3 zones already there, it is "O4".
            if (target_page_number == _pageNumber && new_omit.Left + new_omit.Top + new_omit.Right + new_omit.Bottom > 0)
            {
                DrawZone(new_position, string.Format("O{0}", target_page.OmitZones.Count), OMIT_COLOUR);
            }

            return new_omit;
        }

        /// <summary>
        /// Clones a rego point into the target page of _kfi. The 50-pixel offset is applied
        /// whenever the target is the page on display, even when the source is another page.
        /// </summary>
        private void CreateDuplicateRegoPoint(int point_index, int source_page_number, int target_page_number, Kfi source_kfi)
        {
            KfiPoint original_point = source_kfi.TemplatePages[source_page_number - 1].RegistrationPoints[point_index];
            Rectangle original_position = original_point.Rectangle;
            KfiTemplatePage target_page = _kfi.TemplatePages[target_page_number - 1];
            KfiPoint new_point = original_point.DeepClone();
            if (target_page_number == _pageNumber)
            {
                new_point.Rectangle = FindBestDuplicatePosition(original_position, 50);
            }
            else
            {
                new_point.Rectangle = original_position;
            }
            target_page.RegistrationPoints.Add(new_point);

            if (target_page_number == _pageNumber && new_point.Left + new_point.Top + new_point.Right + new_point.Bottom > 0)
            {
                // The label is the new count, so the point just added is numbered last.
                DrawZone(new_point.Rectangle, string.Format("R{0}", target_page.RegistrationPoints.Count), REGO_COLOUR);
            }
        }

        /// <summary>
        ///     moves to next page
        /// </summary>
        private void MoveToNextPage(bool direction_forward)
        {
            // Save or discard any unsaved image edits, then step one page forward or back from the
            // number in PageNumber_TextBox.
            try
            {
                if (_templateImageModified)
                {
                    // Edits are saved without asking when _promptToSaveTemplate is false. After
                    // saving, the prompt is turned back on for later changes.
                    if (!_promptToSaveTemplate || MessageBox.Show("Do you want to save the changes you've made to the current template page image?", "Save Changes?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SaveTemplatePageImageChanges();
                        LoadImageToViewer(Rotations.Rotate_None);
                        _promptToSaveTemplate = true;
                    }
                    else
                    {
                        // Discarding hides the viewer and undoes the rotation. When a temporary
                        // copy exists, the image is closed first so the original file can
                        // overwrite the copy, then reloaded.
                        Main_ImageXView.Visible = false;
                        if (_tempImageFilePath == "")
                        {
                           ResetDocumentRotation(false);
                        }
                        else
                        {
                            ResetDocumentRotation(true);
                            ImageUtil.CloseCurrentImage(Main_ImageXView);
                            File.Copy(_imageFilePath, _tempImageFilePath, true);
                            LoadImageToViewer(Rotations.Rotate_None);
                        }
                        Main_ImageXView.Visible = true;
                    }
                }

                _templateImageModified = false;
                int direction_amount = direction_forward ? 1 : -1;
                // _processingPageMove stays true while JumpToPage rewrites PageNumber_TextBox, and
                // ChangePages does nothing while it is set.
                _processingPageMove = true;
                NextPage_Button.Enabled = false;
                PreviousPage_Button.Enabled = false;
                // _pageNumber is taken from the text box; text that is not a number throws and
                // ends in the catch block.
                _pageNumber = int.Parse(PageNumber_TextBox.Text);
                JumpToPage(_pageNumber + direction_amount);
                _processingPageMove = false;
            }
            catch (Exception exception)
            {
                // The navigation buttons are re-enabled here only on failure. On success
                // JumpToPage calls UpdatePageNavigation.
                NextPage_Button.Enabled = true;
                PreviousPage_Button.Enabled = true;
                MireTo.DebugError(exception);
            }
        }

        /// <summary>
        /// Shows a page and redraws its zones. It returns true only when the viewer really moved to
        /// a different valid page. An empty image, an out-of-range page or the same page all return
        /// false.
        /// </summary>
        private bool JumpToPage(int page_number)
        {
            try
            {
                if (Main_ImageXView.Image.PageCount > 0)
                {
                    if (page_number != _pageNumber)
                    {
                        // A different page outside 1..PageCount is refused without any change.
                        if (page_number > 0 && page_number <= Main_ImageXView.Image.PageCount)
                        {
                            _pageNumber = page_number;
                            Main_ImageXView.Image.Page = page_number;
                            PageNumber_TextBox.Text = page_number.ToString();
                            AddRemovePages_ToolStripButton.Enabled = true;
                            RedrawZones(_currentTemplateMode, true);
                            UpdatePageNavigation();
                            return true;
                        }
                        return false;
                    }
                    else
                    {
                        // When asked for the current page, the code can only reach these checks if
                        // _pageNumber itself is out of range. It then falls back to the last or
                        // first page.
                        if (page_number > Main_ImageXView.Image.PageCount)
                        {
                            MireTo.DebugMessage($"Specified page was higher than the document page count. Setting viewer to last page in document.", MessageSeverity.ErrorSevere);
                            JumpToPage(Main_ImageXView.Image.PageCount);
                        }
                        else if (page_number < 1)
                        {
                            MireTo.DebugMessage($"Specified page was invalid. Setting viewer to page 1.", MessageSeverity.ErrorSevere);
                            JumpToPage(1);
                        }
                        else
                        {
                            // A valid, unchanged page only resets the viewer page; the zones are
                            // not redrawn.
                            Main_ImageXView.Image.Page = page_number;
                        }
                    }
                    
                }
                return false;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }

        /// <summary>
        /// Handles a page number typed into PageNumber_TextBox. It saves or discards image edits as
        /// MoveToNextPage does, then jumps if the number is valid and different.
        /// </summary>
        private void ChangePages()
        {
            int current_page = Convert.ToInt32(PageNumber_TextBox.Text);
            // Skipped while MoveToNextPage is writing the box itself.
            if (!_processingPageMove)
            {
                if (_templateImageModified)
                {
                    if (!_promptToSaveTemplate ||
                        MessageBox.Show("Do you want to save the changes made you've made to the current template page image?", "Save Changes?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SaveTemplatePageImageChanges();
                        LoadImageToViewer(Rotations.Rotate_None);
                        _promptToSaveTemplate = true;
                    }
                    else
                    {
                        Main_ImageXView.Visible = false;
                        if (_tempImageFilePath == "")
                        {
                            ResetDocumentRotation(false);
                        }
                        else
                        {
                            ResetDocumentRotation(true);
                            ImageUtil.CloseCurrentImage(Main_ImageXView);
                            File.Copy(_imageFilePath, _tempImageFilePath, true);
                            LoadImageToViewer(Rotations.Rotate_None);
                        }
                        Main_ImageXView.Visible = true;
                    }
                }

                _templateImageModified = false;
                // The number must be in 1..PageCount. With 5 pages, 0 or 6 gives the warning
                // below, and the typed text is left in the box.
                if (current_page > 0 &&
                    int.Parse(PageNumber_TextBox.Text) <= (Main_ImageXView.Image.PageCount))
                {
                    if (int.Parse(PageNumber_TextBox.Text) != _pageNumber)
                    {
                        if (!JumpToPage(int.Parse(PageNumber_TextBox.Text)))
                        {
                            // If the jump fails, the box is set back to the page actually on
                            // display.
                            PageNumber_TextBox.Text = _pageNumber.ToString();
                            return;
                        }
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser(
                        $"Page numbers entered must be between 1 and {Main_ImageXView.Image.PageCount.ToString()}",
                        "Invalid page number", MessageSeverity.WarnNormal);
                }
            }
        }
    }
}
