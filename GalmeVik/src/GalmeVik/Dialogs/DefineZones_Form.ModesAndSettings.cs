/*
 * Drives the zone-definition dialog's editing state: template modes, the properties dialogs for
 * each zone kind, the zone context menu, the clone and align modes, saved view settings, OMR group
 * capture and saving the edited page image. Zones are annotation elements whose UserString key is
 * a one-letter type prefix followed by a 1-based number, and ZoneKeyToZoneType,
 * GetZoneIDFromZoneText and ZoneTypeToString turn such keys into zone kinds and 0-based indexes
 * into the _kfi collections. The methods share form state such as _currentTemplateMode,
 * _contextMode, _cloneZones, _alignSourceElement and _pageNumber. The _showingModalForm and
 * _changingTemplateMode flags make a nested call return without doing anything while an outer one
 * is still running. Most helpers that touch files, images or settings catch exceptions and log
 * them through MireTo.DebugError rather than pass them on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using GalmeVik.Common;
using PriraTor.Models;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using PriraTor.Settings;
using GalmeVik.Settings;
using PriraTor.Windows.Native;

namespace GalmeVik.Dialogs
{
    public partial class DefineZones_Form : OIForm, IMoveZones
    {
        #region Private Methods

        #region KFI Methods

        /// <summary>
        /// Opens the KFI field dialog for the 0-based field index current_field and returns that
        /// dialog's result. It returns Cancel without opening anything when another modal form from
        /// this dialog is already showing.
        /// </summary>
        private System.Windows.Forms.DialogResult ShowKFIFieldForm(int current_field)
        {
            // Cancel is the value returned when the guard below blocks the dialog.
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;

            // The flag stops a second field dialog from opening on top of the first, for example
            // through a repeated click while the first is still modal.
            if (!_showingModalForm)
            {
                MireTo.DebugMessage("Showing KFI Field Form", MessageSeverity.InfoDetail);
                _showingModalForm = true;

                // Fade into the opacity level while this form is open.
                using (TransparentWindowEffect transparent_window_effect = new TransparentWindowEffect(Handle))
                {
                    // Both using blocks are disposed when the field dialog closes, which also ends
                    // the transparency effect on this form.
                    using (KFI_Field_Form kfi_field_form = new KFI_Field_Form())
                    {
                        var show_page_zone_option = false;
                        // The processing info is built fresh from the template, the stored
                        // processing info and the context each time the dialog opens.
                        DocumentKfi kfiProcessingInfo = KfiUtil.GetKfiProcessingInfo(_kfi, _kfiProcessingInfo, _context);
                        // The field dialog is told it is editing a field only when this form is
                        // editing a whole KFI template.
                        var asField = _configurationType == TemplateConfigurationTypes.KFI_Type;
                        // _debugImageFilePath is passed by ref, so the field dialog can replace
                        // the debug image path that later dialogs receive. The
                        // show_page_zone_option value it sends back is not read here.
                        result = kfi_field_form.ShowDialog(this, asField, _kfi, current_field, ref _debugImageFilePath, ref show_page_zone_option, _replaceSettings, _context, kfiProcessingInfo, _progressManager);
                    }
                }

                // The flag is cleared only after the dialog and the transparency effect have both
                // been disposed.
                _showingModalForm = false;
            }

            MireTo.DebugMessage(string.Format("KFI Field Result: {0}", result), MessageSeverity.InfoDetail);

            return result;
        }

        #endregion

        #region Control Methods

        /// <summary>
        /// Maps an object-type combo box name to a template mode. Any name that matches no listed
        /// constant, including the all-zones name, gives All_Mode.
        /// </summary>
        private TemplateMode_Enum TemplateModeFromString(string template_mode_name)
        {
            TemplateMode_Enum result = TemplateMode_Enum.All_Mode;

            switch (template_mode_name)
            {
                case TEMPLATE_MODE_DATA:
                    result = TemplateMode_Enum.Data_Mode;
                    break;
                case TEMPLATE_MODE_GROUP:
                    result = TemplateMode_Enum.Group_Mode;
                    break;
                case TEMPLATE_MODE_OMIT:
                    result = TemplateMode_Enum.Omit_Mode;
                    break;
                case TEMPLATE_MODE_REGO:
                    result = TemplateMode_Enum.Rego_Mode;
                    break;
                case TEMPLATE_MODE_GRID:
                    result = TemplateMode_Enum.Grid_Mode;
                    break;
            }

            return result;
        }
        /// <summary>
        /// Switches the dialog to a template mode. It resets the labels and toolbar buttons, turns
        /// on the buttons that this mode uses, sets the combo box text, redraws the zones and then
        /// records the new mode. A call made while a change is already running returns without
        /// effect.
        /// </summary>
        private void ChangeTemplateMode(TemplateMode_Enum template_mode)
        {
            if (!_changingTemplateMode)
            {
                // Setting the combo box text below raises its text events, and this flag keeps any
                // nested ChangeTemplateMode call from restarting the work.
                _changingTemplateMode = true;

                // Everything is first set to a neutral state, so each case below only has to turn
                // on what its mode uses.
                Zone_Label.Text = "";
                Dimensions_Label.BackColor = Color.Transparent;
                Dimensions_Label.Text = "";
                Move_ToolStripButton.Enabled = false;
                AdjustOMRZones_ToolStripButton.Enabled = false;
                AdjustGroupZones_ToolStripButton.Enabled = false;
                Test_ToolStripButton.Enabled = false;
                // Properties is off for omit zones, which open no properties dialog, and off when
                // the form is editing a single KFI field.
                Properties_ToolStripButton.Enabled = template_mode != TemplateMode_Enum.Omit_Mode && _configurationType != TemplateConfigurationTypes.KFI_Field_Type;

                switch (template_mode)
                {
                    case TemplateMode_Enum.Data_Mode:
                        Test_ToolStripButton.Enabled = true;
                        Test_ToolStripButton.ToolTipText = "Test all data zones";
                        ReOrder_ToolStripButton.Enabled = true;
                        Zone_Label.ForeColor = DATA_COLOUR;
                        // Data zones can be moved only when a whole KFI template is being edited.
                        Move_ToolStripButton.Enabled = _configurationType == TemplateConfigurationTypes.KFI_Type;
                        AdjustOMRZones_ToolStripButton.Enabled = true;
                        Add_ToolStripButton.Enabled = true;
                        // Defaults follows the combo box, so it stays off whenever the object type
                        // cannot be chosen.
                        Defaults_Button.Enabled = ObjectType_ComboBox.Enabled;
                        ObjectType_ComboBox.Text = TEMPLATE_MODE_DATA;
                        break;
                    case TemplateMode_Enum.Group_Mode:
                        Test_ToolStripButton.Enabled = true;
                        Test_ToolStripButton.ToolTipText = "Test all group zones";
                        ReOrder_ToolStripButton.Enabled = true;
                        Zone_Label.ForeColor = System.Drawing.Color.Black;
                        AdjustOMRZones_ToolStripButton.Enabled = true;
                        AdjustGroupZones_ToolStripButton.Enabled = true;
                        Add_ToolStripButton.Enabled = true;
                        Defaults_Button.Enabled = ObjectType_ComboBox.Enabled;
                        ObjectType_ComboBox.Text = TEMPLATE_MODE_GROUP;
                        break;
                    case TemplateMode_Enum.Omit_Mode:
                        ReOrder_ToolStripButton.Enabled = false;
                        Zone_Label.ForeColor = OMIT_COLOUR;
                        Add_ToolStripButton.Enabled = true;
                        Defaults_Button.Enabled = false;
                        ObjectType_ComboBox.Text = TEMPLATE_MODE_OMIT;
                        break;
                    case TemplateMode_Enum.Rego_Mode:
                        Test_ToolStripButton.Enabled = true;
                        Test_ToolStripButton.ToolTipText = "Test all registration points";
                        ReOrder_ToolStripButton.Enabled = false;
                        Zone_Label.ForeColor = REGO_COLOUR;
                        Move_ToolStripButton.Enabled = true;
                        Add_ToolStripButton.Enabled = true;
                        Defaults_Button.Enabled = false;
                        ObjectType_ComboBox.Text = TEMPLATE_MODE_REGO;
                        break;
                    case TemplateMode_Enum.Grid_Mode:
                        Zone_Label.ForeColor = System.Drawing.Color.DarkOrange;
                        MireTo.DebugMessage("TODO: Add Grid Code", MessageSeverity.InfoNormal);
                        Defaults_Button.Enabled = false;
                        ObjectType_ComboBox.Text = TEMPLATE_MODE_GRID;
                        break;
                    case TemplateMode_Enum.All_Mode:
                        Zone_Label.ForeColor = DATA_COLOUR;
                        Add_ToolStripButton.Enabled = false;
                        Defaults_Button.Enabled = false;
                        Move_ToolStripButton.Enabled = true;
                        ObjectType_ComboBox.Text = TEMPLATE_MODE_ALL;
                        break;
                }

                // RedrawZones receives the new mode as an argument, but _currentTemplateMode still
                // holds the old mode until the next line runs.
                RedrawZones(template_mode, false);
                _currentTemplateMode = template_mode;
                _changingTemplateMode = false;
            }
        }
        /// <summary>
        /// Opens the properties dialog that fits the zone named by zone_key and then reselects that
        /// zone's element on the current layer. Nothing happens when the key is empty or when zones
        /// are being reordered.
        /// </summary>
        private void DisplayPropertiesPanel(string zone_key)
        {
            if (!string.IsNullOrEmpty(zone_key) && !_reorderZones)
            {
                // For a key such as "R2" this gives index 1. It gives -1 when the text after the
                // prefix is not a number.
                int zoneID = GetZoneIDFromZoneText(zone_key);
                ZoneType selected_zone_type = ZoneKeyToZoneType(zone_key);

                switch (selected_zone_type)
                {
                    case ZoneType.Data_Zone:
                        // The field dialog's result is ignored, because that dialog edits the
                        // field directly.
                        ShowKFIFieldForm(zoneID);
                        break;
                    case ZoneType.Group_Zone:
                        using (KFI_OMRGroup_Form kfi_omr_group_form = new KFI_OMRGroup_Form())
                        {
                            kfi_omr_group_form.ShowDialog(_context, this, _kfi, zoneID);
                        }
                        break;
                    case ZoneType.Rego_Point:
                        using (KFI_RegoPoint_Form kfi_rego_point_form = new KFI_RegoPoint_Form())
                        {
                            // _pageNumber is 1-based, so page 1 is TemplatePages[0].
                            KfiTemplatePage templatePage = _kfi.TemplatePages[_pageNumber - 1];
                            // The dialog edits a deep copy, so cancelling it leaves the page's
                            // registration point unchanged.
                            KfiPoint kfi_rego_point = templatePage.RegistrationPoints[zoneID].DeepClone();
                            int rego_point_result = 0;
                            var dialog_result = kfi_rego_point_form.ShowDialog(this, _pageNumber, _kfi, templatePage, kfi_rego_point, zoneID, _context, _progressManager, _replaceSettings, _debugImageFilePath, false, ref rego_point_result);

                            if (dialog_result == System.Windows.Forms.DialogResult.OK)
                            {
                                // The edited copy replaces the stored point only when the dialog
                                // returns OK.
                                templatePage.RegistrationPoints[zoneID] = kfi_rego_point;
                            }
                        }
                        break;
                }

                // CurrentLayerIndex of -1 means there is no current layer to search.
                if (CurrentLayerIndex != -1)
                {
                    // Keys match exactly and are case-sensitive here, unlike in ZoneKeyToZoneType.
                    // When no element carries this key, the result is null.
                    Element current_element = CurrentLayer.Elements.Cast<Element>().FirstOrDefault(el => el.UserString == zone_key);

                    // Comparing the nullable result with false skips both a missing element and
                    // one that is already selected.
                    if (current_element?.Selected == false)
                    {
                        current_element.Selected = true;
                    }
                }
            }
        }
        private void ReleasePendingMouseEvents()
        {
            // This horrible workaround is required due to a bug in InteractMode that freezes the MouseDown event of a NotateXpressControl.
            NotateXpress_Control.InteractMode = AnnotationMode.Interactive;
            // The order matters: the control has to end in Edit mode, where zones can be drawn and
            // changed.
            NotateXpress_Control.InteractMode = AnnotationMode.Edit;
        }
        /// <summary>
        /// Gives the key prefix for a template mode and mirrors ZoneKeyToZoneType. Grid and All
        /// modes have no prefix, so they log a warning and return an empty string.
        /// </summary>
        private string ZoneTypeToString(TemplateMode_Enum mode_type)
        {
            switch (mode_type)
            {
                case TemplateMode_Enum.Data_Mode:
                    return "Z";
                case TemplateMode_Enum.Group_Mode:
                    return "G";
                case TemplateMode_Enum.Omit_Mode:
                    return "O";
                case TemplateMode_Enum.Rego_Mode:
                    return "R";
            }

            MireTo.DebugMessage(string.Format("ZoneTypeToString - Invalid zone type: {0}", Enum.GetName(typeof(TemplateMode_Enum), mode_type)), MessageSeverity.WarnNormal);

            return "";
        }
        /// <summary>
        /// Rebuilds the annotation control's context menu for the first selected element. It does
        /// nothing when no element is selected or the selected element has no key.
        /// </summary>
        private void UpdateContextMenu()
        {
            string zone_key = FirstSelectedElement?.UserString;
            if (!string.IsNullOrEmpty(zone_key))
            {
                ZoneType current_zone_type = ZoneKeyToZoneType(zone_key);

                if (current_zone_type != ZoneType.Unknown)
                {
                    // In the default mode the menu offers the general zone actions. The
                    // type-specific Align, Clone and Move Group items and the Resize item are
                    // deleted first and added back as they apply, so items kept from an earlier
                    // selection never carry over.
                    if (_contextMode == ContextMode_Enum.Default_Mode)
                    {
                        NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.PropertiesItem, 0, "Properties");
                        NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.DeleteItem, 0, "Delete");
                        NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.DupeItem, 0, "Duplicate");
                        NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.DupeNItem, 0, "Duplicate n Times");
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.MoveGroupItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.AlignItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.CloneItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.ResizeItem, 0);

                        switch (current_zone_type)
                        {
                            case ZoneType.Data_Zone:
                                NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.AlignItem, 0, "Align To This Field");
                                NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.CloneItem, 0, "Clone Field Settings");
                                break;
                            case ZoneType.Group_Zone:
                                NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.MoveGroupItem, 0, "Move Group");
                                break;
                        }

                        // Resize is added last, after any type-specific items.
                        NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.ResizeItem, 0, "Resize");
                    }
                    else
                    {
                        // In the align, clone and resize modes, every zone action is removed and
                        // only the one item that ends the current mode is left.
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.PropertiesItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.DeleteItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.DupeItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.MoveGroupItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.DupeNItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.AlignItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.CloneItem, 0);
                        NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.ResizeItem, 0);

                        switch (_contextMode)
                        {
                            case ContextMode_Enum.Align_Mode:
                                NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.AlignItem, 0, "Stop Aligning");
                                break;
                            case ContextMode_Enum.Clone_Mode:
                                NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.CloneItem, 0, "Stop Cloning");
                                break;
                            case ContextMode_Enum.Resize_Mode:
                                NotateXpress_Control.MenuAddItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.ResizeItem, 0, "Stop Resizing");
                                break;
                            default:
                                // Any context mode without a case here is a programming error and
                                // throws instead of leaving a menu that may not match.
                                throw new InvalidOperationException(string.Format("A context mode of '{0}' has no handler", _contextMode));
                        }
                    }
                }
                else
                {
                    // Elements whose key has no known prefix lose the Duplicate and Move Group
                    // items. The other items are left as they were.
                    NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.DupeItem, 0);
                    NotateXpress_Control.MenuDeleteItem(MenuType.Context, AnnotationTool.NoTool, MenuItemType.MoveGroupItem, 0);
                }
            }
        }
        /// <summary>
        /// Reads the zone type from the first character of a key, ignoring case, so "z12" and "Z12"
        /// both give Data_Zone. Keys shorter than two characters, such as a bare "Z", give Unknown.
        /// </summary>
        private ZoneType ZoneKeyToZoneType(string zone_key)
        {
            if (!string.IsNullOrEmpty(zone_key) && zone_key.Length > 1)
            {
                switch (zone_key.Substring(0, 1).ToUpper())
                {
                    case "Z":
                        return ZoneType.Data_Zone;
                    case "G":
                        return ZoneType.Group_Zone;
                    case "O":
                        return ZoneType.Omit_Zone;
                    case "R":
                        return ZoneType.Rego_Point;
                    default:
                        return ZoneType.Unknown;
                }
            }
            return ZoneType.Unknown;
        }
        /// <summary>
        /// Turns a 1-based zone key into a 0-based index, so "Z3" gives 2. A null key, a key of one
        /// character or a key with a non-numeric number logs the exception and gives -1.
        /// </summary>
        private int GetZoneIDFromZoneText(string zone_text)
        {
            try
            {
                // The zone text without the zone type character.
                return int.Parse(zone_text.Substring(1)) - 1;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return -1;
            }
        }
        /// <summary>
        /// Turns off page navigation while zones are being reordered. Next and previous are
        /// otherwise enabled by comparing the page box number with the image's page count, so on
        /// page 3 of 3 only Previous is on. PageNumber_TextBox must hold a whole number, because
        /// int.Parse throws on anything else.
        /// </summary>
        private void UpdatePageNavigation()
        {
            NextPage_Button.Enabled = _currentToolMode != ToolMode_Enum.Reorder_Mode && int.Parse(PageNumber_TextBox.Text) < Main_ImageXView.Image.PageCount;
            PreviousPage_Button.Enabled = _currentToolMode != ToolMode_Enum.Reorder_Mode && int.Parse(PageNumber_TextBox.Text) > 1;
            PageNumber_TextBox.Enabled = _currentToolMode != ToolMode_Enum.Reorder_Mode;
        }

        #endregion

        #region Context Menu Methods

        /// <summary>
        /// Toggles clone mode for the given element. Only data-zone elements take effect, and any
        /// other element, including a null one, changes nothing even while clone mode is already
        /// on.
        /// </summary>
        private void SetCloningMode(RectangleTool selected_element)
        {
            Element el = (Element)selected_element;
            string zone_key = el?.UserString;

            if (!string.IsNullOrEmpty(zone_key) && ZoneKeyToZoneType(zone_key) == ZoneType.Data_Zone) // Clone on Data Zones only
            {
                // "End" the tooltip immediately, don't fade it out or it'll flash up in the corner.
                Main_ToolTip.Hide(this);
                // The mode is a toggle, so calling this again with a data zone leaves clone mode.
                _contextMode = _contextMode != ContextMode_Enum.Clone_Mode ? ContextMode_Enum.Clone_Mode : ContextMode_Enum.Default_Mode;

                if (_contextMode == ContextMode_Enum.Clone_Mode)
                {
                    UpdateControls();
                    Clone_ToolStripButton.ToolTipText = "Stop Cloning";
                    // The source element is also added to _cloneZones, so the loop below clears
                    // its highlight together with the zones it was cloned to.
                    _cloneSourceElement = selected_element;
                    selected_element.BackStyle = BackStyle.Translucent;
                    selected_element.FillColor = CLONE_COLOUR;
                    _cloneZones.Add(selected_element);
                }
                else
                {
                    UpdateControls();
                    Clone_ToolStripButton.ToolTipText = "Clone Field Settings";

                    // Leaving clone mode resets every element collected during cloning to a
                    // transparent fill with the data-zone pen colour, and then empties the list.
                    foreach (RectangleTool clone_zone in _cloneZones.Cast<RectangleTool>())
                    {
                        clone_zone.BackStyle = BackStyle.Transparent;
                        clone_zone.FillColor = System.Drawing.Color.Transparent;
                        clone_zone.PenColor = DATA_COLOUR;
                    }

                    _cloneZones.Clear();
                }
            }
        }
        /// <summary>
        /// Toggles align mode. Entering it needs a selected rectangle, which becomes the alignment
        /// source, and the user then picks the side to align to. Leaving it needs no selection and
        /// clears the source's highlight.
        /// </summary>
        private void SetAlignMode()
        {
            RectangleTool selected_element = FirstSelectedElement as RectangleTool;
            // Without a selected rectangle the method returns only when it would be entering align
            // mode. Leaving the mode still goes ahead.
            if (selected_element == null && _contextMode != ContextMode_Enum.Align_Mode)
            {
                return;
            }

            _contextMode = _contextMode != ContextMode_Enum.Align_Mode ? ContextMode_Enum.Align_Mode : ContextMode_Enum.Default_Mode;

            if (_contextMode == ContextMode_Enum.Align_Mode)
            {
                UpdateControls();
                _alignSourceElement = selected_element;
                Align_ToolStripButton.ToolTipText = "Stop Aligning";
                selected_element.BackStyle = BackStyle.Translucent;
                selected_element.FillColor = ALIGN_COLOUR;
                using (CustomMessageBox_Dialog cm_dlg = new CustomMessageBox_Dialog())
                {
                    List<CustomMessageBox_Dialog.CustomMessageBoxButton> buttons = new List<CustomMessageBox_Dialog.CustomMessageBoxButton> { new CustomMessageBox_Dialog.CustomMessageBoxButton("&Left", "", true),
                                                                                                                    new CustomMessageBox_Dialog.CustomMessageBoxButton("&Top", "", true),
                                                                                                                    new CustomMessageBox_Dialog.CustomMessageBoxButton("&Right", "", true),
                                                                                                                    new CustomMessageBox_Dialog.CustomMessageBoxButton("&Bottom", "", true)
                                                                                                                  };
                    // The value returned is the 0-based index of the chosen button in the list
                    // above, so 0 is Left and 3 is Bottom.
                    int selected_align_option = cm_dlg.ShowCustomMessageBoxDialog(_context, this, "Please select which side to align elements to.", buttons, CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, 0, -1, "");

                    // Any other returned value leaves _alignmentType as it was before this call.
                    switch (selected_align_option)
                    {
                        case 0:
                            _alignmentType = AlignmentType_Enum.Left_Alignment;
                            break;
                        case 1:
                            _alignmentType = AlignmentType_Enum.Top_Alignment;
                            break;
                        case 2:
                            _alignmentType = AlignmentType_Enum.Right_Alignment;
                            break;
                        case 3:
                            _alignmentType = AlignmentType_Enum.Bottom_Alignment;
                            break;
                    }
                }
            }
            else
            {
                UpdateControls();
                Align_ToolStripButton.ToolTipText = "Align to Field";
                // The source's highlight is cleared from the stored element, not from the current
                // selection, which may have changed since align mode began.
                _alignSourceElement.BackStyle = BackStyle.Transparent;
                _alignSourceElement.FillColor = System.Drawing.Color.Transparent;
                _alignSourceElement = null;
            }
        }

        #endregion

        #region User Setting Methods

        /// <summary>
        /// Restores the view that SaveCurrentUserSettings stored. Errors are logged and the view is
        /// left as it is.
        /// </summary>
        private void ApplyPreviousUserSettings()
        {
            try
            {
                switch (_configurationType)
                {
                    case TemplateConfigurationTypes.KFI_Type:
                        // Saved settings are applied only when they were saved for a template with
                        // this same name.
                        if (_kfi.Name == UserSettings.TemplatePreviousName)
                        {
                            MireTo.DebugMessage("Applying Current User Settings", MessageSeverity.InfoDetail);

                            // Select the current template mode.
                            FormUtil.SafeComboBoxTextSelect(ObjectType_ComboBox, UserSettings.TemplatePreviousZoneType);

                            // The zoom and scroll settings that follow restore the saved view.
                            Main_ImageXView.AutoResize = AutoResizeType.BestFit;
                            Main_ImageXView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                            Main_ImageXView.ZoomFactor = UserSettings.TemplatePreviousZoom;
                            Main_ImageXView.ScrollPosition = new Point(UserSettings.TemplatePreviousLocationX, UserSettings.TemplatePreviousLocationY);
                        }
                        break;
                    case TemplateConfigurationTypes.KFI_Field_Type:
                        MireTo.DebugMessage("Setting Up Field Viewer", MessageSeverity.InfoDetail);

                        // A stored viewer position of -1 on either axis means no view was saved
                        // for this field. The view then falls back to the zone's top-left corner
                        // at zoom 1, and only when both zone coordinates are above zero.
                        if (_kfiField.ViewerPositionX > -1 && _kfiField.ViewerPositionY > -1)
                        {
                            Main_ImageXView.AutoResize = AutoResizeType.BestFit;
                            Main_ImageXView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                            Main_ImageXView.ZoomFactor = _kfiField.ViewerPreviousZoom;
                            Main_ImageXView.ScrollPosition = new Point(_kfiField.ViewerPositionX, _kfiField.ViewerPositionY);
                        }
                        else if (_kfiField.ZoneLeft > 0 && _kfiField.ZoneTop > 0)
                        {
                            Main_ImageXView.AutoResize = AutoResizeType.BestFit;
                            Main_ImageXView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                            Main_ImageXView.ZoomFactor = 1;
                            Main_ImageXView.ScrollPosition = new Point(_kfiField.ZoneLeft, _kfiField.ZoneTop);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
        /// <summary>
        /// Stores the current zoom and scroll position for ApplyPreviousUserSettings. Whole
        /// templates save them to UserSettings with the template name and zone type, and single
        /// fields save them on the field itself.
        /// </summary>
        private void SaveCurrentUserSettings()
        {
            try
            {
                switch (_configurationType)
                {
                    case TemplateConfigurationTypes.KFI_Type:
                        MireTo.DebugMessage("Saving Current User Settings", MessageSeverity.InfoDetail);

                        UserSettings.TemplatePreviousName = _kfi.Name;
                        UserSettings.TemplatePreviousZoneType = ObjectType_ComboBox.Text;
                        UserSettings.TemplatePreviousZoom = Main_ImageXView.ZoomFactor;
                        UserSettings.TemplatePreviousLocationX = Main_ImageXView.ScrollPosition.X;
                        UserSettings.TemplatePreviousLocationY = Main_ImageXView.ScrollPosition.Y;
                        break;
                    case TemplateConfigurationTypes.KFI_Field_Type:
                        MireTo.DebugMessage("Saving Current User Settings", MessageSeverity.InfoDetail);

                        _kfiField.ViewerPreviousZoom = Main_ImageXView.ZoomFactor;
                        _kfiField.ViewerPositionX = Main_ImageXView.ScrollPosition.X;
                        _kfiField.ViewerPositionY = Main_ImageXView.ScrollPosition.Y;
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion

        #region OMR Group Methods

        /// <summary>
        /// Sets the group's expected answer to the hit value of the field on this page, inside the
        /// group bounds, that has the highest share of black pixels. It returns false and changes
        /// nothing when no such field has any black pixels.
        /// </summary>
        private bool SaveGroupExpectedAnswer(int current_page_number, int current_group_index, Rectangle group_boundaries)
        {
            decimal max_group_fill = 0;
            int zone_that_has_max_fill = -1;

            for (int i = 0; i < _kfi.Fields.Count; i++)
            {
                KfiField field = _kfi.Fields[i];

                if (field.ZonePageNumber == current_page_number)
                {
                    if (FieldIsWithinGroupZoneArea(field, group_boundaries))
                    {
                        // The image is loaded again from disk for each field, because the crop
                        // below changes the loaded image itself.
                        Temp_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, CurrentImagePath);
                        Temp_ImageXView.Image.Resolution.Units = GraphicsUnit.Inch;
                        Temp_ImageXView.Image.Page = _pageNumber;

                        using (Processor processor = new Processor(ImagXpress_Control, Temp_ImageXView.Image))
                        {
                            // The zone edges are turned into a width and height, so left 100, top
                            // 50, right 120 and bottom 60 give a 20 by 10 crop.
                            Rectangle crop_area = new Rectangle(field.ZoneLeft, field.ZoneTop, field.ZoneRight - field.ZoneLeft, field.ZoneBottom - field.ZoneTop);
                            ImageUtil.CropImage(processor, crop_area);

                            int black_pixels = (int)processor.ColorCount(System.Drawing.Color.Black);
                            // After the crop the image size is the zone size. For example, 50
                            // black pixels in a 20 by 10 zone give 50 / 200 × 100 = 25%.
                            int total_pixels = Temp_ImageXView.Image.ImageXData.Width * Temp_ImageXView.Image.ImageXData.Height;
                            decimal black_percentage = ((decimal)black_pixels / total_pixels) * 100;

                            // The comparison is strict, so when two fields tie the earlier one is
                            // kept, and a field with no black pixels is never chosen.
                            if (black_percentage > max_group_fill)
                            {
                                max_group_fill = black_percentage;
                                zone_that_has_max_fill = i;
                            }
                        }
                    }
                }
            }

            if (zone_that_has_max_fill != -1)
            {
                MireTo.DebugMessage(string.Format("Setting Group Correct Value = {0} (the hit value for zone {1})", _kfi.Fields[zone_that_has_max_fill].HitValue, zone_that_has_max_fill + 1), MessageSeverity.InfoDetail);
                _kfi.OmrGroups[current_group_index].ExpectedGroupAnswer = _kfi.Fields[zone_that_has_max_fill].HitValue;
                return true;
            }

            MireTo.DebugMessage("Unable to detect which zone in the group has the highest % of black fill. Unable to set the correct answer value.", MessageSeverity.WarnNormal);
            return false;
        }
        /// <summary>
        /// Records which fields on the given page fall inside the group bounds. When at least one
        /// does, it stores the bounds, the page and the member list on the group and returns true.
        /// Otherwise the group is left unchanged and false is returned.
        /// </summary>
        private bool SaveGroupMembers(int current_page_number, int current_group_index, Rectangle group_boundaries)
        {
            List<int> affected_zones = new List<int> { };

            for (int i = 0; i < _kfi.Fields.Count; i++)
            {
                KfiField field = _kfi.Fields[i];

                if (field.ZonePageNumber == current_page_number)
                {
                    if (FieldIsWithinGroupZoneArea(field, group_boundaries))
                    {
                        // Members are stored as 1-based field numbers, so fields at indexes 0 and
                        // 2 are saved as [1, 3].
                        affected_zones.Add(i + 1);
                    }
                }
            }

            if (affected_zones.Any())
            {
                KfiOmrGroup current_group = _kfi.OmrGroups[current_group_index];
                current_group.Rectangle = group_boundaries;
                // The group's page is taken from the page being viewed, not from the
                // current_page_number argument.
                current_group.GroupZonePageNumber = _pageNumber;
                current_group.Members = affected_zones;
                return true;
            }
            return false;
        }

        #endregion

        #region File Methods

        /// <summary>
        /// Writes the edited page image back to _imageFilePath and then reloads it into the viewer.
        /// Single-page images are saved directly. Multi-page images either have the edited page put
        /// back into the file, or have the working temp copy moved over the original. Errors are
        /// logged and not passed on.
        /// </summary>
        private void SaveTemplatePageImageChanges()
        {
            // The temp path is only used by the multi-page branch that has no working temp copy.
            string temp_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder(".tif");

            try
            {
                MireTo.DebugMessage("Saving Template Image changes", MessageSeverity.InfoDetail);

                if (!string.IsNullOrEmpty(_imageFilePath))
                {
                    // If we've only got one page we can simply save.
                    if (Main_ImageXView.Image.PageCount == 1)
                    {
                        Main_ImageXView.Image.Save(_imageFilePath);
                        MireTo.DebugMessage("Saving Page Zones", MessageSeverity.InfoDetail);
                        // The application settings, which hold the page zones, are saved after the
                        // image is written.
                        SettingsUtil.SerialiseAndSaveAppSettings(_context);
                    }
                    else
                    {
                        // If we don't have a temp image file that means we've been just working with an "original image file" so we
                        // don't need to swap pages around.
                        if (string.IsNullOrEmpty(_tempImageFilePath))
                        {
                            // Save the image into a temp file, swap the pages around, delete the original file and then rename
                            // the temp file to the original file path.
                            System.IO.File.Delete(temp_file);
                            // The image is closed right after saving, so the page operations below
                            // can open and rewrite the file on disk.
                            Main_ImageXView.Image.Save(temp_file);
                            ImageUtil.CloseCurrentImage(Main_ImageXView);
                            // Inserting the edited page at _pageNumber and then deleting page
                            // _pageNumber + 1 replaces the old page, which the insert pushes one
                            // place down.
                            ImageX.InsertPage(ImagXpress_Control, temp_file, _imageFilePath, _pageNumber);
                            ImageX.DeletePage(ImagXpress_Control, _imageFilePath, _pageNumber + 1);
                            System.IO.File.Delete(temp_file);
                            // The compacted file is written to the temp path and then moved over
                            // the original. A failed move throws, so the settings are not saved.
                            ImageX.CompactFile(ImagXpress_Control, _imageFilePath, temp_file);

                            if (FileSystemUtil.MoveFileOver(temp_file, _imageFilePath))
                            {
                                MireTo.DebugMessage("Saving Page Zones", MessageSeverity.InfoDetail);
                                SettingsUtil.SerialiseAndSaveAppSettings(_context);
                            }
                            else
                            {
                                throw new FileWriteException("Move File Over operation failed.");
                            }
                        }
                        else
                        {
                            // The working temp copy already holds all the edits, so it only has to
                            // replace the original after the viewer lets go of the file.
                            ImageUtil.CloseCurrentImage(Main_ImageXView);

                            if (!FileSystemUtil.MoveFileOver(_tempImageFilePath, _imageFilePath))
                            {
                                throw new FileWriteException("Move File Over operation failed.");
                            }
                        }
                    }

                    // The saved file is reloaded so the viewer shows what is now on disk, with
                    // inch resolution units as elsewhere in this form.
                    Main_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, _imageFilePath);
                    Main_ImageXView.Image.Resolution.Units = GraphicsUnit.Inch;
                }
                else
                {
                    MireTo.DebugMessage("No Image File Path Found", MessageSeverity.ErrorSevere);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Applies the ImagXpress licence to the imaging control. A failure is logged and not
        /// passed on.
        /// </summary>
        private void UnlockControls()
        {
            try
            {
                LicenseUtil.UnlockImagXpressControl(ImagXpress_Control);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
        /// <summary>
        /// Shows text in the dimensions label in the given colour, bold unless use_bold is false.
        /// Errors are logged and not passed on.
        /// </summary>
        private void UpdateDimensionsLabel(string label_text, System.Drawing.Color label_colour, bool use_bold = true)
        {
            try
            {
                // Drawing on the label is resumed first, so the updates below are drawn.
                ResumeDrawing(Dimensions_Label);
                Dimensions_Label.Text = label_text;
                Dimensions_Label.ForeColor = label_colour;
                Dimensions_Label.Visible = true;

                if (use_bold)
                {
                    // The new font copies the label's current font, keeping its family and size,
                    // and changes only the style.
                    Dimensions_Label.Font = new Font(Dimensions_Label.Font, System.Drawing.FontStyle.Bold);
                }
                else
                {
                    Dimensions_Label.Font = new Font(Dimensions_Label.Font, System.Drawing.FontStyle.Regular);
                }

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion
    }
}
