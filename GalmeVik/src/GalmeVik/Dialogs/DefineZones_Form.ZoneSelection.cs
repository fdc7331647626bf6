/*
 * Handles clicks on zone rectangles in the zone-definition dialog and the edits that follow from
 * them. A click picks the innermost selected rectangle under the cursor, selects it alone, and
 * shows its size and summary. Depending on the active mode, the click then either toggles the
 * rectangle in or out of a reorder selection or applies an align, clone or resize taken from a
 * stored source element. Deletion either removes one zone by its key, or clears one kind of zone
 * from the current page; in both cases the KFI model is changed first and the drawn rectangles are
 * then renumbered or rebuilt. Each rectangle's UserString key is a one-letter type prefix followed
 * by a 1-based number, and this key is what ties a drawn rectangle to its index in the model.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Drarivan.NotateXpressSdk;
using PriraTor.Models;
using PriraTor.Settings.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.KFI;

namespace GalmeVik.Dialogs
{
    public partial class DefineZones_Form : OIForm, IMoveZones
    {
        /// <summary>
        /// Entry point after a selection on the image. It resolves the clicked rectangle, makes it
        /// the only selected element, shows its size and summary, and runs the mode-specific
        /// handling. The properties panel opens only when no special context mode is active.
        /// </summary>
        private void GetElementProperties()
        {
            // With no active layer or an empty layer there is nothing to inspect.
            if (CurrentLayerIndex == -1 || CurrentLayer.Elements.Count == 0)
            {
                return;
            }

            // The as-cast yields null when the first selected element is not a RectangleTool; the
            // helper then returns null, and SelectSingleElement rejects it below.
            var element = FindClosestElementToCursor(FirstSelectedElement as RectangleTool);
            // Returns false for a null element, or when the element still is not the first
            // selected one after selecting it; the method stops in either case.
            if (!SelectSingleElement(element))
            {
                return;
            }

            Dimensions_Label.BackColor = SystemColors.ButtonFace;
            Dimensions_Label.Text = string.Format("W = {0}px H = {1}px", element.BoundingRectangle.Width, element.BoundingRectangle.Height);

            var zoneKey = element.UserString;
            RefreshZoneSummary(zoneKey);
            HandleZoneSelection(element);
            ReleasePendingMouseEvents();

            // In align, clone, resize or any other non-default context mode, the click is a target
            // for that operation, so the properties panel is not opened.
            if (_contextMode != ContextMode_Enum.Default_Mode)
            {
                return;
            }
            DisplayPropertiesPanel(element.UserString);
        }

        /// <summary>
        /// Refreshes the controls and context menu, then makes the element sizeable, moveable and
        /// user-drawn with its handles hidden. The mode-specific work runs only while the left
        /// button is held. Control.MouseButtons reads the live button state at the time of the
        /// call, not the button that raised the event.
        /// </summary>
        private void HandleZoneSelection(RectangleTool element)
        {
            if (_configurationType == TemplateConfigurationTypes.KFI_Type)
            {
                UpdateControls();
            }
            UpdateContextMenu();

            Dimensions_Label.Text = string.Format("W = {0}px, H = {1}px", element.BoundingRectangle.Width, element.BoundingRectangle.Height);
            element.ShowHandles = false;
            element.Sizeable = true;
            element.Moveable = true;
            element.UserDraw = true;

            if (Control.MouseButtons == MouseButtons.Left)
            {
                // While reordering, each click on a zone of the current template mode's type
                // toggles it in _reorderArray; zones of other types are ignored.
                if (_reorderZones)
                {
                    _currentElementRectangle = element.BoundingRectangle;

                    if (element.UserString.StartsWith(ZoneTypeToString(_currentTemplateMode)))
                    {
                        // A red fill means the zone is already in the reorder selection, so
                        // clicking it again un-highlights it and removes its index.
                        if (element.FillColor == Color.Red)
                        {
                            if (!_reorderingFields)
                            {
                                element.BackStyle = BackStyle.Transparent;
                                element.FillColor = Color.Transparent;
                                // The key's number is 1-based, so "Z3" gives zone index 2.
                                var zoneIndex = int.Parse(element.UserString.Substring(1)) - 1;
                                MireTo.DebugMessage(string.Format("Removing zone {0} from reorder array (Length:{1})", zoneIndex, _reorderArray.Count));
                                _reorderArray.Remove(zoneIndex);
                            }
                        }
                        else
                        {
                            // _reorderingFields stays true only while an index is being added; the
                            // removal branch above does nothing while it is set.
                            _reorderingFields = true;
                            element.BackStyle = BackStyle.Translucent;
                            element.FillColor = Color.Red;
                            var zoneIndex = int.Parse(element.UserString.Substring(1)) - 1;
                            // Each index is added at most once, so the count compared below equals
                            // the number of distinct zones picked, in click order.
                            if (!_reorderArray.Contains(zoneIndex))
                            {
                                _reorderArray.Add(zoneIndex);
                            }
                            _reorderingFields = false;
                        }

                        // The reorder is applied automatically once every data field or group on
                        // the page has been picked. For example, with three data fields on the
                        // page, the third distinct click triggers it.
                        if ((_currentTemplateMode == TemplateMode_Enum.Data_Mode && _reorderArray.Count == _dataFieldsOnPage) ||
                            (_currentTemplateMode == TemplateMode_Enum.Group_Mode && _reorderArray.Count == _groupsOnPage))
                        {
                            ApplyItemReorder();
                        }
                    }
                }
                else
                {
                    // Outside reordering, the context mode chooses which stored-source operation
                    // applies to the clicked element; any other mode does nothing here.
                    switch (_contextMode)
                    {
                        case ContextMode_Enum.Align_Mode:
                            ApplyAlignmentSettings(element);
                            break;
                        case ContextMode_Enum.Clone_Mode:
                            ApplyClonedSettings(element);
                            break;
                        case ContextMode_Enum.Resize_Mode:
                            ApplyResizeSettings(element);
                            break;
                    }
                }
                var userString = element?.UserString;
                RefreshZoneSummary(userString);
                // The Properties button is disabled for omit zones and enabled for every other
                // zone type, including a null key.
                Properties_ToolStripButton.Enabled = ZoneKeyToZoneType(userString) != ZoneType.Omit_Zone;
            }

        }

        /// <summary>
        /// Highlights every rectangle of the given mode's type in translucent red, or clears them
        /// to transparent when clear_highlight is true. Modes other than Group and Data return at
        /// once. The direct cast throws InvalidCastException for any layer element that is not a
        /// RectangleTool.
        /// </summary>
        private void PaintReorderZones(TemplateMode_Enum template_mode, bool clear_highlight)
        {
            if (template_mode != TemplateMode_Enum.Group_Mode && template_mode != TemplateMode_Enum.Data_Mode)
            {
                return;
            }

            for (var i = CurrentLayer.Elements.Count - 1; i >= 0; i--)
            {
                var currentElement = (RectangleTool) CurrentLayer.Elements[i];
                if (!currentElement.UserString.StartsWith(ZoneTypeToString(template_mode)))
                {
                    continue;
                }

                if (!clear_highlight)
                {
                    currentElement.BackStyle = BackStyle.Translucent;
                    currentElement.FillColor = Color.Red;
                }
                else
                {
                    currentElement.BackStyle = BackStyle.Transparent;
                    currentElement.FillColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Scales the clicked zone by the stored width and height factors around its centre. The
        /// resize source itself, matched by key, is left alone. The factors multiply the size
        /// directly: with factors 1.5 and 0.5, a 200 x 100 zone is passed on as 300 x 50.
        /// </summary>
        private void ApplyResizeSettings(RectangleTool element)
        {
            if (_resizeSourceElement.UserString != element.UserString)
            {
                var newWidth = Convert.ToDecimal(element.BoundingRectangle.Width * _widthResizePercentage);
                var newHeight = Convert.ToDecimal(element.BoundingRectangle.Height * _heightResizePercentage);
                ResizeFieldFromCenter(element, newWidth, newHeight);
            }
        }

        /// <summary>
        /// Moves the element so that one edge lines up with the matching edge of
        /// _alignSourceElement, keeping its own size. The Rectangle is rebuilt and assigned whole,
        /// because it is a value type. MoveOrResizeZone runs afterwards even when no case matched.
        /// </summary>
        private void ApplyAlignmentSettings(RectangleTool current_element)
        {
            switch (_alignmentType)
            {
                case AlignmentType_Enum.Left_Alignment:
                    current_element.BoundingRectangle =
                        new Rectangle(_alignSourceElement.BoundingRectangle.Location.X,
                            current_element.BoundingRectangle.Location.Y,
                            current_element.BoundingRectangle.Width, current_element.BoundingRectangle.Height);
                    break;
                case AlignmentType_Enum.Top_Alignment:
                    current_element.BoundingRectangle =
                        new Rectangle(current_element.BoundingRectangle.Location.X,
                            _alignSourceElement.BoundingRectangle.Location.Y,
                            current_element.BoundingRectangle.Width, current_element.BoundingRectangle.Height);
                    break;
                case AlignmentType_Enum.Right_Alignment:
                    // Right alignment puts the right edges level. For a source at X 100 and width
                    // 200 (right edge 300), a zone 50 wide gets X = 100 + 200 - 50 = 250.
                    current_element.BoundingRectangle =
                        new Rectangle(
                            _alignSourceElement.BoundingRectangle.Location.X +
                            _alignSourceElement.BoundingRectangle.Width -
                            current_element.BoundingRectangle.Width,
                            current_element.BoundingRectangle.Location.Y, current_element.BoundingRectangle.Width,
                            current_element.BoundingRectangle.Height);
                    break;
                case AlignmentType_Enum.Bottom_Alignment:
                    // Bottom alignment works the same way on Y and height: source Y 40 and height
                    // 60 place a 20-high zone at Y 80.
                    current_element.BoundingRectangle =
                        new Rectangle(current_element.BoundingRectangle.Location.X,
                            _alignSourceElement.BoundingRectangle.Location.Y +
                            _alignSourceElement.BoundingRectangle.Height - current_element.BoundingRectangle.Height,
                            current_element.BoundingRectangle.Width, current_element.BoundingRectangle.Height);
                    break;
            }
            MoveOrResizeZone(current_element);
        }

        /// <summary>
        /// Copies the settings of the clone source's data field onto the clicked zone's data field.
        /// Both zones must be data zones; otherwise a warning is logged and nothing changes.
        /// Clicking the source itself, matched by key, does nothing.
        /// </summary>
        private void ApplyClonedSettings(RectangleTool target_element)
        {
            if (_cloneSourceElement.UserString == target_element.UserString)
            {
                return;
            }

            KfiField sourceField = null;
            var sourceKey = _cloneSourceElement.UserString;
            if (ZoneKeyToZoneType(sourceKey) == ZoneType.Data_Zone)
            {
                var data_zone_id = GetZoneIDFromZoneText(sourceKey);
                sourceField = _kfi.Fields[data_zone_id];
            }
            else
            {
                MireTo.DebugMessage("Source element " + sourceKey + " is not a data zone", MessageSeverity.WarnNormal);
                return;
            }

            var targetKey = target_element.UserString;
            KfiField targetField = null;
            if (ZoneKeyToZoneType(targetKey) == ZoneType.Data_Zone)
            {
                var data_zone_id = GetZoneIDFromZoneText(targetKey);
                targetField = _kfi.Fields[data_zone_id];
            }
            else
            {
                MireTo.DebugMessage("Source element " + targetKey + " is not a data zone", MessageSeverity.WarnNormal);
                return;
            }

            //Clone Source to Target Field
            var cloneSourceField = sourceField.DeepClone();
            // The deep copy takes every setting from the source but keeps the target's index, name
            // and rectangle, so the field keeps its identity and position on the page.
            cloneSourceField.Index = targetField.Index;
            cloneSourceField.Name = targetField.Name;
            cloneSourceField.Rectangle = targetField.Rectangle;

            // The clone is stored at the slot given by the target's Index.
            _kfi.Fields[targetField.Index] = cloneSourceField;

            // The cloned target is redrawn in the clone colour and recorded in _cloneZones.
            target_element.BackStyle = BackStyle.Transparent;
            target_element.FillColor = Color.Transparent;
            target_element.PenColor = CLONE_COLOUR;
            _cloneZones.Add(target_element);
            Main_ToolTip.Show("Field Cloned", this, PointToClient(MousePosition));
        }

        /// <summary>
        /// Runs the reorder, then returns to select mode and clears _reorderZones so that later
        /// clicks select zones normally again.
        /// </summary>
        private void ApplyItemReorder()
        {
            ReorderZones();
            ChangeMode(ToolMode_Enum.Select_Mode);
            _reorderZones = false;
            MireTo.LogWarningAndShowUser("Re-order is complete.");
            UpdateControls();
        }

        /// <summary>
        /// Builds a new index order for the fields or groups from _reorderArray and passes it to
        /// the KFI model, which also updates references. The layer is hidden while the zones are
        /// redrawn.
        /// </summary>
        private void ReorderZones()
        {
            CurrentLayer.Visible = false;
            
            UpdateControls();
            switch (_currentTemplateMode)
            {
                case TemplateMode_Enum.Data_Mode:
                    // The picked indices are placed, in click order, at the position of the lowest
                    // picked index, and the others keep their relative order. With 5 fields and
                    // picks [3, 1], the range minus picks is [0, 2, 4]; inserting at 1 gives [0,
                    // 3, 1, 2, 4].
                    var reorderedList = Enumerable.Range(0, _kfi.Fields.Count).Except(_reorderArray).ToList();
                    var insertionIndex = _reorderArray.Min();
                    reorderedList.InsertRange(insertionIndex, _reorderArray);

                    //reposition field items and their references
                    if (!_kfi.ReorderFieldsAndUpdateReferences(reorderedList))
                    {
                        MireTo.LogWarningAndShowUser("Re-ordering the fields has broken a zone relationship", "", MessageSeverity.WarnNormal);
                    }
                    RedrawZones(_currentTemplateMode, true);
                    break;
                case TemplateMode_Enum.Group_Mode:
                    // Same construction over the OMR groups, using the same picked indices.
                    var reorderedGroupList = Enumerable.Range(0, _kfi.OmrGroups.Count).Except(_reorderArray).ToList();
                    var groupInsertionIndex = _reorderArray.Min();
                    reorderedGroupList.InsertRange(groupInsertionIndex, _reorderArray);
                    if (!_kfi.ReorderGroupsAndUpdateReferences(reorderedGroupList))
                    {
                        MireTo.LogWarningAndShowUser("Re-ordering the groups has broken a zone relationship", "", MessageSeverity.WarnNormal);
                    }
                    RedrawZones(_currentTemplateMode, true);
                    break;
            }

            UpdateControls();
            CurrentLayer.Visible = true;
        }

        /// <summary>
        /// Clears the reorder highlight from every rectangle, when a layer exists, and always
        /// empties _reorderArray. Cast&lt;RectangleTool&gt; throws for any element of another type.
        /// </summary>
        private void UnselectReorderedZones()
        {
            if (CurrentLayerIndex > -1)
                foreach (var rectangleTool in CurrentLayer.Elements.Cast<RectangleTool>())
                {
                    rectangleTool.BackStyle = BackStyle.Transparent;
                    rectangleTool.FillColor = Color.Transparent;
                }
            _reorderArray.Clear();
        }

        /// <summary>
        /// Only in KFI configuration with a non-empty key, sets Zone_Label to the zone's 1-based
        /// number and its name or type, coloured by zone type. A zone id of 2 for a data field
        /// named Surname shows as "3. Surname". Group names come from GetNameOrDefault, so an
        /// unnamed group still shows a label.
        /// </summary>
        private void RefreshZoneSummary(string zone_key)
        {
            //When in KFI configuration mode, show the selected zone details
            if (_configurationType == TemplateConfigurationTypes.KFI_Type && !string.IsNullOrEmpty(zone_key))
            {
                var zoneId = GetZoneIDFromZoneText(zone_key);
                var zoneType = ZoneKeyToZoneType(zone_key);
                switch (zoneType)
                {
                    case ZoneType.Data_Zone:
                        Zone_Label.ForeColor = DATA_COLOUR;
                        Zone_Label.Text = $@"{zoneId + 1}. {_kfi.Fields[zoneId].Name}";
                        MireTo.DebugMessage("Field Name: " + _kfi.Fields[zoneId].Name);
                        break;
                    case ZoneType.Group_Zone:
                        Zone_Label.ForeColor = Color.Black;
                        Zone_Label.Text =
                            string.Format("{0}. {1}", zoneId + 1, _kfi.OmrGroups[zoneId].GetNameOrDefault(zoneId, _kfi));
                        MireTo.DebugMessage("Group Name: " + _kfi.OmrGroups[zoneId].GetNameOrDefault(zoneId, _kfi));
                        break;
                    case ZoneType.Omit_Zone:
                        Zone_Label.ForeColor = OMIT_COLOUR;
                        Zone_Label.Text = string.Format("{0}. Omit Region", zoneId + 1);
                        break;
                    case ZoneType.Rego_Point:
                        Zone_Label.ForeColor = REGO_COLOUR;
                        Zone_Label.Text = string.Format("{0}. Rego Point", zoneId + 1);
                        break;
                }
            }
        }

        /// <summary>
        /// Makes target_element the only selected element. It returns true when the target ends up
        /// as FirstSelectedElement, and false for null or when it does not.
        /// </summary>
        private bool SelectSingleElement(RectangleTool target_element)
        {
            if (target_element == null)
            {
                return false;
            }
          
            // An element that is already first selected is left alone, so the selection of other
            // elements stays as it was.
            if (target_element != FirstSelectedElement)
            {
                // Unselect all the other elements
                CurrentLayer.Elements.SelectAll(false);
                // Make the selected element visible
                CurrentLayer.Elements.BringToFront();
                target_element.Selected = true;
                return target_element == FirstSelectedElement;
            }

            return true;
        }

        /// <summary>
        /// Narrows the selection down to a nested rectangle. It starts from selected_element's area
        /// and walks every selected index until the index is -1. While the current area contains
        /// the cursor, any selected rectangle lying wholly inside that area becomes the result, and
        /// its area becomes the new area. Example: with a group box and a data box inside it both
        /// selected and the cursor in the group box, the data box is returned. The test is on the
        /// current area, not on the candidate. Any exception is logged and yields null.
        /// </summary>
        private RectangleTool FindClosestElementToCursor(RectangleTool selected_element)
        {
            try
            {
                MireTo.DebugMessage("Finding Closest Element");
                var result = selected_element;
                if (selected_element != null)
                {
                    var selected_element_area = selected_element.BoundingRectangle;
                    var currentCursorPosition = Main_ImageXView.CursorPosition;

                    // FirstSelectedElementIndex starts the walk and each read of
                    // NextSelectedElementIndex supplies the next index; the loop ends only when -1
                    // comes back.
                    var getNextIndex = FirstSelectedElementIndex;
                    while (getNextIndex != -1)
                    {
                        var item = CurrentLayer.Elements[getNextIndex];
                        var elementArea = item.BoundingRectangle;

                        if (selected_element_area.Contains(currentCursorPosition))
                        {
                            if (selected_element_area.Contains(elementArea))
                            {
                                result = CurrentLayer.Elements[getNextIndex] as RectangleTool;
                                selected_element_area = elementArea;
                            }
                        }
                        getNextIndex = NextSelectedElementIndex;
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return null;
            }
        }

        /// <summary>
        /// Deletes one zone from the KFI model by its key, only in KFI configuration with a
        /// non-empty key, and shows the wait cursor on both the view and the form while it works.
        /// The drawing is updated only when the matching model list actually shrank, so a prompt
        /// that is declined leaves the rectangles untouched.
        /// </summary>
        private void DeleteKFIZone(RectangleTool element, bool force_delete_fields)
        {
            var originalFieldCount = 0;
            var isFieldRemoved = false;
            var numberOfZonesDeleted = 0;
            var zone_key = element?.UserString;
            
            if ((element != null) && (_configurationType == TemplateConfigurationTypes.KFI_Type) && !string.IsNullOrEmpty(zone_key))
            {
                Main_ImageXView.Cursor = Cursors.WaitCursor;
                Main_ImageXView.UseWaitCursor = true;
                Cursor = Cursors.WaitCursor;
                UseWaitCursor = true;
                switch (ZoneKeyToZoneType(zone_key))
                {
                    case ZoneType.Data_Zone:
                        originalFieldCount = _kfi.Fields.Count;
                        // "Z5" gives field index 4. force_delete_fields is passed for both flags
                        // of the prompting delete.
                        KfiUtil.DeleteFieldWithPrompting(_kfi, (int.Parse(zone_key.Replace("Z", "")) - 1), force_delete_fields, force_delete_fields);
                        isFieldRemoved = _kfi.Fields.Count < originalFieldCount;
                        numberOfZonesDeleted++;
                        break;
                    case ZoneType.Group_Zone:
                        originalFieldCount = _kfi.OmrGroups.Count;
                        var group_index = int.Parse(zone_key.Replace("G", "")) - 1;
                        var group = _kfi.OmrGroups[group_index];
                        
                        // The member prompt appears only when the group has members; with none,
                        // the choice is treated as No and only the group is removed.
                        var userChoice = group.Members?.Any() == true
                            ? MessageBox.Show(
                                $"Would you like to delete the {group.Members.Count} referenced OMR field{(group.Members.Count > 1 ? "s" : "")} as well?",
                                "", MessageBoxButtons.YesNoCancel)
                            : DialogResult.No;

                        if (userChoice != DialogResult.Cancel)
                        {
                            if (userChoice == DialogResult.Yes)
                            {
                                // Members are stored 1-based and are deleted from the highest
                                // index down. If a deletion shifts later fields down, the indices
                                // still waiting to be deleted are unaffected.
                                var memberListOrderedByDescending = group.Members.Select(member => member - 1)
                                    .OrderByDescending(member_index => member_index).ToList();
                                if (memberListOrderedByDescending.Any())
                                {
                                    foreach (var item in memberListOrderedByDescending)
                                    {
                                        _kfi.DeleteField(item, false);
                                        numberOfZonesDeleted++;
                                    }
                                }
                            }
                            //Note that the group zone is deleted regardless
                            var deleteIndex =
                                _kfi.OmrGroups.FindIndex(og => ReferenceEquals(og, group));
                            if (deleteIndex > -1)
                            {
                                _kfi.DeleteGroup(deleteIndex);
                            }
                            numberOfZonesDeleted++;
                        }


                        isFieldRemoved = _kfi.OmrGroups.Count < originalFieldCount;
                        break;
                    case ZoneType.Omit_Zone:
                        // Omit zones and registration points belong to the current page;
                        // _pageNumber is 1-based, so page 1 is TemplatePages[0].
                        var tempPage = _kfi.TemplatePages[_pageNumber - 1];
                        originalFieldCount = tempPage.OmitZones.Count;
                        var omit_zone_index = int.Parse(zone_key.Replace("O", "")) - 1;
                        tempPage.OmitZones.RemoveAt(omit_zone_index);
                        isFieldRemoved = tempPage.OmitZones.Count < originalFieldCount;
                        numberOfZonesDeleted++;
                        break;
                    case ZoneType.Rego_Point:
                        var tempPage2 = _kfi.TemplatePages[_pageNumber - 1];
                        originalFieldCount = tempPage2.RegistrationPoints.Count;
                        var rego_point_index = int.Parse(zone_key.Replace("R", "")) - 1;
                        tempPage2.RegistrationPoints.RemoveAt(rego_point_index);
                        isFieldRemoved = tempPage2.RegistrationPoints.Count < originalFieldCount;
                        numberOfZonesDeleted++;
                        break;
                }

                if (isFieldRemoved)
                {
                    Zone_Label.Text = "";
                    // A single deleted zone is removed from the drawing and the later ones are
                    // renumbered. When group members were deleted too, the whole mode is redrawn,
                    // because many keys change.
                    if (numberOfZonesDeleted == 1)
                        RemoveDrawnZone(zone_key);
                    else
                    {
                        RedrawZones(_currentTemplateMode,true);
                    }
                    
                }

                Main_ImageXView.Cursor = Cursors.Default;
                Main_ImageXView.UseWaitCursor = false;
                Cursor = Cursors.Default;
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Removes the last rectangle, searching from the end, whose key matches zone_key. It then
        /// shifts the numbers of later zones of the same type down by one so that keys keep
        /// matching model indices. Deleting "Z3" turns "Z4" and "Z5" into "Z3" and "Z4". Errors are
        /// logged, and the controls are refreshed in any case.
        /// </summary>
        private void RemoveDrawnZone(string zone_key)
        {
            try
            {
                UpdateControls();
                for (var id = (CurrentLayer.Elements.Count - 1); id >= 0; id--)
                {
                    if (CurrentLayer.Elements[id].UserString == zone_key)
                    {
                        CurrentLayer.Elements.RemoveAt(id);
                        var type_letter = zone_key.Substring(0, 1);
                        var zone_id = int.Parse(zone_key.Substring(1));
                        OffsetExistingZones(type_letter, zone_id, -1);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                UpdateControls();
            }
        }

        /// <summary>
        /// Renumbers rectangles whose key starts with type_letter and whose number is greater than
        /// offset_starts_at_number, adding offset_amount. Keys at or below the start number are
        /// left alone. Null elements are skipped by the null-conditional test.
        /// </summary>
        private void OffsetExistingZones(string type_letter, int offset_starts_at_number, int offset_amount)
        {
            foreach (var element in CurrentLayer.Elements.Cast<RectangleTool>().Where(element => element?.UserString.StartsWith(type_letter) == true))
            {
                var elementNumber = int.Parse(element.UserString.Substring(1));
                if (elementNumber > offset_starts_at_number)
                {
                    element.UserString = $@"{type_letter}{elementNumber + offset_amount}";
                }
            }
        }

        /// <summary>
        /// Clears the current page after a Yes/No confirmation. The kind of zone cleared depends on
        /// the template mode, and All mode clears all four kinds in turn.
        /// </summary>
        private void Trash()
        {
            UpdateControls();
            switch (_currentTemplateMode)
            {
                case TemplateMode_Enum.Data_Mode:
                    if (
                        MessageBox.Show("Do you want to delete all of the fields from this page?", "Delete all fields?",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DeleteCurrentPageDataZones();
                    }
                    break;
                case TemplateMode_Enum.Group_Mode:
                    if (
                        MessageBox.Show("Do you want to delete all of the groups from this page?", "Delete all fields?",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DeleteCurrentPageGroupZones();
                    }
                    break;
                case TemplateMode_Enum.Omit_Mode:
                    if (
                        MessageBox.Show("Do you want to delete all of the omit zones from this page?",
                            "Delete all zones?",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DeleteCurrentPageOmitZones();
                    }
                    break;
                case TemplateMode_Enum.Rego_Mode:
                    if (
                        MessageBox.Show("Do you want to delete all of the rego points from this page?",
                            "Delete all points?",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DeleteCurrentPageRegoPoints();
                    }
                    break;
                case TemplateMode_Enum.All_Mode:
                    if (
                        MessageBox.Show(
                            "Do you want to delete all of the data, group, omit and rego point zones from this page?",
                            "Delete all zones?",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // In All mode the group deletion does not ask about member fields, since
                        // that prompt is given only in Group mode. Data fields on the page are
                        // already deleted one step earlier.
                        DeleteCurrentPageDataZones();
                        DeleteCurrentPageGroupZones();
                        DeleteCurrentPageOmitZones();
                        DeleteCurrentPageRegoPoints();
                        Dimensions_Label.Text = "Finished deleting zones";
                    }
                    break;
            }
            UpdateControls();

        }

        /// <summary>
        /// Replaces the current page's registration point list with a new empty list, then rebuilds
        /// the zone drawing.
        /// </summary>
        private void DeleteCurrentPageRegoPoints()
        {
            var pageIndex = _pageNumber - 1;
            Cursor = Cursors.WaitCursor;
            MireTo.DebugMessage("Deleting Current Page Registration Points");
            _kfi.TemplatePages[pageIndex].RegistrationPoints = new List<KfiPoint>();
            Dimensions_Label.Text = "Finished deleting rego points";
            InitialiseZones();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same as for registration points, with the page's omit zones.
        /// </summary>
        private void DeleteCurrentPageOmitZones()
        {
            var pageIndex = _pageNumber - 1;
            Cursor = Cursors.WaitCursor;

            MireTo.DebugMessage("Deleting Current Page Omit Zones");
            _kfi.TemplatePages[pageIndex].OmitZones = new List<OmitZone>();
            Dimensions_Label.Text = "Finished deleting omit zones";
            InitialiseZones();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Walks all fields from the last to the first and deletes those on the current page with
        /// both force flags set. Going backwards keeps the indices of fields not yet visited valid
        /// if a deletion removes items.
        /// </summary>
        private void DeleteCurrentPageDataZones()
        {
            Cursor = Cursors.WaitCursor;
            MireTo.DebugMessage("Deleting Current Page Data Zones");
            for (var i = _kfi.Fields.Count - 1; i >= 0; i--)
            {
                if (_kfi.Fields[i].ZonePageNumber == _pageNumber)
                {
                    Dimensions_Label.Text = $@"Deleting data zone #{(i + 1)}";
                    KfiUtil.DeleteFieldWithPrompting(_kfi, i, true, true);
                }
            }
            Dimensions_Label.Text = "Finished deleting data zones";
            InitialiseZones();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Deletes every group on the current page. In Group mode it first asks whether to delete
        /// their member fields as well, and Cancel deletes nothing. Groups are removed from the
        /// highest index down.
        /// </summary>
        private void DeleteCurrentPageGroupZones()
        {
            Cursor = Cursors.WaitCursor;
            MireTo.DebugMessage("Deleting Current Page Group Zones");
            var userChoice = DialogResult.No;
            if (_currentTemplateMode == TemplateMode_Enum.Group_Mode)
            {
                userChoice = MessageBox.Show("Would you like to delete all referenced OMR fields as well?", "",
                    MessageBoxButtons.YesNoCancel);
            }

            if (userChoice != DialogResult.Cancel)
            {
                var memberListToDelete = new List<int>();
                for (var i = _kfi.OmrGroups.Count - 1; i >= 0; i--)
                {
                    var group = _kfi.OmrGroups[i];
                    if (group.GroupZonePageNumber == _pageNumber)
                    {
                        Dimensions_Label.Text = $@"Deleting group zone #{(i + 1)}";
                        if (userChoice == DialogResult.Yes && group.Members != null)
                        {
                            // Member numbers are 1-based and are converted to field indices. They
                            // are collected now and deleted only after all groups are gone.
                            memberListToDelete.AddRange(group.Members.Select(member_number => member_number - 1));
                        }
                        _kfi.DeleteGroup(i);
                    }
                }
                if (memberListToDelete.Any())
                {
                    // Duplicates are dropped, since one field can belong to more than one group.
                    // Deleting from the highest index down keeps the remaining indices valid.
                    memberListToDelete = memberListToDelete.Distinct().OrderByDescending(index => index).ToList();
                    foreach (int item in memberListToDelete)
                    {
                        _kfi.DeleteField(item, false);
                    }
                }
            }

            // This step runs even after Cancel, so the label and the redraw happen whether or not
            // anything was deleted.
            Dimensions_Label.Text = "Finished deleting group zones";
            InitialiseZones();
            RedrawZones(_currentTemplateMode, true);
            Cursor = Cursors.Default;
        }

    }
}
