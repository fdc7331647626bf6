/*
 * Edits image resize settings in a modal form: resize by dimensions in percent, pixels, inches or
 * millimetres, resize to a named paper size, or no resize, plus an optional dpi rescale.
 * ShowDialog passes SetupForm as a delegate to an inherited overload, and SetupForm fills the
 * controls from the image size, resolution and settings while _updatingValues mutes the handlers.
 * The handlers then convert units through ChangeResizeMode, keep width/height and the two
 * resolutions tied by stored ratios, and call EnableDisableControls after each change. OK runs
 * CollectAndValidateSettings, which writes the controls into _resizeSettings, and ShowDialog hands
 * that back through its ref parameter only on OK.
 */
using System;
using System.Windows.Forms;

using GalmeVik.Common;
using GalmeVik.Scanning;

using ez = PriraTor.Models;
using PriraTor.Settings.Serialisers;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Provides a dialog for selecting an image resizing operation.
    /// Note that the dialog uses its own copy of the ResizeSettings object until the OK/Yes button is pressed.
    /// </summary>
    public class ResizeImageSettings_Dialog : OIForm
    {
        /// <summary>
        /// To indicate that the resize settings are to be shown without knowing the underlying values
        /// </summary>
        public const int SETTINGS_ONLY_PLACEHOLDER = -1;

        #region Private constants

        /// <summary>
        /// Width and height cap in percent, i.e. up to 20 times the original.
        /// </summary>
        private const int MAX_PERCENTAGE_RESIZE = 2000;
        /// <summary>
        /// Cap for pixels, inches, millimetres and dpi.
        /// </summary>
        private const int MAX_ABSOLUTE_RESIZE = 100000;

        private const string DIMENSIONS_CAPTION = "{0} (w) X {1} (h) Pixels";

        private const string RESIZE_SIZE_NONE = "None";
        /// <summary>
        /// These strings are both the combo item text added by LoadComboBoxes and the case labels
        /// in ResizeUnitsFromResizeMode, so the unit is recovered from ResizeMode_ComboBox.Text;
        /// changing one string changes both sides together.
        /// </summary>
        private const string RESIZE_SIZE_PERCENTAGE = "Percentage";
        private const string RESIZE_SIZE_PIXELS = "Pixels";
        private const string RESIZE_SIZE_INCHES = "Inches";
        private const string RESIZE_SIZE_MILLIMETRES = "Millimetres";

        #endregion

        #region Private members

        /// <summary>
        /// Original size in pixels and resolution in dpi; -1 until
        /// ReplacePlaceholdersWithDefaultValues runs.
        /// </summary>
        private decimal _originalWidthValue;
        private decimal _originalHeightValue;
        private int _originalHorizontalResolution;
        private int _originalVerticalResolution;

        //these are used to preserve field values as much as possible while switching between modes
        private decimal _savedWidthValue = 100;
        private decimal _savedHeightValue = 100;

        /// <summary>
        /// While true, editing width sets height from _dimensionsAspectRatio and the height box is
        /// disabled; a 0 in either size box clears it.
        /// </summary>
        private bool _dimensionsLinked = true;
        /// <summary>
        /// Width divided by height; 1.0 until SetupForm or the height handler recomputes it.
        /// </summary>
        private decimal _dimensionsAspectRatio = 1.0M;
        /// <summary>
        /// Same rule for dpi: while true, vertical follows horizontal through
        /// _resolutionAspectRatio. SetupForm sets it true only when both shown resolutions are
        /// equal.
        /// </summary>
        private bool _resolutionLinked = true;
        /// <summary>
        /// Horizontal divided by vertical; 1.0 until the vertical handler recomputes it.
        /// </summary>
        private decimal _resolutionAspectRatio = 1.0M;

        /// <summary>
        /// Assigned in SetupForm, changed in place by SetInitialResizeMode and
        /// CollectAndValidateSettings, and assigned to the caller's ref variable by ShowDialog on
        /// OK.
        /// </summary>
        private ez.ResizeSettings _resizeSettings;
        /// <summary>
        /// The unit the size up/downs hold now, passed as from_mode to ChangeResizeMode. It can
        /// also be None or PaperSize, which the mode combo never lists.
        /// </summary>
        private ez.ResizeUnits _resizeMode;

        /// <summary>
        /// When true, the value, check and selection handlers skip their logic, so programmatic
        /// changes do not cascade.
        /// </summary>
        private bool _updatingValues;

        #endregion

        #region Constructor

        /// <summary>
        /// Only builds the controls; their values come from SetupForm when ShowDialog runs.
        /// </summary>
        public ResizeImageSettings_Dialog()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        #endregion

        #region ShowDialog

        /// <summary>
        /// Shows the dialog for an image of the given size and resolution; any of the four may be
        /// SETTINGS_ONLY_PLACEHOLDER to use the A4, 300 dpi defaults.
        /// </summary>
        public DialogResult ShowDialog(GalmeVik.Common.AppContext context,
                                       IWin32Window owner,
                                       decimal image_width,
                                       decimal image_height,
                                       int horizontal_resolution,
                                       int vertical_resolution,
                                       ref ez.ResizeSettings resize_settings)
        {
            // A ref parameter cannot be captured by a lambda, so the value is copied to a local
            // that the SetupForm lambda can use.
            var resize_settings_temp = resize_settings;

            // SetupForm is not called here but handed as a delegate to the inherited four-argument
            // ShowDialog overload.
            ShowDialog(context, owner, () => SetupForm(image_width, image_height, horizontal_resolution, vertical_resolution, resize_settings_temp), null);

            // OK_Button_Click sets DialogResult to OK only after validation succeeds;
            // Cancel_Button is the form's CancelButton with DialogResult Cancel, so it closes
            // without collecting anything.
            if (_dialogResult == DialogResult.OK)
            {
                resize_settings = _resizeSettings;
            }

            return _dialogResult;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces each -1 placeholder with A4 at 300 dpi, leaving real values untouched.
        /// </summary>
        private void ReplacePlaceholdersWithDefaultValues()
        {
            //ONLY if necessary, don't overwrite values from the image analysis
            int default_resolution = 300;    //default
            // 210 × 297 mm is A4 portrait; 25.4 is millimetres per inch, so dividing dpi by it
            // gives pixels per millimetre.
            decimal default_paper_width = 210.0m;
            decimal default_paper_height = 297.0m;
            decimal mm_to_inches = 25.4m;

            //Calculate the original image dimensions in pixels from the paper size and resolution
            //(NOT CORRECT for A3, A2, etc.  MUST be obtained from the image analysis)
            if (_originalWidthValue == SETTINGS_ONLY_PLACEHOLDER)
            {
                // A4 at 300 dpi: 210 × (300 / 25.4) ≈ 2480.31 pixels; the height below gives 297 ×
                // 11.811 ≈ 3507.87. The fraction is kept, as decimal.
                _originalWidthValue = default_paper_width * (default_resolution / mm_to_inches);
            }

            if (_originalHeightValue == SETTINGS_ONLY_PLACEHOLDER)
            {
                _originalHeightValue = default_paper_height * (default_resolution / mm_to_inches);
            }

            // Each resolution is tested on its own, so a real horizontal dpi can sit beside a
            // default vertical 300.
            if (_originalHorizontalResolution == SETTINGS_ONLY_PLACEHOLDER)
            {
                _originalHorizontalResolution = default_resolution;
            }

            if (_originalVerticalResolution == SETTINGS_ONLY_PLACEHOLDER)
            {
                _originalVerticalResolution = default_resolution;
            }
        }

        /// <summary>
        /// Changes _resizeSettings in place, so it must run after SetupForm assigns it.
        /// </summary>
        private void SetInitialResizeMode()
        {
            //if the resize mode, size values and dpi rescale are all blank (0)
            //then AND only then, do we go into percentage mode
            //and have the ratio locked to 100%
            if (_resizeSettings.ResizeMode == ez.ResizeUnits.None &&
                _resizeSettings.ResizeWidth == 0.0m &&
                _resizeSettings.ResizeHeight == 0.0m &&
                _resizeSettings.RescaleDpi == false)
            {
                // Only an entirely blank object is changed. Saved settings with mode None but a
                // nonzero width or height stay None and reach the None case in SetupForm, which
                // unchecks Image size.
                _resizeSettings.ResizeMode = ez.ResizeUnits.Percentage;
                _resizeSettings.ResizeWidth = 100.0m;
                _resizeSettings.ResizeHeight = 100.0m;
                // With the lock set here, SetupForm starts with the size link on and the height
                // box disabled.
                _resizeSettings.ResizeLockRatio = true;
            }
        }

        /// <summary>
        /// Fills every control from the arguments and _resizeSettings. The steps run in a fixed
        /// order: store inputs, default the mode, fill placeholders, mute handlers, load combos,
        /// set bounds, apply the mode, then values, paper size and resolution.
        /// </summary>
        private bool SetupForm(decimal image_width,
                               decimal image_height,
                               int horizontal_resolution,
                               int vertical_resolution,
                               ez.ResizeSettings resize_settings)
        {
            try
            {
                // From here on the dialog reads and writes this object directly.
                _resizeSettings = resize_settings;

                // Any of these may be SETTINGS_ONLY_PLACEHOLDER (-1); other values are kept as
                // given.
                _originalWidthValue = image_width;
                _originalHeightValue = image_height;
                _originalHorizontalResolution = horizontal_resolution;
                _originalVerticalResolution = vertical_resolution;

                //we need to set the initial resize mode after copying the resize_settings
                SetInitialResizeMode();

                // Read only after SetInitialResizeMode, so a fully blank settings object arrives
                // here as Percentage rather than None.
                _resizeMode = _resizeSettings.ResizeMode;

                // Must come after the originals are copied above, or those copies would put the -1
                // placeholders back over the defaults.
                ReplacePlaceholdersWithDefaultValues();

                // Mutes the value, check and selection handlers while the controls are filled; it
                // is cleared after the catch, so a failed setup does not leave them muted.
                _updatingValues = true;

                // Runs with the flag set, so refilling ResizeMode_ComboBox and selecting an item
                // do not reach ChangeResizeMode.
                LoadComboBoxes();

                // Minimum 0 admits 0 dpi, which the tooltips describe as leaving the image default
                // and which unlinks the pair in the handlers.
                HorizontalResolution_UpDown.Minimum = 0;
                VerticalResolution_UpDown.Minimum = 0;

                // The NumericUpDown default Maximum is 100, so without this a 300 dpi value below
                // would be rejected.
                HorizontalResolution_UpDown.Maximum = MAX_ABSOLUTE_RESIZE;
                VerticalResolution_UpDown.Maximum = MAX_ABSOLUTE_RESIZE;

                // Set by hand because the handlers are muted; the mode switch below may then
                // uncheck Image size (None) or swap the two boxes (PaperSize).
                ImageSize_CheckBox.Checked = true;
                PaperSize_CheckBox.Checked = false;

                // Restores the saved lock; the height box's enabled state follows in
                // EnableDisableControls after the try.
                _dimensionsLinked = _resizeSettings.ResizeLockRatio;
                SetLinkImage(SizeLinked_PictureBox, _dimensionsLinked);

                // Each case sets the up/down ranges before the values are assigned below, because
                // a NumericUpDown throws when Value is outside Minimum..Maximum, e.g. a stored
                // 3000 against the percentage cap of 2000.
                switch (_resizeMode)
                {
                    case ez.ResizeUnits.None:
                        //If the ResizeMode is "None", we just want the mode changed to percentage without affecting
                        //the original settings that were set in the options (so no need for ChangeResizeMode())
                        SetUpDownMode(Width_UpDown, ez.ResizeUnits.Percentage);
                        SetUpDownMode(Height_UpDown, ez.ResizeUnits.Percentage);

                        // With Paper size also unchecked this means no resize; the up/downs still
                        // get percentage bounds so the values below fit.
                        ImageSize_CheckBox.Checked = false;
                        // Setting Text selects the matching item from LoadComboBoxes; with the
                        // selection handler muted, _resizeMode stays None.
                        ResizeMode_ComboBox.Text = RESIZE_SIZE_PERCENTAGE;
                        break;

                    case ez.ResizeUnits.Percentage:
                        SetUpDownMode(Width_UpDown, ez.ResizeUnits.Percentage);
                        SetUpDownMode(Height_UpDown, ez.ResizeUnits.Percentage);

                        ResizeMode_ComboBox.Text = RESIZE_SIZE_PERCENTAGE;
                        break;

                    case ez.ResizeUnits.Pixels:
                        SetUpDownMode(Width_UpDown, ez.ResizeUnits.Pixels);
                        SetUpDownMode(Height_UpDown, ez.ResizeUnits.Pixels);

                        ResizeMode_ComboBox.Text = RESIZE_SIZE_PIXELS;
                        break;

                    case ez.ResizeUnits.Inches:
                        SetUpDownMode(Width_UpDown, ez.ResizeUnits.Inches);
                        SetUpDownMode(Height_UpDown, ez.ResizeUnits.Inches);

                        ResizeMode_ComboBox.Text = RESIZE_SIZE_INCHES;
                        break;

                    case ez.ResizeUnits.Millimetres:
                        SetUpDownMode(Width_UpDown, ez.ResizeUnits.Millimetres);
                        SetUpDownMode(Height_UpDown, ez.ResizeUnits.Millimetres);

                        ResizeMode_ComboBox.Text = RESIZE_SIZE_MILLIMETRES;
                        break;

                    case ez.ResizeUnits.PaperSize:
                        ImageSize_CheckBox.Checked = false;
                        PaperSize_CheckBox.Checked = true;

                        //set the up/down to a dummy mode to avoid problems
                        SetUpDownMode(Width_UpDown, ez.ResizeUnits.Percentage);
                        SetUpDownMode(Height_UpDown, ez.ResizeUnits.Percentage);

                        ResizeMode_ComboBox.Text = RESIZE_SIZE_PERCENTAGE;
                        break;
                }

                //these settings get updated when the resize mode is changed
                Width_UpDown.Value = _resizeSettings.ResizeWidth;
                Height_UpDown.Value = _resizeSettings.ResizeHeight;
                // Otherwise the ratio keeps its 1.0 start; e.g. stored 150 and 100 give 1.5, so a
                // later width of 300 derives height 200.
                if (Width_UpDown.Value != 0 && Height_UpDown.Value != 0)
                    _dimensionsAspectRatio = Width_UpDown.Value / Height_UpDown.Value;

                // A stored paper size is shown even when the mode is not PaperSize, so checking
                // Paper size later starts from it; with none stored the list is set to A4.
                if (_resizeSettings.PaperSize != ez.PaperSizes.None)
                {
                    string lookupName = ScanningUtil.GetSupportedPaperDetails(_resizeSettings.PaperSize).PaperName;

                    MireTo.DebugMessage("Paper name is " + lookupName, ez.MessageSeverity.InfoNormal);

                    // The list may hold a nickname rather than the full paper name, so the
                    // nickname is tried when the full name is absent.
                    if (!PaperSize_ComboBox.Items.Contains(lookupName))
                    {
                        lookupName = ApplicationConstants.GetPaperSizeNickname(lookupName);
                        MireTo.DebugMessage("Paper name is now " + lookupName, ez.MessageSeverity.InfoNormal);
                    }
                    PaperSize_ComboBox.Text = lookupName;
                }
                else
                {
                    PaperSize_ComboBox.Text = "A4";
                }

                // Setting Checked still raises Resolution_CheckBox_CheckedChanged when the state
                // changes, since that handler ignores _updatingValues; it only refreshes enabled
                // states.
                Resolution_CheckBox.Checked = _resizeSettings.RescaleDpi;

                // Saved dpi values are shown only when rescaling was on; otherwise the image's own
                // resolution is shown.
                if (Resolution_CheckBox.Checked)
                {
                    HorizontalResolution_UpDown.Value = _resizeSettings.RescaleDpiHorizontal;
                    VerticalResolution_UpDown.Value = _resizeSettings.RescaleDpiVertical;
                }
                else if (_originalHorizontalResolution >= 0 && _originalVerticalResolution >= 0)
                {
                    // After the defaults step only negatives other than -1 fail this test and fall
                    // through to 300.
                    HorizontalResolution_UpDown.Value = _originalHorizontalResolution;
                    VerticalResolution_UpDown.Value = _originalVerticalResolution;
                }
                else //e.g. roller would otherwise have these values left blank until the next re-scan
                {
                    HorizontalResolution_UpDown.Value = 300;
                    VerticalResolution_UpDown.Value = 300;
                }

                // Linked only when both values are equal, which matches the 1.0 left in
                // _resolutionAspectRatio because the assignments above bypass the handlers.
                _resolutionLinked = HorizontalResolution_UpDown.Value == VerticalResolution_UpDown.Value;
                SetLinkImage(ResolutionLinked_PictureBox, _resolutionLinked);
            }
            catch (Exception ex)
            {
                // Any exception, e.g. an up/down value outside its range, is logged and setup
                // continues with whatever controls were already filled.
                MireTo.DebugError(ex);
            }

            // Also runs after a caught exception, so enabled states follow whatever was set before
            // the failure.
            EnableDisableControls();

            _updatingValues = false;

            // Always true, including after a caught exception.
            return true;
        }

        private void LoadComboBoxes()
        {
            // Only logs. Clearing the items can change the selection, and the mode handler stands
            // aside only while the flag is set.
            if (_updatingValues == false)
                MireTo.DebugMessage("LoadComboBoxes - _updatingValues needs to be true for this to run properly", ez.MessageSeverity.WarnNormal);

            try
            {
                // Clearing replaces the two designer items so all four units are listed; they must
                // exist before SetupForm sets ResizeMode_ComboBox.Text.
                ResizeMode_ComboBox.Items.Clear();
                ResizeMode_ComboBox.Items.Add(RESIZE_SIZE_PERCENTAGE);
                ResizeMode_ComboBox.Items.Add(RESIZE_SIZE_PIXELS);
                ResizeMode_ComboBox.Items.Add(RESIZE_SIZE_INCHES);
                ResizeMode_ComboBox.Items.Add(RESIZE_SIZE_MILLIMETRES);

                // The designer marks this list Sorted, so items appear by name, not in
                // PAPER_SIZE_OPTIONS order; SetupForm and PaperUtil.GetPaperSizeFromName both work
                // on these names.
                FormUtil.FillComboBox(PaperSize_ComboBox, ApplicationConstants.PAPER_SIZE_OPTIONS, true, false);
                PaperSize_ComboBox.Items.Remove("Auto"); //only available for roller
                PaperSize_ComboBox.Items.Remove("Custom"); //we never want this, wouldn't know what to do
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Sets range and precision for one unit. None shares the percentage limits; PaperSize
        /// matches no case and keeps the previous range apart from Minimum.
        /// </summary>
        private void SetUpDownMode(NumericUpDown updown, ez.ResizeUnits mode)
        {
            // Lowering Maximum below the current Value pulls the Value down to the new Maximum,
            // e.g. 2480 pixels becomes 2000 when switching to percentage limits, before
            // ChangeResizeMode assigns the new value.
            updown.Minimum = 0;

            switch (mode)
            {
                case ez.ResizeUnits.None:
                case ez.ResizeUnits.Percentage:
                    updown.DecimalPlaces = 0;
                    updown.Maximum = MAX_PERCENTAGE_RESIZE;
                    break;

                case ez.ResizeUnits.Pixels:
                case ez.ResizeUnits.Millimetres:
                    updown.DecimalPlaces = 0;
                    updown.Maximum = MAX_ABSOLUTE_RESIZE;
                    break;

                case ez.ResizeUnits.Inches:
                    // E.g. 8.27 inches; with 0 places it would display as 8.
                    updown.DecimalPlaces = 2;
                    updown.Maximum = MAX_ABSOLUTE_RESIZE;
                    break;
            }
        }

        /// <summary>
        /// A fresh image is loaded on every call; EnableDisableControls makes two such calls on
        /// each value or check change.
        /// </summary>
        private void SetLinkImage(PictureBox target_picture_box, bool link_status)
        {
            if (link_status)
                target_picture_box.Image = ResourceLoader.LoadLocalizedImageResource(@"GalmeVik.Resources.Bitmaps.Link.png");
            else
                target_picture_box.Image = ResourceLoader.LoadLocalizedImageResource(@"GalmeVik.Resources.Bitmaps.UnLink.png");
        }

        /// <summary>
        /// Derives enabled states only from the check boxes, link flags and current values and
        /// changes no values, so it can be called after any change.
        /// </summary>
        private void EnableDisableControls()
        {
            // Each panel follows its own check box; the controls inside, including the mode combo
            // and link toggles, are unreachable while it is disabled.
            ImageSize_TableLayoutPanel.Enabled = ImageSize_CheckBox.Checked;
            PaperSize_TableLayoutPanel.Enabled = PaperSize_CheckBox.Checked;
            Resolution_TableLayoutPanel.Enabled = Resolution_CheckBox.Checked;

            // While linked, height is derived from width, so only width is editable.
            Height_UpDown.Enabled = !_dimensionsLinked;
            // Same rule for dpi: while linked, only horizontal can be edited.
            VerticalResolution_UpDown.Enabled = !_resolutionLinked;

            SetLinkImage(SizeLinked_PictureBox, _dimensionsLinked);
            // The link toggle is disabled while either value is 0, as no ratio can be formed.
            SizeLinked_PictureBox.Enabled = Width_UpDown.Value != 0 && Height_UpDown.Value != 0;

            SetLinkImage(ResolutionLinked_PictureBox, _resolutionLinked);
            // A 0 in either dpi box disables the resolution link toggle.
            ResolutionLinked_PictureBox.Enabled = HorizontalResolution_UpDown.Value != 0 && VerticalResolution_UpDown.Value != 0;
        }

        /// <summary>
        /// Copies the control state into _resizeSettings and returns false if a value is negative.
        /// </summary>
        private bool CollectAndValidateSettings()
        {
            bool success = true;

            // Branches follow the check boxes in the order Image size, Paper size, neither; the
            // handlers keep the first two from being checked together.
            if (ImageSize_CheckBox.Checked)
            {
                if (Width_UpDown.Value < 0)
                {
                    MireTo.DebugMessage("Width value must be 0 or greater", ez.MessageSeverity.ErrorSevere);

                    // Only the first failing field takes focus, since the tests are else-if.
                    Width_UpDown.Focus();

                    success = false;
                }
                else if (Height_UpDown.Value < 0)
                {
                    MireTo.DebugMessage("Height value must be 0 or greater", ez.MessageSeverity.ErrorSevere);

                    Height_UpDown.Focus();

                    success = false;
                }

                // Written even when a test above failed, so _resizeSettings holds the rejected
                // values while the dialog stays open.
                _resizeSettings.ResizeMode = _resizeMode;
                _resizeSettings.ResizeWidth = Width_UpDown.Value;
                _resizeSettings.ResizeHeight = Height_UpDown.Value;
                // The lock is stored only in this branch; the no-resize branch forces it true and
                // the paper branch leaves it unchanged.
                _resizeSettings.ResizeLockRatio = _dimensionsLinked;
            }
            else if (PaperSize_CheckBox.Checked)
            {
                // Width and height keep their previously stored values; only the mode and paper
                // size change.
                _resizeSettings.ResizeMode = ez.ResizeUnits.PaperSize;
                // The combo text may be a nickname set by SetupForm; mapping it back to a
                // PaperSizes value is left to PaperUtil.
                _resizeSettings.PaperSize = PaperUtil.GetPaperSizeFromName(PaperSize_ComboBox.Text);
            }
            else //no resizing - don't need to change the values anyway (if _resizeMode == "None" then they're not used anyway)
            {
                // A later SetupForm sees this object blank and, if RescaleDpi is also false,
                // SetInitialResizeMode turns it into Percentage 100/100 with Image size checked.
                _resizeSettings.ResizeMode = ez.ResizeUnits.None;
                _resizeSettings.ResizeWidth = 0.0m;
                _resizeSettings.ResizeHeight = 0.0m;
                _resizeSettings.ResizeLockRatio = true;
                _resizeSettings.PaperSize = ez.PaperSizes.None;
            }

            // Resolution is checked only when the size checks passed, so at most one field takes
            // focus.
            if (success && Resolution_CheckBox.Checked)
            {
                if (HorizontalResolution_UpDown.Value < 0)
                {
                    MireTo.DebugMessage("Horizontal Resolution value must be 0 or greater", ez.MessageSeverity.ErrorSevere);

                    HorizontalResolution_UpDown.Focus();

                    success = false;
                }
                else if (VerticalResolution_UpDown.Value < 0)
                {
                    MireTo.DebugMessage("Vertical Resolution value must be 0 or greater", ez.MessageSeverity.ErrorSevere);

                    VerticalResolution_UpDown.Focus();

                    success = false;
                }

                // The cast drops any fraction, e.g. 150.5 becomes 150; a linked vertical value can
                // be fractional after division.
                _resizeSettings.RescaleDpiHorizontal = (int)HorizontalResolution_UpDown.Value;
                _resizeSettings.RescaleDpiVertical = (int)VerticalResolution_UpDown.Value;
            }

            // Written in every case; when unchecked, the stored dpi values stay as they were and
            // only the flag changes.
            _resizeSettings.RescaleDpi = Resolution_CheckBox.Checked;

            // OK_Button_Click closes the dialog only when this is true.
            return success;
        }

        /// <summary>
        /// Converts the size up/downs to to_mode. Percentages come from the saved pair, while
        /// absolute units are recomputed from the original pixel size and dpi, not from the values
        /// shown. The value handlers are not muted here, so each assignment runs
        /// Width_UpDown_ValueChanged or Height_UpDown_ValueChanged.
        /// </summary>
        private void ChangeResizeMode(ez.ResizeUnits from_mode, ez.ResizeUnits to_mode)
        {
            // Leaving Percentage stores the current percentages, so Percentage to Pixels and back
            // restores e.g. 150/150 instead of pixel counts.
            if (from_mode == ez.ResizeUnits.Percentage) //must do this or 100% gets lost
            {
                _savedWidthValue = Width_UpDown.Value;
                _savedHeightValue = Height_UpDown.Value;
            }

            switch (to_mode)
            {
                case ez.ResizeUnits.Percentage:
                    //this is the case where we wish to restore the original user's percentage settings from the options
                    SetUpDownMode(Width_UpDown, ez.ResizeUnits.Percentage);
                    SetUpDownMode(Height_UpDown, ez.ResizeUnits.Percentage);
                    // Width is set before height. With the ratio locked, the width handler first
                    // derives a height; the explicit height assignment then replaces it and, if
                    // the value changes, the height handler recomputes _dimensionsAspectRatio from
                    // the new pair.
                    Width_UpDown.Value = _savedWidthValue;
                    Height_UpDown.Value = _savedHeightValue;
                    break;

                case ez.ResizeUnits.Pixels:
                    //this reverts back to the original image so that it doesn't change with each mode change
                    SetUpDownMode(Width_UpDown, ez.ResizeUnits.Pixels);
                    SetUpDownMode(Height_UpDown, ez.ResizeUnits.Pixels);
                    // Always starts from the original pixel size, so repeated mode changes do not
                    // build on each other.
                    Width_UpDown.Value = _originalWidthValue;
                    // As in the Percentage case, with the link on the width assignment first
                    // derives a height that the next line replaces.
                    Height_UpDown.Value = _originalHeightValue;
                    break;

                case ez.ResizeUnits.Inches:
                    SetUpDownMode(Width_UpDown, ez.ResizeUnits.Inches);
                    SetUpDownMode(Height_UpDown, ez.ResizeUnits.Inches);
                    // Pixels divided by dpi, e.g. 2480.31 / 300 ≈ 8.27 inches. Both resolutions
                    // must be nonzero here, since decimal division by zero throws.
                    Width_UpDown.Value = _originalWidthValue / _originalHorizontalResolution;
                    Height_UpDown.Value = _originalHeightValue / _originalVerticalResolution;
                    break;

                case ez.ResizeUnits.Millimetres:
                    SetUpDownMode(Width_UpDown, ez.ResizeUnits.Millimetres);
                    SetUpDownMode(Height_UpDown, ez.ResizeUnits.Millimetres);
                    // Divides before multiplying: 2480.31 / 300 × 25.4 ≈ 210 mm, the A4 width used
                    // for the placeholders.
                    Width_UpDown.Value = _originalWidthValue / _originalHorizontalResolution * 25.4m;
                    // Height likewise: 3507.87 / 300 × 25.4 ≈ 297 mm.
                    Height_UpDown.Value = _originalHeightValue / _originalVerticalResolution * 25.4m;
                    break;

                // The up/downs are left as they are; only _resizeMode changes below.
                case ez.ResizeUnits.PaperSize:
                    break;
            }

            // Updated last so the next call's from_mode describes what the up/downs now hold.
            _resizeMode = to_mode;
        }

        /// <summary>
        /// Maps combo text back to units; unmatched text, including empty, gives None.
        /// </summary>
        private ez.ResizeUnits ResizeUnitsFromResizeMode(string resize_mode)
        {
            // C# string switches match exactly and case-sensitively, so only the four constants
            // map to a unit.
            switch (resize_mode)
            {
                case RESIZE_SIZE_PERCENTAGE:
                    return ez.ResizeUnits.Percentage;

                case RESIZE_SIZE_PIXELS:
                    return ez.ResizeUnits.Pixels;

                case RESIZE_SIZE_INCHES:
                    return ez.ResizeUnits.Inches;

                case RESIZE_SIZE_MILLIMETRES:
                    return ez.ResizeUnits.Millimetres;

                default:
                    return ez.ResizeUnits.None;
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Checking switches the up/downs into the combo's unit, or Percentage when coming from
        /// None, and unchecks Paper size. Unchecking only refreshes enabled states, leaving both
        /// size boxes unchecked, which CollectAndValidateSettings stores as no resize.
        /// </summary>
        private void ImageSize_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_updatingValues == false)
            {
                // E.g. after Paper size, checking Image size with the combo on Pixels runs
                // ChangeResizeMode(PaperSize, Pixels) and reloads the original pixel size; nothing
                // is saved because from_mode is not Percentage.
                if (ImageSize_CheckBox.Checked)
                {
                    // Coming from None, width and height are replaced by the saved percentages,
                    // 100 unless a percentage was saved earlier in this dialog.
                    if (_resizeMode == ez.ResizeUnits.None)
                        ChangeResizeMode(ez.ResizeUnits.None, ez.ResizeUnits.Percentage);
                    else
                        ChangeResizeMode(_resizeMode, ResizeUnitsFromResizeMode(ResizeMode_ComboBox.Text));

                    // Stops PaperSize_CheckBox_CheckedChanged from acting; the two boxes exclude
                    // each other, but both may be unchecked, meaning no resize.
                    _updatingValues = true;

                    PaperSize_CheckBox.Checked = false;

                    _updatingValues = false;
                }

                EnableDisableControls();
            }
        }

        /// <summary>
        /// Unchecking Paper size leaves _resizeMode as PaperSize; this does not matter for saving,
        /// because CollectAndValidateSettings branches on the check boxes.
        /// </summary>
        private void PaperSize_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_updatingValues == false)
            {
                if (PaperSize_CheckBox.Checked)
                {
                    _updatingValues = true;

                    // Muted, so ImageSize_CheckBox_CheckedChanged does nothing for this change.
                    ImageSize_CheckBox.Checked = false;

                    // Set directly rather than through ChangeResizeMode, so the current
                    // percentages are not saved on this path.
                    _resizeMode = ez.ResizeUnits.PaperSize;

                    _updatingValues = false;
                }

                EnableDisableControls();
            }
        }

        /// <summary>
        /// Has no _updatingValues check; it only enables or disables controls.
        /// </summary>
        private void Resolution_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// The combo sits in ImageSize_TableLayoutPanel, so users can change it only while Image
        /// size is checked.
        /// </summary>
        private void ResizeMode_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_updatingValues == false)
            {
                // E.g. Percentage 150/150 to Inches saves 150/150 and shows about 8.27 × 11.69 for
                // the A4 defaults (2480.31 / 300 and 3507.87 / 300).
                ChangeResizeMode(_resizeMode, ResizeUnitsFromResizeMode(ResizeMode_ComboBox.Text));
            }
        }

        /// <summary>
        /// Toggling does not recompute _dimensionsAspectRatio. E.g. ratio 1 from 100/100, width set
        /// to 200 while unlinked, then relinked: width 300 gives height 300, not 150.
        /// </summary>
        private void SizeLinked_PictureBox_Click(object sender, EventArgs e)
        {
            _dimensionsLinked = !_dimensionsLinked;

            EnableDisableControls();
        }

        /// <summary>
        /// Relinking keeps _resolutionAspectRatio from the last vertical edit, or 1.0 if there was
        /// none.
        /// </summary>
        private void ResolutionLinked_PictureBox_Click(object sender, EventArgs e)
        {
            _resolutionLinked = !_resolutionLinked;

            EnableDisableControls();
        }

        private void Width_UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_updatingValues == false)
            {
                // Zero means "use the current image value", and no ratio can be formed from it, so
                // a zero in either box unlinks.
                if (Width_UpDown.Value == 0 || Height_UpDown.Value == 0)
                {
                    // Once cleared by a zero, the link stays off until the toggle is clicked;
                    // later nonzero values do not relink.
                    _dimensionsLinked = false;
                }

                if (_dimensionsLinked)
                {
                    _updatingValues = true;

                    // Height = width / (width/height ratio); e.g. ratio 0.75 and width 600 give
                    // 800. Done under the guard so the height handler does not recompute the ratio
                    // from its own output.
                    Height_UpDown.Value = Width_UpDown.Value / _dimensionsAspectRatio;

                    _updatingValues = false;
                }

                // E.g. a 0 here disables the link toggle and enables the height box, since the
                // link was just cleared.
                EnableDisableControls();
            }
        }

        /// <summary>
        /// Users can edit height only while unlinked, as the box is disabled otherwise; this
        /// handler also runs, unmuted, when ChangeResizeMode assigns height, so the ratio follows
        /// the converted pair.
        /// </summary>
        private void Height_UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_updatingValues == false)
            {
                if (Width_UpDown.Value == 0 || Height_UpDown.Value == 0)
                {
                    _dimensionsLinked = false;
                }
                else
                {
                    // The ratio is taken only from two nonzero values, so the width
                    // handler never divides by zero.
                    _dimensionsAspectRatio = Width_UpDown.Value / Height_UpDown.Value;
                }

                EnableDisableControls();
            }
        }

        private void HorizontalResolution_UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_updatingValues == false)
            {
                if (HorizontalResolution_UpDown.Value == 0 || VerticalResolution_UpDown.Value == 0)
                {
                    _resolutionLinked = false;
                }

                if (_resolutionLinked)
                {
                    // Muted so the vertical handler keeps the current ratio instead of recomputing
                    // it from the derived value.
                    _updatingValues = true;

                    // E.g. ratio 1.0 and horizontal 600 give vertical 600.
                    if (_resolutionAspectRatio != 0.0m)
                        VerticalResolution_UpDown.Value = HorizontalResolution_UpDown.Value / _resolutionAspectRatio;
                    else
                        MireTo.DebugMessage("Resolution aspect ratio is zero", ez.MessageSeverity.ErrorSevere);
                    
                    _updatingValues = false;
                }

                EnableDisableControls();
            }
        }

        /// <summary>
        /// Users can edit vertical only while unlinked, so the ratio recorded here is the pair the
        /// user set.
        /// </summary>
        private void VerticalResolution_UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_updatingValues == false)
            {
                if (HorizontalResolution_UpDown.Value == 0 || VerticalResolution_UpDown.Value == 0)
                {
                    _resolutionLinked = false;
                }
                else
                {
                    // E.g. 300 / 600 = 0.5; with the link on, horizontal 200 then gives vertical
                    // 400.
                    _resolutionAspectRatio = HorizontalResolution_UpDown.Value / VerticalResolution_UpDown.Value;
                }

                EnableDisableControls();
            }
        }

        /// <summary>
        /// On failure the dialog stays open with focus on the rejected field, and the message goes
        /// through MireTo.DebugMessage.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (CollectAndValidateSettings())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// components owns _toolTip, so disposing it releases the tooltip together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows generated code

        /// <summary>
        /// Container given to the ToolTip constructor and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private GroupBox Size_GroupBox;
        private TableLayoutPanel ResizeOptions_TtableLayoutPanel;
        private GroupBox Custom_GroupBox;
        private GroupBox Predefined_GroupBox;
        private TableLayoutPanel PaperSize_TableLayoutPanel;
        private TableLayoutPanel ImageSize_TableLayoutPanel;
        private Label Width_Label;
        private Label Height_Label;
        /// <summary>
        /// The designer gives only Value 100 and keeps the default range; SetUpDownMode sets the
        /// real bounds for each unit.
        /// </summary>
        private NumericUpDown Width_UpDown;
        private NumericUpDown Height_UpDown;
        private PictureBox SizeLinked_PictureBox;
        /// <summary>
        /// DropDownList style, so its Text is one of the items or empty, and
        /// ResizeUnitsFromResizeMode maps empty to None.
        /// </summary>
        private ComboBox ResizeMode_ComboBox;
        private Label SelectSize_Label;
        private ComboBox PaperSize_ComboBox;
        private FlowLayoutPanel Buttons_FlowLayoutPanel;
        /// <summary>
        /// As the form's CancelButton, Esc also closes the dialog with Cancel and nothing
        /// collected.
        /// </summary>
        private Button Cancel_Button;
        /// <summary>
        /// As the form's AcceptButton, Enter also runs OK_Button_Click and its validation.
        /// </summary>
        private Button OK_Button;
        private GroupBox Resolution_GroupBox;
        private TableLayoutPanel Resolution_TableLayoutPanel;
        private Label HorizontalResolution_Label;
        private Label VerticalResolution_Label;
        private NumericUpDown HorizontalResolution_UpDown;
        private NumericUpDown VerticalResolution_UpDown;
        private PictureBox ResolutionLinked_PictureBox;
        private CheckBox PaperSize_CheckBox;
        /// <summary>
        /// Checked in the designer, while the paper and resolution panels start disabled.
        /// </summary>
        private CheckBox ImageSize_CheckBox;
        private CheckBox Resolution_CheckBox;
        private Label DpiH_Label;
        private Label DpiV_Label;
        private ToolTip _toolTip;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResizeImageSettings_Dialog));
            this.Size_GroupBox = new GroupBox();
            this.ResizeOptions_TtableLayoutPanel = new TableLayoutPanel();
            this.Predefined_GroupBox = new GroupBox();
            this.PaperSize_CheckBox = new CheckBox();
            this.PaperSize_TableLayoutPanel = new TableLayoutPanel();
            this.SelectSize_Label = new Label();
            this.PaperSize_ComboBox = new ComboBox();
            this.Custom_GroupBox = new GroupBox();
            this.ImageSize_CheckBox = new CheckBox();
            this.ImageSize_TableLayoutPanel = new TableLayoutPanel();
            this.Width_Label = new Label();
            this.Height_Label = new Label();
            this.Width_UpDown = new NumericUpDown();
            this.Height_UpDown = new NumericUpDown();
            this.SizeLinked_PictureBox = new PictureBox();
            this.ResizeMode_ComboBox = new ComboBox();
            this.Buttons_FlowLayoutPanel = new FlowLayoutPanel();
            this.Cancel_Button = new Button();
            this.OK_Button = new Button();
            this.Resolution_GroupBox = new GroupBox();
            this.Resolution_CheckBox = new CheckBox();
            this.Resolution_TableLayoutPanel = new TableLayoutPanel();
            this.HorizontalResolution_Label = new Label();
            this.VerticalResolution_Label = new Label();
            this.HorizontalResolution_UpDown = new NumericUpDown();
            this.VerticalResolution_UpDown = new NumericUpDown();
            this.ResolutionLinked_PictureBox = new PictureBox();
            this.DpiH_Label = new Label();
            this.DpiV_Label = new Label();
            this._toolTip = new ToolTip(this.components);
            this.Size_GroupBox.SuspendLayout();
            this.ResizeOptions_TtableLayoutPanel.SuspendLayout();
            this.Predefined_GroupBox.SuspendLayout();
            this.PaperSize_TableLayoutPanel.SuspendLayout();
            this.Custom_GroupBox.SuspendLayout();
            this.ImageSize_TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Width_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Height_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SizeLinked_PictureBox)).BeginInit();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.Resolution_GroupBox.SuspendLayout();
            this.Resolution_TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HorizontalResolution_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerticalResolution_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResolutionLinked_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // Size_GroupBox
            // 
            this.Size_GroupBox.Controls.Add(this.ResizeOptions_TtableLayoutPanel);
            this.Size_GroupBox.Location = new System.Drawing.Point(5, 12);
            this.Size_GroupBox.Name = "Size_GroupBox";
            this.Size_GroupBox.Size = new System.Drawing.Size(358, 204);
            this.Size_GroupBox.TabIndex = 0;
            this.Size_GroupBox.TabStop = false;
            this.Size_GroupBox.Text = "Size";
            // 
            // ResizeOptions_TtableLayoutPanel
            // 
            this.ResizeOptions_TtableLayoutPanel.ColumnCount = 1;
            this.ResizeOptions_TtableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.ResizeOptions_TtableLayoutPanel.Controls.Add(this.Predefined_GroupBox, 0, 1);
            this.ResizeOptions_TtableLayoutPanel.Controls.Add(this.Custom_GroupBox, 0, 0);
            this.ResizeOptions_TtableLayoutPanel.Dock = DockStyle.Fill;
            this.ResizeOptions_TtableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.ResizeOptions_TtableLayoutPanel.Name = "ResizeOptions_TtableLayoutPanel";
            this.ResizeOptions_TtableLayoutPanel.RowCount = 4;
            this.ResizeOptions_TtableLayoutPanel.RowStyles.Add(new RowStyle());
            this.ResizeOptions_TtableLayoutPanel.RowStyles.Add(new RowStyle());
            this.ResizeOptions_TtableLayoutPanel.RowStyles.Add(new RowStyle());
            this.ResizeOptions_TtableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            this.ResizeOptions_TtableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.ResizeOptions_TtableLayoutPanel.Size = new System.Drawing.Size(352, 184);
            this.ResizeOptions_TtableLayoutPanel.TabIndex = 0;
            // 
            // Predefined_GroupBox
            // 
            this.Predefined_GroupBox.Controls.Add(this.PaperSize_CheckBox);
            this.Predefined_GroupBox.Controls.Add(this.PaperSize_TableLayoutPanel);
            this.Predefined_GroupBox.Dock = DockStyle.Fill;
            this.Predefined_GroupBox.Location = new System.Drawing.Point(3, 109);
            this.Predefined_GroupBox.Name = "Predefined_GroupBox";
            this.Predefined_GroupBox.Size = new System.Drawing.Size(346, 60);
            this.Predefined_GroupBox.TabIndex = 2;
            this.Predefined_GroupBox.TabStop = false;
            // 
            // PaperSize_CheckBox
            // 
            this.PaperSize_CheckBox.Location = new System.Drawing.Point(3, -2);
            this.PaperSize_CheckBox.Name = "PaperSize_CheckBox";
            this.PaperSize_CheckBox.Size = new System.Drawing.Size(113, 19);
            this.PaperSize_CheckBox.TabIndex = 0;
            this.PaperSize_CheckBox.Text = "Paper size";
            this._toolTip.SetToolTip(this.PaperSize_CheckBox, "Resize the image to a specific paper size");
            this.PaperSize_CheckBox.UseVisualStyleBackColor = true;
            this.PaperSize_CheckBox.CheckedChanged += new System.EventHandler(this.PaperSize_CheckBox_CheckedChanged);
            // 
            // PaperSize_TableLayoutPanel
            // 
            this.PaperSize_TableLayoutPanel.ColumnCount = 2;
            this.PaperSize_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.PaperSize_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.PaperSize_TableLayoutPanel.Controls.Add(this.SelectSize_Label, 0, 0);
            this.PaperSize_TableLayoutPanel.Controls.Add(this.PaperSize_ComboBox, 1, 0);
            this.PaperSize_TableLayoutPanel.Dock = DockStyle.Fill;
            this.PaperSize_TableLayoutPanel.Enabled = false;
            this.PaperSize_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.PaperSize_TableLayoutPanel.Name = "PaperSize_TableLayoutPanel";
            this.PaperSize_TableLayoutPanel.RowCount = 2;
            this.PaperSize_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 75F));
            this.PaperSize_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.PaperSize_TableLayoutPanel.Size = new System.Drawing.Size(340, 40);
            this.PaperSize_TableLayoutPanel.TabIndex = 2;
            // 
            // SelectSize_Label
            // 
            this.SelectSize_Label.Anchor = AnchorStyles.Right;
            this.SelectSize_Label.AutoSize = true;
            this.SelectSize_Label.Location = new System.Drawing.Point(26, 7);
            this.SelectSize_Label.Name = "SelectSize_Label";
            this.SelectSize_Label.Size = new System.Drawing.Size(71, 15);
            this.SelectSize_Label.TabIndex = 0;
            this.SelectSize_Label.Text = "Select Size:";
            // 
            // PaperSize_ComboBox
            // 
            this.PaperSize_ComboBox.Anchor = AnchorStyles.Left;
            this.PaperSize_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PaperSize_ComboBox.FormattingEnabled = true;
            this.PaperSize_ComboBox.Location = new System.Drawing.Point(103, 4);
            this.PaperSize_ComboBox.Name = "PaperSize_ComboBox";
            this.PaperSize_ComboBox.Size = new System.Drawing.Size(194, 23);
            this.PaperSize_ComboBox.Sorted = true;
            this.PaperSize_ComboBox.TabIndex = 0;
            // 
            // Custom_GroupBox
            // 
            this.Custom_GroupBox.Controls.Add(this.ImageSize_CheckBox);
            this.Custom_GroupBox.Controls.Add(this.ImageSize_TableLayoutPanel);
            this.Custom_GroupBox.Dock = DockStyle.Fill;
            this.Custom_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.Custom_GroupBox.Name = "Custom_GroupBox";
            this.Custom_GroupBox.Size = new System.Drawing.Size(346, 100);
            this.Custom_GroupBox.TabIndex = 1;
            this.Custom_GroupBox.TabStop = false;
            // 
            // ImageSize_CheckBox
            // 
            this.ImageSize_CheckBox.AutoSize = true;
            this.ImageSize_CheckBox.Checked = true;
            this.ImageSize_CheckBox.CheckState = CheckState.Checked;
            this.ImageSize_CheckBox.Location = new System.Drawing.Point(3, -2);
            this.ImageSize_CheckBox.Name = "ImageSize_CheckBox";
            this.ImageSize_CheckBox.Size = new System.Drawing.Size(128, 19);
            this.ImageSize_CheckBox.TabIndex = 0;
            this.ImageSize_CheckBox.Text = "Image dimensions";
            this._toolTip.SetToolTip(this.ImageSize_CheckBox, "Resize the image by a percentage or absolute measurements");
            this.ImageSize_CheckBox.UseVisualStyleBackColor = true;
            this.ImageSize_CheckBox.CheckedChanged += new System.EventHandler(this.ImageSize_CheckBox_CheckedChanged);
            // 
            // ImageSize_TableLayoutPanel
            // 
            this.ImageSize_TableLayoutPanel.ColumnCount = 4;
            this.ImageSize_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.ImageSize_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.ImageSize_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.ImageSize_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.ImageSize_TableLayoutPanel.Controls.Add(this.Width_Label, 0, 0);
            this.ImageSize_TableLayoutPanel.Controls.Add(this.Height_Label, 0, 1);
            this.ImageSize_TableLayoutPanel.Controls.Add(this.Width_UpDown, 1, 0);
            this.ImageSize_TableLayoutPanel.Controls.Add(this.Height_UpDown, 1, 1);
            this.ImageSize_TableLayoutPanel.Controls.Add(this.SizeLinked_PictureBox, 2, 0);
            this.ImageSize_TableLayoutPanel.Controls.Add(this.ResizeMode_ComboBox, 3, 0);
            this.ImageSize_TableLayoutPanel.Dock = DockStyle.Fill;
            this.ImageSize_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.ImageSize_TableLayoutPanel.Name = "ImageSize_TableLayoutPanel";
            this.ImageSize_TableLayoutPanel.RowCount = 3;
            this.ImageSize_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.ImageSize_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.ImageSize_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.ImageSize_TableLayoutPanel.Size = new System.Drawing.Size(340, 80);
            this.ImageSize_TableLayoutPanel.TabIndex = 2;
            // 
            // Width_Label
            // 
            this.Width_Label.Anchor = AnchorStyles.Right;
            this.Width_Label.AutoSize = true;
            this.Width_Label.Location = new System.Drawing.Point(59, 6);
            this.Width_Label.Name = "Width_Label";
            this.Width_Label.Size = new System.Drawing.Size(38, 15);
            this.Width_Label.TabIndex = 0;
            this.Width_Label.Text = "Width";
            // 
            // Height_Label
            // 
            this.Height_Label.Anchor = AnchorStyles.Right;
            this.Height_Label.AutoSize = true;
            this.Height_Label.Location = new System.Drawing.Point(54, 35);
            this.Height_Label.Name = "Height_Label";
            this.Height_Label.Size = new System.Drawing.Size(43, 15);
            this.Height_Label.TabIndex = 1;
            this.Height_Label.Text = "Height";
            // 
            // Width_UpDown
            // 
            this.Width_UpDown.Anchor = AnchorStyles.Left;
            this.Width_UpDown.Location = new System.Drawing.Point(103, 3);
            this.Width_UpDown.Name = "Width_UpDown";
            this.Width_UpDown.Size = new System.Drawing.Size(65, 21);
            this.Width_UpDown.TabIndex = 0;
            this.Width_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._toolTip.SetToolTip(this.Width_UpDown, "Enter the width to resize the image to, or 0 to use the current image value");
            this.Width_UpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Width_UpDown.ValueChanged += new System.EventHandler(this.Width_UpDown_ValueChanged);
            // 
            // Height_UpDown
            // 
            this.Height_UpDown.Anchor = AnchorStyles.Left;
            this.Height_UpDown.Location = new System.Drawing.Point(103, 32);
            this.Height_UpDown.Name = "Height_UpDown";
            this.Height_UpDown.Size = new System.Drawing.Size(65, 21);
            this.Height_UpDown.TabIndex = 1;
            this.Height_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._toolTip.SetToolTip(this.Height_UpDown, "Enter the height to resize the image to, or 0 to use the current image value");
            this.Height_UpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Height_UpDown.ValueChanged += new System.EventHandler(this.Height_UpDown_ValueChanged);
            // 
            // SizeLinked_PictureBox
            // 
            this.SizeLinked_PictureBox.Anchor = AnchorStyles.Left;
            this.SizeLinked_PictureBox.Image = ((System.Drawing.Image)(GalmeVik.Properties.Resources.Link));
            this.SizeLinked_PictureBox.Location = new System.Drawing.Point(174, 3);
            this.SizeLinked_PictureBox.Name = "SizeLinked_PictureBox";
            this.ImageSize_TableLayoutPanel.SetRowSpan(this.SizeLinked_PictureBox, 2);
            this.SizeLinked_PictureBox.Size = new System.Drawing.Size(19, 52);
            this.SizeLinked_PictureBox.TabIndex = 4;
            this.SizeLinked_PictureBox.TabStop = false;
            this._toolTip.SetToolTip(this.SizeLinked_PictureBox, "Lock or unlock the aspect ratio (width/height)");
            this.SizeLinked_PictureBox.Click += new System.EventHandler(this.SizeLinked_PictureBox_Click);
            // 
            // ResizeMode_ComboBox
            // 
            this.ResizeMode_ComboBox.Anchor = AnchorStyles.Left;
            this.ResizeMode_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ResizeMode_ComboBox.FormattingEnabled = true;
            this.ResizeMode_ComboBox.Items.AddRange(new object[] {
            RESIZE_SIZE_PERCENTAGE,
            RESIZE_SIZE_PIXELS});
            this.ResizeMode_ComboBox.Location = new System.Drawing.Point(199, 17);
            this.ResizeMode_ComboBox.Name = "ResizeMode_ComboBox";
            this.ImageSize_TableLayoutPanel.SetRowSpan(this.ResizeMode_ComboBox, 2);
            this.ResizeMode_ComboBox.Size = new System.Drawing.Size(133, 23);
            this.ResizeMode_ComboBox.TabIndex = 2;
            this.ResizeMode_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ResizeMode_ComboBox_SelectedIndexChanged);
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(147, 333);
            this.Buttons_FlowLayoutPanel.MinimumSize = new System.Drawing.Size(224, 39);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(224, 39);
            this.Buttons_FlowLayoutPanel.TabIndex = 3;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(126, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "&Cancel";
            this._toolTip.SetToolTip(this.Cancel_Button, "Close the form and forget all changes");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.OK_Button.Location = new System.Drawing.Point(25, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(95, 30);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "&OK";
            this._toolTip.SetToolTip(this.OK_Button, "Accept the resizing/rescaling changes");
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Resolution_GroupBox
            // 
            this.Resolution_GroupBox.Controls.Add(this.Resolution_CheckBox);
            this.Resolution_GroupBox.Controls.Add(this.Resolution_TableLayoutPanel);
            this.Resolution_GroupBox.Location = new System.Drawing.Point(5, 222);
            this.Resolution_GroupBox.MinimumSize = new System.Drawing.Size(358, 100);
            this.Resolution_GroupBox.Name = "Resolution_GroupBox";
            this.Resolution_GroupBox.Size = new System.Drawing.Size(358, 100);
            this.Resolution_GroupBox.TabIndex = 4;
            this.Resolution_GroupBox.TabStop = false;
            // 
            // Resolution_CheckBox
            // 
            this.Resolution_CheckBox.Location = new System.Drawing.Point(9, -2);
            this.Resolution_CheckBox.Name = "Resolution_CheckBox";
            this.Resolution_CheckBox.Size = new System.Drawing.Size(145, 18);
            this.Resolution_CheckBox.TabIndex = 0;
            this.Resolution_CheckBox.Text = "Resolution";
            this._toolTip.SetToolTip(this.Resolution_CheckBox, "Rescale the image to a different resolution");
            this.Resolution_CheckBox.UseVisualStyleBackColor = true;
            this.Resolution_CheckBox.CheckedChanged += new System.EventHandler(this.Resolution_CheckBox_CheckedChanged);
            // 
            // Resolution_TableLayoutPanel
            // 
            this.Resolution_TableLayoutPanel.ColumnCount = 4;
            this.Resolution_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 106F));
            this.Resolution_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.Resolution_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.Resolution_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.Resolution_TableLayoutPanel.Controls.Add(this.HorizontalResolution_Label, 0, 0);
            this.Resolution_TableLayoutPanel.Controls.Add(this.VerticalResolution_Label, 0, 1);
            this.Resolution_TableLayoutPanel.Controls.Add(this.HorizontalResolution_UpDown, 1, 0);
            this.Resolution_TableLayoutPanel.Controls.Add(this.VerticalResolution_UpDown, 1, 1);
            this.Resolution_TableLayoutPanel.Controls.Add(this.ResolutionLinked_PictureBox, 2, 0);
            this.Resolution_TableLayoutPanel.Controls.Add(this.DpiH_Label, 3, 0);
            this.Resolution_TableLayoutPanel.Controls.Add(this.DpiV_Label, 3, 1);
            this.Resolution_TableLayoutPanel.Dock = DockStyle.Fill;
            this.Resolution_TableLayoutPanel.Enabled = false;
            this.Resolution_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.Resolution_TableLayoutPanel.Name = "Resolution_TableLayoutPanel";
            this.Resolution_TableLayoutPanel.RowCount = 3;
            this.Resolution_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Resolution_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Resolution_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.Resolution_TableLayoutPanel.Size = new System.Drawing.Size(352, 80);
            this.Resolution_TableLayoutPanel.TabIndex = 3;
            // 
            // HorizontalResolution_Label
            // 
            this.HorizontalResolution_Label.Anchor = AnchorStyles.Right;
            this.HorizontalResolution_Label.AutoSize = true;
            this.HorizontalResolution_Label.Location = new System.Drawing.Point(40, 6);
            this.HorizontalResolution_Label.Name = "HorizontalResolution_Label";
            this.HorizontalResolution_Label.Size = new System.Drawing.Size(63, 15);
            this.HorizontalResolution_Label.TabIndex = 0;
            this.HorizontalResolution_Label.Text = "Horizontal";
            // 
            // VerticalResolution_Label
            // 
            this.VerticalResolution_Label.Anchor = AnchorStyles.Right;
            this.VerticalResolution_Label.AutoSize = true;
            this.VerticalResolution_Label.Location = new System.Drawing.Point(56, 35);
            this.VerticalResolution_Label.Name = "VerticalResolution_Label";
            this.VerticalResolution_Label.Size = new System.Drawing.Size(47, 15);
            this.VerticalResolution_Label.TabIndex = 1;
            this.VerticalResolution_Label.Text = "Vertical";
            // 
            // HorizontalResolution_UpDown
            // 
            this.HorizontalResolution_UpDown.Anchor = AnchorStyles.Left;
            this.HorizontalResolution_UpDown.Location = new System.Drawing.Point(109, 3);
            this.HorizontalResolution_UpDown.Name = "HorizontalResolution_UpDown";
            this.HorizontalResolution_UpDown.Size = new System.Drawing.Size(65, 21);
            this.HorizontalResolution_UpDown.TabIndex = 0;
            this.HorizontalResolution_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._toolTip.SetToolTip(this.HorizontalResolution_UpDown, "Horizontal image resolution in dpi (enter 0 to leave at image default)");
            this.HorizontalResolution_UpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HorizontalResolution_UpDown.ValueChanged += new System.EventHandler(this.HorizontalResolution_UpDown_ValueChanged);
            // 
            // VerticalResolution_UpDown
            // 
            this.VerticalResolution_UpDown.Anchor = AnchorStyles.Left;
            this.VerticalResolution_UpDown.Location = new System.Drawing.Point(109, 32);
            this.VerticalResolution_UpDown.Name = "VerticalResolution_UpDown";
            this.VerticalResolution_UpDown.Size = new System.Drawing.Size(65, 21);
            this.VerticalResolution_UpDown.TabIndex = 1;
            this.VerticalResolution_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._toolTip.SetToolTip(this.VerticalResolution_UpDown, "Vertical image resolution in dpi (enter 0 to leave at image default)");
            this.VerticalResolution_UpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VerticalResolution_UpDown.ValueChanged += new System.EventHandler(this.VerticalResolution_UpDown_ValueChanged);
            // 
            // ResolutionLinked_PictureBox
            // 
            this.ResolutionLinked_PictureBox.Anchor = AnchorStyles.Left;
            this.ResolutionLinked_PictureBox.Image = ((System.Drawing.Image)(GalmeVik.Properties.Resources.Link));
            this.ResolutionLinked_PictureBox.Location = new System.Drawing.Point(180, 3);
            this.ResolutionLinked_PictureBox.Name = "ResolutionLinked_PictureBox";
            this.Resolution_TableLayoutPanel.SetRowSpan(this.ResolutionLinked_PictureBox, 2);
            this.ResolutionLinked_PictureBox.Size = new System.Drawing.Size(19, 52);
            this.ResolutionLinked_PictureBox.TabIndex = 4;
            this.ResolutionLinked_PictureBox.TabStop = false;
            this._toolTip.SetToolTip(this.ResolutionLinked_PictureBox, "Lock or unlock the aspect ratio (horizontal/vertical)");
            this.ResolutionLinked_PictureBox.Click += new System.EventHandler(this.ResolutionLinked_PictureBox_Click);
            // 
            // DpiH_Label
            // 
            this.DpiH_Label.Anchor = AnchorStyles.Left;
            this.DpiH_Label.AutoSize = true;
            this.DpiH_Label.Location = new System.Drawing.Point(205, 6);
            this.DpiH_Label.Name = "DpiH_Label";
            this.DpiH_Label.Size = new System.Drawing.Size(24, 15);
            this.DpiH_Label.TabIndex = 5;
            this.DpiH_Label.Text = "dpi";
            // 
            // DpiV_Label
            // 
            this.DpiV_Label.Anchor = AnchorStyles.Left;
            this.DpiV_Label.AutoSize = true;
            this.DpiV_Label.Location = new System.Drawing.Point(205, 35);
            this.DpiV_Label.Name = "DpiV_Label";
            this.DpiV_Label.Size = new System.Drawing.Size(24, 15);
            this.DpiV_Label.TabIndex = 6;
            this.DpiV_Label.Text = "dpi";
            // 
            // ResizeImageSettings_Dialog
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(373, 375);
            this.Controls.Add(this.Size_GroupBox);
            this.Controls.Add(this.Resolution_GroupBox);
            this.Controls.Add(this.Buttons_FlowLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(379, 403);
            this.Name = "ResizeImageSettings_Dialog";
            this.Text = "Resize Image";
            this.Size_GroupBox.ResumeLayout(false);
            this.ResizeOptions_TtableLayoutPanel.ResumeLayout(false);
            this.Predefined_GroupBox.ResumeLayout(false);
            this.PaperSize_TableLayoutPanel.ResumeLayout(false);
            this.PaperSize_TableLayoutPanel.PerformLayout();
            this.Custom_GroupBox.ResumeLayout(false);
            this.Custom_GroupBox.PerformLayout();
            this.ImageSize_TableLayoutPanel.ResumeLayout(false);
            this.ImageSize_TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Width_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Height_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SizeLinked_PictureBox)).EndInit();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.Resolution_GroupBox.ResumeLayout(false);
            this.Resolution_TableLayoutPanel.ResumeLayout(false);
            this.Resolution_TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HorizontalResolution_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerticalResolution_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResolutionLinked_PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
