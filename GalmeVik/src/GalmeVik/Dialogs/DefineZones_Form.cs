/*
 * Hosts a modal editor for drawing and managing rectangular zones on a template page image.
 * NotateXpress annotation layers sit over an ImagXpress view, and each rectangle element is one
 * zone. ShowDialog stores the caller's inputs in fields, runs SetupForm through the base dialog,
 * and on an OK or Yes result copies the serialised zones and page number back through ref
 * parameters. The current tool mode (_currentToolMode) and context mode (_contextMode) feed
 * UpdateControls, which shows toolbar buttons by configuration type and enables them by mode. The
 * layer accessors create and select a layer whenever none exists, so the rest of the code can
 * assume one is present.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Imaging;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using GalmeVik.ProcessingInfo;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using AppContext = GalmeVik.Common.AppContext;


namespace GalmeVik.Dialogs
{
    public partial class DefineZones_Form : OIForm, IMoveZones
    {
        #region Constants
        /// <summary>
        /// These strings become the ObjectType_ComboBox items in FillObjectTypeComboBox, and the
        /// order they are added there fixes their indices.
        /// </summary>
        private const string TEMPLATE_MODE_ALL = "All";
        private const string TEMPLATE_MODE_DATA = "Data";
        private const string TEMPLATE_MODE_GROUP = "Group";
        private const string TEMPLATE_MODE_OMIT = "Omit";
        private const string TEMPLATE_MODE_REGO = "Rego";
        private const string TEMPLATE_MODE_GRID = "Grid";
        private const string DATA_ZONE_PREFIX = "Z";
        private const string GROUP_ZONE_PREFIX = "G";
        private const string OMIT_ZONE_PREFIX = "O";
        private const string REGO_POINT_PREFIX = "R";
        #endregion

        #region Form-level Constants
        /// <summary>
        /// Declared as instance fields because C# does not allow a Color struct value to be const.
        /// </summary>
        private Color DATA_COLOUR = Color.Red;
        private Color GROUP_COLOUR = Color.LightGreen;
        private Color OMIT_COLOUR = Color.Cyan;
        private Color REGO_COLOUR = Color.Magenta;
        private Color ALIGN_COLOUR = Color.LightBlue;
        private Color CLONE_COLOUR = Color.Orange;
        private Color RESIZE_COLOUR = Color.Purple;
        #endregion

        #region Private members
        /// <summary>
        /// Decides which toolbar buttons are visible in UpdateControls, which caption
        /// SetFormCaption picks, and whether SetupForm starts in Add mode.
        /// </summary>
        private TemplateConfigurationTypes _configurationType;
        /// <summary>
        /// UpdateControls only ever ORs more conditions into this flag, so once it is true
        /// (Other_Type, a single-page image, or the caller's request) page navigation stays
        /// disabled for the rest of the dialog.
        /// </summary>
        private bool _lockPage;
        private Kfi _kfi;
        private KfiField _kfiField;
        /// <summary>
        /// Copied back to the caller's ref page_number only when the dialog result is OK or Yes.
        /// </summary>
        private int _pageNumber;
        private string _imageFilePath;
        private string _debugImageFilePath;
        /// <summary>
        /// An empty string means there is no temporary copy, in which case CurrentImagePath falls
        /// back to _imageFilePath; SetupForm resets it to empty.
        /// </summary>
        private string _tempImageFilePath;
        private IProgressManager _progressManager;
        private List<int> _reorderArray;
        /// <summary>
        /// Holds the zones serialised by UpdateZoneLocations and is returned through the ref
        /// zone_locations parameter on success.
        /// </summary>
        private string _zoneLocations;
        private ToolMode_Enum _currentToolMode;
        private TemplateMode_Enum _currentTemplateMode;
        private Rotations _documentRotation = Rotations.Rotate_None;
        private Boolean _rubberBandActive = false;
        private Drarivan.NotateXpressSdk.Toolbar _annotationsToolbar;
        private List<Element> _cloneZones = new List<Element>();
        /// <summary>
        /// When false, SaveTemplateImage saves a modified template image without asking; it is set
        /// back to true after each save.
        /// </summary>
        private Boolean _promptToSaveTemplate = true;
        private ReplacePlaceholderSettings _replaceSettings;
        private DocumentKfi _kfiProcessingInfo;
        private Boolean _reorderZones;
        private Boolean _justReordered;
        private Boolean _settingUpForm;
        private Boolean _showingModalForm;
        /// <summary>
        /// Gates SaveTemplateImage, which clears it at the end whether the user saved or discarded
        /// the changes.
        /// </summary>
        private Boolean _templateImageModified;
        private Boolean _processingPageMove = false;
        private Int32 _dataFieldsOnPage = 0;
        private Int32 _groupsOnPage = 0;
        private Int32 _lastCopyFromPage = -1;
        private Int32 _lastCopyToPage = -1;
        private Boolean _reorderingFields;
        private Boolean _haveWarnedAboutRotating;
        /// <summary>
        /// Re-entrancy guard for CloseForm, so a second close request during the save and serialise
        /// steps does nothing.
        /// </summary>
        private Boolean _closingForm = false;
        private ContextMode_Enum _contextMode;
        private RectangleTool _alignSourceElement;
        private RectangleTool _cloneSourceElement;
        private RectangleTool _resizeSourceElement;
        private AlignmentType_Enum _alignmentType;
        private Decimal _widthResizePercentage;
        private Decimal _heightResizePercentage;
        private Rectangle _currentElementRectangle;
        private Boolean _changingTemplateMode;
        private Boolean _multiSelecting;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private GroupBox DefineZones_GroupBox;
        private ToolStrip Main_ToolStrip;
        private ToolStripButton Select_ToolStripButton;
        private ToolStripButton Add_ToolStripButton;
        private ToolStripButton Ruler_ToolStripButton;
        private ToolStripButton Delete_ToolStripButton;
        private ToolStripButton Trash_ToolStripButton;
        private ToolStripButton Move_ToolStripButton;
        private ToolStripButton AdjustOMRZones_ToolStripButton;
        private ToolStripButton AdjustGroupZones_ToolStripButton;
        private ToolStripButton Properties_ToolStripButton;
        private ToolStripButton Test_ToolStripButton;
        private ToolStripButton Deskew_ToolStripButton;
        private ToolStripButton AddRemovePages_ToolStripButton;
        private ToolStripButton ReOrder_ToolStripButton;
        private ToolStripButton ZoomIn_ToolStripButton;
        private ToolStripButton ZoomOut_ToolStripButton;
        private ToolStripSeparator ToolStripSeparator2;
        private ToolStripSeparator ToolStripSeparator1;
        private ToolStripSplitButton Rotate_ToolStripButton;
        private ToolStripMenuItem Rotate90_ToolStripMenuItem;
        private ToolStripMenuItem Rotate270_ToolStripMenuItem;
        private ToolStripMenuItem Rotate180_ToolStripMenuItem;
        private FlowLayoutPanel Buttons_FlowLayoutPanel;
        private Button Finish_Button;
        private Button Close_Button;
        private ToolTip Main_ToolTip;
        private Button PreviousPage_Button;
        private TextBox PageNumber_TextBox;
        private Button NextPage_Button;
        private Label ObjectType_Label;
        private FlowLayoutPanel Object_Type_FlowLayoutPanel;
        private ComboBox ObjectType_ComboBox;
        private Button Defaults_Button;
        private Label Dimensions_Label;
        private ToolStripButton Duplicate_ToolStripButton;
        private ContextMenuStrip Main_ContextMenuStrip;
        private ToolStripMenuItem ZoomIn_ToolStripMenuItem;
        private ToolStripMenuItem ZoomOut_ToolStripMenuItem;
        private ToolStripMenuItem Ruler_ToolStripMenuItem;
        private ImageXView Main_ImageXView;
        private ImageXView Temp_ImageXView;
        private ImagXpress ImagXpress_Control;
        private NotateXpress NotateXpress_Control;
        private ToolStripButton Align_ToolStripButton;
        private ToolStripButton Clone_ToolStripButton;
        private ToolStripButton Resize_ToolStripButton;
        private TableLayoutPanel Main_TableLayoutPanel;
        private FlowLayoutPanel Labels_FlowLayoutPanel;
        private Label Testing_Label;
        private Label Zone_Label;
        private TableLayoutPanel Pages_TableLayoutPanel;
        #endregion

        #region Private properties

        /// <summary>
        /// Returns the temporary copy when one is in use, otherwise the caller's original image
        /// path.
        /// </summary>
        private String CurrentImagePath
        {
            get
            {
                if (_tempImageFilePath == "") return _imageFilePath;
                else return _tempImageFilePath;
            }
        }

        /// <summary>
        /// Always yields a selected layer: if there are no layers it attaches the annotation
        /// control to the view and creates one; otherwise it returns the selected layer, or selects
        /// and returns layer 0 when none is selected.
        /// </summary>
        private Layer CurrentLayer
        {
            get
            {
                if (NotateXpress_Control.Layers.Count == 0)
                {
                    // Just in case this is the first creation
                    NotateXpress_Control.ClientWindow = Main_ImageXView.Handle;
                    // The Layer is added to the collection, which keeps it alive; the layer is
                    // then re-read from the collection by index instead of through this local.
                    Layer layer = new Layer();
                    NotateXpress_Control.Layers.Add(layer);
                    NotateXpress_Control.Layers[0].Select();
                    return NotateXpress_Control.Layers[0];
                }
                else
                {
                    // Reference search for the selected layer; it stays at -1 when Selected()
                    // matches no layer, which sends the code down the fallback branch that selects
                    // layer 0.
                    Int32 selected_index = -1;
                    for (Int32 i = 0; i < NotateXpress_Control.Layers.Count; i++)
                    {
                        if (NotateXpress_Control.Layers[i] ==
                            NotateXpress_Control.Layers.Selected())
                        {
                            selected_index = i;
                            break;
                        }
                    }
                    if (selected_index == -1)
                    {
                        NotateXpress_Control.Layers[0].Select();
                        return NotateXpress_Control.Layers[0];
                    }
                    else
                        return NotateXpress_Control.Layers[NotateXpress_Control.Layers.IndexOf(NotateXpress_Control.Layers.Selected())];
                }
            }
        }

        /// <summary>
        /// Makes the same guarantee as CurrentLayer (a layer exists and one is selected), then
        /// returns its index; -1 comes back only when an exception is caught, and
        /// UpdateZoneLocations and SaveTemplateImage test for that value.
        /// </summary>
        private Int32 CurrentLayerIndex
        {
            get
            {
                try
                {
                    if (NotateXpress_Control.Layers.Count == 0)
                    {
                        Layer layer = new Layer();
                        NotateXpress_Control.Layers.Add(layer);
                        NotateXpress_Control.Layers[0].Select();
                    }

                    if (NotateXpress_Control.Layers.Selected() == null)
                    {
                        NotateXpress_Control.Layers[0].Select();
                    }
                    return NotateXpress_Control.Layers.IndexOf(NotateXpress_Control.Layers.Selected());
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Any exception while reaching the layer or its elements is swallowed, and null is
        /// returned instead.
        /// </summary>
        private Element FirstSelectedElement
        {
            get
            {
                try
                {
                    return CurrentLayer.Elements.FirstSelected();
                }
                catch
                {
                    return null;
                }
            }
        }

        private Element NextSelectedElement
        {
            get
            {
                try
                {
                    return CurrentLayer.Elements.NextSelected();
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns -1 instead of throwing when the layer or element lookup fails.
        /// </summary>
        private Int32 FirstSelectedElementIndex
        {
            get
            {
                try
                {
                    return CurrentLayer.Elements.IndexOf(CurrentLayer.Elements.FirstSelected());
                }
                catch
                {
                    return -1;
                }
            }
        }

        private Int32 NextSelectedElementIndex
        {
            get
            {
                try
                {
                    return CurrentLayer.Elements.IndexOf(CurrentLayer.Elements.NextSelected());
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Counts selections by scanning every element of the current layer, so it returns 0 for an
        /// empty layer. For example, five zones with two selected give 2. UpdateControls uses the
        /// result to enable Delete and Properties and to show Align, Clone and Resize.
        /// </summary>
        private Int32 SelectedElementCount
        {
            get
            {
                Int32 count = 0;

                for (Int32 i = 0; i < CurrentLayer.Elements.Count; i++)
                {
                    if (CurrentLayer.Elements[i].Selected)
                    {
                        count++;
                    }
                }

                return count;
            }
        }


        #endregion

        #region Form Methods
        /// <summary>
        /// The mouse-wheel handler is attached here in code, after InitializeComponent has created
        /// Main_ImageXView.
        /// </summary>
        public DefineZones_Form()
        {
            InitializeComponent();
            Main_ImageXView.MouseWheel += Main_ImageXView_MouseWheel;
        }

        /// <summary>
        /// Stores every argument in fields before the base dialog runs, because SetupForm and the
        /// close path read them from there. The strings are passed through NonNull, and the reorder
        /// list starts empty.
        /// </summary>
        internal DialogResult ShowDialog(IWin32Window owner, TemplateConfigurationTypes configuration_type, Boolean lock_page, Kfi kfi, KfiField current_field, 
            ref Int32 page_number, string image_file_path, ref string zone_locations, string debug_image_file_path, AppContext context, ReplacePlaceholderSettings replace_settings, 
            DocumentKfi kfi_processing_info, IProgressManager progress_manager)
        {
            _configurationType = configuration_type;
            _lockPage = lock_page;
            _kfi = kfi;
            _kfiField = current_field;
            _pageNumber = page_number;
            _imageFilePath = image_file_path.NonNull();
            _debugImageFilePath = debug_image_file_path.NonNull();
            _progressManager = progress_manager;
            _zoneLocations = zone_locations.NonNull();
            _reorderArray = new List<int>();

            _reorderZones = false;

            _replaceSettings = replace_settings;
            _kfiProcessingInfo = kfi_processing_info;

            // Passes SetupForm as the setup callback to the OIForm ShowDialog overload, together
            // with the application context.
            DialogResult form_result = ShowDialog(context, owner, SetupForm, null);

            // On Cancel or any result other than OK or Yes, the caller's ref values and saved user
            // settings are left untouched.
            if (DialogResultSuccessful())
            {
                zone_locations = _zoneLocations;
                page_number = _pageNumber;

                SaveCurrentUserSettings();
            }

            // Runs whatever the result, after the modal loop has ended; from then on the image
            // views and imaging controls of this instance are disposed.
            DisposeUnmanagedResources();

            return form_result;
        }

        /// <summary>
        /// Order matters: the combo must be filled before an index is selected, and the image must
        /// be loaded before UpdateControls, which reads Image.PageCount. Zones are initialised
        /// while _settingUpForm is true. The method returns false if any step throws, after logging
        /// the error.
        /// </summary>
        private Boolean SetupForm()
        {
            try
            {
                _settingUpForm = true;
                UnlockControls();

                _tempImageFilePath = "";

                Testing_Label.BorderStyle = BorderStyle.None;
                Zone_Label.BorderStyle = BorderStyle.None;
                Dimensions_Label.BorderStyle = BorderStyle.None;

                _haveWarnedAboutRotating = false;

                FillObjectTypeComboBox();
                SetFormCaption();
                SetupMainImageXView();
                SetupNotateXpressControl();

                // The image is loaded only if none is loaded yet, unrotated.
                if (Main_ImageXView.Image == null)
                {
                    LoadImageToViewer(Rotations.Rotate_None);
                }

                UpdateControls();
                InitialiseZones();
                _settingUpForm = false;
                ObjectType_ComboBox.SelectedIndex = 1; // Data type

                // The mode is set explicitly after the combo selection, and the controls are
                // refreshed again so button states reflect Data mode.
                _currentTemplateMode = TemplateMode_Enum.Data_Mode;
                UpdateControls();

                RedrawZones(_currentTemplateMode, true);

                // Settings are applied after the zones are drawn; SaveCurrentUserSettings stores
                // them again when the dialog closes with OK or Yes.
                ApplyPreviousUserSettings();

                // KFI configurations open ready to draw rectangles; other types keep whatever tool
                // mode is current.
                if (_configurationType == TemplateConfigurationTypes.KFI_Type)
                {
                    ChangeMode(ToolMode_Enum.Add_Mode);
                }

                Focus();
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Recomputes control state from the configuration type and the modes. The "special mode"
        /// covers a non-default context mode and the Reorder, AdjustGroup, AdjustOMR, Test and
        /// Duplicate tool modes. While one is active, most buttons are disabled, but the active
        /// mode's own button stays enabled so the user can leave it. For example, in Reorder_Mode
        /// the Re-order button stays enabled while Add and Select are disabled.
        /// </summary>
        private void UpdateControls()
        {
            Boolean is_kfi_type = (_configurationType == TemplateConfigurationTypes.KFI_Type);
            Boolean is_field_type = (_configurationType == TemplateConfigurationTypes.KFI_Field_Type);
            Boolean is_other_type = (_configurationType == TemplateConfigurationTypes.Other_Type);
            Boolean any_zones_selected = (SelectedElementCount > 0);
            Boolean special_mode_in_use = ((_contextMode != ContextMode_Enum.Default_Mode) ||
                                            (_currentToolMode == ToolMode_Enum.Reorder_Mode) ||
                                            (_currentToolMode == ToolMode_Enum.AdjustGroup_Mode) ||
                                            (_currentToolMode == ToolMode_Enum.AdjustOMR_Mode) ||
                                            (_currentToolMode == ToolMode_Enum.Test_Mode) ||
                                            (_currentToolMode == ToolMode_Enum.Duplicate_Mode));

            // Page navigation is locked for Other_Type or a one-page image; because of the OR, a
            // lock set earlier is never released here.
            _lockPage = _lockPage || is_other_type || Main_ImageXView.Image.PageCount == 1;

            if (_lockPage)
            {
                PreviousPage_Button.Enabled = false;
                NextPage_Button.Enabled = false;
            }
            else
            {
                UpdatePageNavigation();
            }

            Select_ToolStripButton.Visible = true;
            Select_ToolStripButton.Enabled = (_currentToolMode != ToolMode_Enum.Reorder_Mode);

            Add_ToolStripButton.Visible = (is_kfi_type || is_field_type || is_other_type);
            Add_ToolStripButton.Enabled = !special_mode_in_use;

            Ruler_ToolStripButton.Visible = (is_kfi_type || is_field_type || is_other_type);
            Ruler_ToolStripButton.Enabled = !special_mode_in_use;

            Delete_ToolStripButton.Visible = (is_kfi_type || is_field_type || is_other_type);
            Delete_ToolStripButton.Enabled = any_zones_selected && !special_mode_in_use;

            Trash_ToolStripButton.Visible = is_kfi_type;
            Trash_ToolStripButton.Enabled = !special_mode_in_use;

            Deskew_ToolStripButton.Visible = is_kfi_type;
            Deskew_ToolStripButton.Enabled = !special_mode_in_use;

            ReOrder_ToolStripButton.Visible = is_kfi_type;
            // Pattern used for several buttons: enabled when no special mode is active, or when
            // this button's own mode is the active one.
            ReOrder_ToolStripButton.Enabled = ((_currentToolMode == DefineZones_Form.ToolMode_Enum.Reorder_Mode) && special_mode_in_use) || (!special_mode_in_use);

            AddRemovePages_ToolStripButton.Visible = (is_kfi_type || is_field_type);
            AddRemovePages_ToolStripButton.Enabled = !special_mode_in_use;

            Rotate_ToolStripButton.Visible = is_kfi_type;
            Rotate_ToolStripButton.Enabled = !special_mode_in_use;

            ZoomIn_ToolStripButton.Visible = (is_kfi_type || is_field_type || is_other_type);
            ZoomOut_ToolStripButton.Visible = (is_kfi_type || is_field_type || is_other_type);

            // Align, Clone and Resize are gated by visibility alone (Enabled is always true): they
            // appear for KFI only, either while their own context mode is active or when zones are
            // selected and no special mode is active.
            Align_ToolStripButton.Visible = (is_kfi_type && (((_contextMode == ContextMode_Enum.Align_Mode) && special_mode_in_use) || (any_zones_selected && !special_mode_in_use)));
            Align_ToolStripButton.Enabled = true;

            Clone_ToolStripButton.Visible = (is_kfi_type && (((_contextMode == ContextMode_Enum.Clone_Mode) && special_mode_in_use) || (any_zones_selected && !special_mode_in_use)));
            Clone_ToolStripButton.Enabled = true;

            Resize_ToolStripButton.Visible = (is_kfi_type && (((_contextMode == ContextMode_Enum.Resize_Mode) && special_mode_in_use) || (any_zones_selected && !special_mode_in_use)));
            Resize_ToolStripButton.Enabled = true;

            Move_ToolStripButton.Visible = (is_kfi_type || is_field_type);
            Move_ToolStripButton.Enabled = ((_currentToolMode == DefineZones_Form.ToolMode_Enum.Move_Mode) && special_mode_in_use) || (!special_mode_in_use);

            AdjustOMRZones_ToolStripButton.Visible = is_kfi_type;
            AdjustOMRZones_ToolStripButton.Enabled = ((_currentToolMode == ToolMode_Enum.AdjustOMR_Mode) && special_mode_in_use) || (!special_mode_in_use);

            AdjustGroupZones_ToolStripButton.Visible = is_kfi_type;
            AdjustGroupZones_ToolStripButton.Enabled = ((_currentToolMode == ToolMode_Enum.AdjustGroup_Mode) && special_mode_in_use) || (!special_mode_in_use);

            Properties_ToolStripButton.Visible = is_kfi_type;
            Properties_ToolStripButton.Enabled = any_zones_selected && !special_mode_in_use;

            Test_ToolStripButton.Visible = is_kfi_type || is_field_type;
            Test_ToolStripButton.Enabled = ((_currentToolMode == ToolMode_Enum.Test_Mode) && special_mode_in_use) || (!special_mode_in_use);

            Duplicate_ToolStripButton.Visible = is_kfi_type;
            Duplicate_ToolStripButton.Enabled = ((_currentToolMode == ToolMode_Enum.Duplicate_Mode) && special_mode_in_use) || (!special_mode_in_use);

            Defaults_Button.Visible = is_kfi_type;
            Defaults_Button.Enabled = !special_mode_in_use;

            ObjectType_Label.Enabled = ((_configurationType == TemplateConfigurationTypes.KFI_Type) && !special_mode_in_use);
            ObjectType_ComboBox.Enabled = ((_configurationType == TemplateConfigurationTypes.KFI_Type) && !special_mode_in_use);

            // For KFI, Close works as "Next" and a separate Finish button is shown; other types
            // get a plain Close.
            if (_configurationType == TemplateConfigurationTypes.KFI_Type)
            {
                Close_Button.Text = "&Next";
                Main_ToolTip.SetToolTip(Close_Button, "Continue to the next page");
                Finish_Button.Visible = true;

            }
            else
            {
                Close_Button.Text = "&Close";
                Main_ToolTip.SetToolTip(Close_Button, "Close this screen");
                Finish_Button.Visible = false;
            }
        }

        /// <summary>
        /// OK and Yes both count as success for writing back results and for saving on close.
        /// </summary>
        private Boolean DialogResultSuccessful()
        {
            return ((DialogResult == DialogResult.OK) || (DialogResult == DialogResult.Yes));
        }

        /// <summary>
        /// Each view's image is closed before the view is disposed, and the views are disposed
        /// before the NotateXpress and ImagXpress controls.
        /// </summary>
        private void DisposeUnmanagedResources()
        {
            MireTo.DebugMessage("Disposing Unmanaged Resources", MessageSeverity.InfoNormal);
            ImageUtil.CloseCurrentImage(Temp_ImageXView);
            ImageUtil.CloseCurrentImage(Main_ImageXView);
            Temp_ImageXView.Dispose();
            Main_ImageXView.Dispose();
            NotateXpress_Control.Dispose();
            ImagXpress_Control.Dispose();
        }

        /// <summary>
        /// Zooms only when Ctrl alone is held, since the equality test fails for Ctrl+Shift. Each
        /// wheel event scales by 1.01 for a positive delta or 0.99 for a negative one; a zero delta
        /// does nothing.
        /// </summary>
        private void ScrollZoom(int delta_value)
        {
            // Zoom in or out if ctrl key held down
            if (ModifierKeys == Keys.Control)
            {
                if (delta_value > 0) ZoomIn(1.01);
                else if (delta_value < 0) ZoomIn(0.99);
            }
        }

        /// <summary>
        /// On success it clears _zoneLocations first, so an empty layer or a failure while
        /// serialising leaves an empty string. Then it saves the template image and serialises the
        /// zones. For KFI, if the image was saved, SaveTemplateImage clears the layers first, so
        /// UpdateZoneLocations finds none and the result stays empty.
        /// </summary>
        private void CloseForm()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (!_closingForm)
                {
                    _closingForm = true;

                    if (DialogResultSuccessful())
                    {
                        _zoneLocations = "";
                        SaveTemplateImage();
                        UpdateZoneLocations();
                    }

                    Close();

                    // Reset after Close returns, so a later close request is handled again.
                    _closingForm = false;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Serialises each element of the current layer as
        /// "left,top,right,bottom,resolutionWidth,resolutionHeight" and joins the zones with ':'.
        /// For example, two zones give "10,20,110,70,300,300:5,5,50,25,300,300". When there are no
        /// layers or elements, _zoneLocations is left as it was.
        /// </summary>
        private void UpdateZoneLocations()
        {
            try
            {
                if ((NotateXpress_Control.Layers.Count > 0) && (CurrentLayerIndex != -1))
                {
                    if (CurrentLayer.Elements.Count > 0)
                    {
                        // Resolution is read from the main image below, so a missing or empty
                        // image is reloaded first.
                        LoadMissingImage();

                        List<string> zone_locations = new List<string>();

                        Rectangle currentElement;
                        SizeF resolution = new SizeF();
                        _zoneLocations = "";

                        resolution = Main_ImageXView.Image.Resolution.Dimensions;

                        for (int i = 0; i < CurrentLayer.Elements.Count; i++)
                        {
                            currentElement = CurrentLayer.Elements[i].BoundingRectangle;
                            zone_locations.Add(string.Format("{0},{1},{2},{3},{4},{5}", currentElement.Left,
                                    currentElement.Top, currentElement.Right, currentElement.Bottom,
                                    resolution.Width, resolution.Height));
                        }

                        _zoneLocations = string.Join(":", zone_locations);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Reloads from the original _imageFilePath, not CurrentImagePath, when the view has no
        /// image or the image has zero width or height.
        /// </summary>
        private void LoadMissingImage()
        {
            try
            {
                if (Main_ImageXView.Image == null || Main_ImageXView.Image.Width <= 0 || Main_ImageXView.Image.Height <= 0)
                {
                    Main_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, _imageFilePath);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Runs only when the image was modified. Saving clears the KFI annotation layers and then
        /// writes the image changes. Declining reverts the view: it resets rotation and, when a
        /// temporary copy exists, overwrites that copy with the original file and reloads the
        /// original. The modified flag is cleared in both cases.
        /// </summary>
        private void SaveTemplateImage()
        {
            try
            {
                if (_templateImageModified)
                {
                    if (_promptToSaveTemplate == false || MessageBox.Show("Do you want to save the changes made you've made to the current template page image?", "Save Changes?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (_configurationType == TemplateConfigurationTypes.KFI_Type && CurrentLayerIndex != -1)
                        {
                            NotateXpress_Control.Layers.Clear();
                        }
                        SaveTemplatePageImageChanges();
                        _promptToSaveTemplate = true;
                    }
                    else
                    {
                        // The view is hidden while rotation is reset and the image reloaded, and
                        // shown again afterwards.
                        Main_ImageXView.Visible = false;

                        if (_tempImageFilePath == "")
                        {
                            ResetDocumentRotation(false);
                        }
                        else
                        {
                            ResetDocumentRotation(true);
                            // The current image is closed before the temporary file is overwritten
                            // with the original.
                            ImageUtil.CloseCurrentImage(Main_ImageXView);
                            System.IO.File.Copy(_imageFilePath, _tempImageFilePath, true);

                            Main_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, _imageFilePath);
                            // Units are set to inches after the reload, and UpdateZoneLocations
                            // later writes these resolution values into each zone string.
                            Main_ImageXView.Image.Resolution.Units = GraphicsUnit.Inch;
                        }
                        Main_ImageXView.Visible = true;
                    }
                }
                _templateImageModified = false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// "All" (index 0) and "Data" (index 1) are always added first, which is why SetupForm can
        /// select index 1. Later positions shift: "Group" appears only with an OMR licence and
        /// "Grid" only for Grid_Type, so "Omit" is at index 3 or 2 depending on the licence.
        /// </summary>
        private void FillObjectTypeComboBox()
        {
            try
            {
                ObjectType_ComboBox.Items.Clear();

                ObjectType_ComboBox.Items.Add(TEMPLATE_MODE_ALL);
                ObjectType_ComboBox.Items.Add(TEMPLATE_MODE_DATA);

                if (_context.License.LicensedForOmr)
                {
                    ObjectType_ComboBox.Items.Add(TEMPLATE_MODE_GROUP);
                }

                ObjectType_ComboBox.Items.Add(TEMPLATE_MODE_OMIT);
                ObjectType_ComboBox.Items.Add(TEMPLATE_MODE_REGO);

                if (_configurationType == TemplateConfigurationTypes.Grid_Type)
                {
                    ObjectType_ComboBox.Items.Add(TEMPLATE_MODE_GRID);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The field index is shown 1-based, so index 0 appears as "Field 1"; a negative index
        /// means the default template field.
        /// </summary>
        private void SetFormCaption()
        {
            try
            {
                switch (_configurationType)
                {
                    case TemplateConfigurationTypes.KFI_Field_Type:
                        if (_kfiField.Index > -1)
                        {
                            Text = string.Format("{0} - Define Field {1} ({2})", ApplicationInstance.ApplicationName, _kfiField.Index + 1, _kfiField.Name);
                        }
                        else
                        {
                            Text = string.Format("{0} - Define Default Template Field", ApplicationInstance.ApplicationName);
                        }
                        break;
                    case TemplateConfigurationTypes.KFI_Type:
                        Text = string.Format("{0} - Define Template Object(s)", ApplicationInstance.ApplicationName);
                        break;
                    case TemplateConfigurationTypes.Grid_Type:
                        Text = string.Format("{0} - Define Grid Field", ApplicationInstance.ApplicationName);
                        break;
                    default:
                        Text = string.Format("{0} - Define Ad-hoc OCR Field(s)", ApplicationInstance.ApplicationName);
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        // Special modes:
        #region ChangeToAddMode
        private void ChangeToAddMode()
        {
            // For KFI a combo selection is required (index at least 0). For other types the
            // threshold is -1, which every SelectedIndex meets, including no selection.
            if (ObjectType_ComboBox.SelectedIndex >= ((_configurationType == TemplateConfigurationTypes.KFI_Type) ? 0 : -1))
            {
                // unselect all
                CurrentLayer.Elements.SelectAll(false);

                // Now change mode
                ChangeMode(ToolMode_Enum.Add_Mode);
            }
        }
        #endregion


        /// <summary>
        /// Starts from a common state (pointer tool, empty dimensions label) so each case sets only
        /// what differs. Add mode uses translucent yellow rectangles. The rotate cases only swap
        /// the split button's icon. SetSelectedToolbarButton then records the mode and refreshes
        /// the controls. Any exception is logged and the rest of the switch is skipped.
        /// </summary>
        private void ChangeMode(ToolMode_Enum new_mode)
        {
            try
            {
                // Uses the toolbar of whichever layer is currently selected, so the tool choice
                // applies to that layer.
                _annotationsToolbar = NotateXpress_Control.Layers.Selected().Toolbar;
                _annotationsToolbar.Selected = AnnotationTool.PointerTool;

                Dimensions_Label.Text = "";
                
                switch (new_mode)
                {
                    case ToolMode_Enum.Select_Mode:
                    case ToolMode_Enum.Reorder_Mode:
                        Main_ImageXView.Cursor = Cursors.Default;
                        _annotationsToolbar.Selected = AnnotationTool.PointerTool;
                        break;
                    case ToolMode_Enum.Add_Mode:
                        Main_ImageXView.Cursor = Cursors.Cross;
                        _annotationsToolbar.RectangleToolbarDefaults.BackStyle = BackStyle.Translucent;
                        _annotationsToolbar.RectangleToolbarDefaults.FillColor = Color.Yellow;
                        _annotationsToolbar.Selected = AnnotationTool.RectangleTool;
                        break;
                    case ToolMode_Enum.Ruler_Mode:
                        Main_ImageXView.Cursor = Cursors.Cross;
                        break;
                    case ToolMode_Enum.Rotate90_Mode:
                        Rotate_ToolStripButton.Image = Properties.Resources.Rotate90;
                        break;
                    case ToolMode_Enum.Rotate180_Mode:
                        Rotate_ToolStripButton.Image = Properties.Resources.Rotate180;
                        break;
                    case ToolMode_Enum.Rotate270_Mode:
                        Rotate_ToolStripButton.Image = Properties.Resources.Rotate270;
                        break;
                    default:
                        Main_ImageXView.Cursor = Cursors.Default;
                        break;
                }
                
                SetSelectedToolbarButton(new_mode);
                Main_ImageXView.Focus();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Move and Modify are stored as Select_Mode, but the Checked states below test the
        /// parameter. For example, Modify_Mode leaves _currentToolMode as Select_Mode with both
        /// Select and Properties checked. UpdateControls runs last so enabled states follow the new
        /// mode.
        /// </summary>
        private void SetSelectedToolbarButton(ToolMode_Enum tool_mode)
        {
            _currentToolMode = tool_mode;

            // select the right button
            Select_ToolStripButton.Checked = false;

            if (tool_mode == ToolMode_Enum.Select_Mode || tool_mode == ToolMode_Enum.Move_Mode || tool_mode == ToolMode_Enum.Modify_Mode)
            {
                Select_ToolStripButton.Checked = true;
                _currentToolMode = ToolMode_Enum.Select_Mode;
            }

            Add_ToolStripButton.Checked = tool_mode == ToolMode_Enum.Add_Mode;
            Ruler_ToolStripButton.Checked = tool_mode == ToolMode_Enum.Ruler_Mode;
            Delete_ToolStripButton.Checked = tool_mode == ToolMode_Enum.Delete_Mode;

            AddRemovePages_ToolStripButton.Checked = tool_mode == ToolMode_Enum.ModifyPages_Mode;

            Rotate90_ToolStripMenuItem.Checked = tool_mode == ToolMode_Enum.Rotate90_Mode;
            Rotate180_ToolStripMenuItem.Checked = tool_mode == ToolMode_Enum.Rotate180_Mode;
            Rotate270_ToolStripMenuItem.Checked = tool_mode == ToolMode_Enum.Rotate270_Mode;

            Move_ToolStripButton.Checked = tool_mode == ToolMode_Enum.Move_Mode;
            AdjustOMRZones_ToolStripButton.Checked = (tool_mode == ToolMode_Enum.AdjustOMR_Mode);
            AdjustGroupZones_ToolStripButton.Checked = (tool_mode == ToolMode_Enum.AdjustGroup_Mode);
            Properties_ToolStripButton.Checked = tool_mode == ToolMode_Enum.Modify_Mode;
            Test_ToolStripButton.Checked = tool_mode == ToolMode_Enum.Test_Mode;

            ReOrder_ToolStripButton.Checked = tool_mode == ToolMode_Enum.Reorder_Mode;

            UpdateControls();
        }
        #endregion
    }
}
