/*
 * Shows one image in its own window, loaded either from a file (with page navigation) or from an
 * in-memory DIB handle (always read-only), and lets the user zoom, crop, trim borders, adjust
 * brightness, rotate and undo the last crop. Callers go through ShowSecondaryViewer or
 * ShowSecondaryViewerForm, which store the inputs in fields before SetupForm loads the image.
 * SetupForm sets the starting zoom mode, and the toolbar, context menu, mouse and keyboard
 * handlers then send their actions through SetEditMode and a small set of shared helpers. Every
 * edit works on the ImageX held by Viewer_ImageXView. Save writes that image back to the source
 * path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.IO;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Properties;
using AppContext = GalmeVik.Common.AppContext;
using Models = PriraTor.Models;

namespace GalmeVik.Dialogs
{
    public partial class SecondaryViewer_Form : Form
    {
        /// <summary>
        /// Set only by ShowSecondaryViewerForm, and used by the FormClosing handler and the
        /// brightness dialog, so the form must be opened through that method before it can close
        /// cleanly.
        /// </summary>
        private AppContext _context;
        /// <summary>
        /// Factors passed to the auto border crop: 0.8 for images with more than 1 bit per pixel,
        /// 0.7 for bitonal (1 bpp) images.
        /// </summary>
        private const float AutoBorderCropFactorNormal = 0.8f;
        private const float AutoBorderCropFactorBitonal = 0.7f;

        /// <summary>
        /// Sets what a left-button drag on the viewer does when the mouse is released: zoom to the
        /// dragged rectangle, or crop the image to it.
        /// </summary>
        private enum RubberBandModes
        {
            Zoom = 1,
            Crop = 2
        }

        /// <summary>
        /// Sets which toolbar button SetEditMode checks. Undo has no case there, so choosing it
        /// leaves every button unchecked.
        /// </summary>
        private enum EditModes
        {
            ZoomIn = 1,
            ZoomOut = 2,

            Crop = 3,
            CropBorder = 4,
            Brightness = 5,

            Undo = 6,
        }

        /// <summary>
        /// The page now shown, counted from 1, and kept in step with PageNumber_TextBox and the
        /// page buttons by SetupForm and ChangePage.
        /// </summary>
        private int _pageNumber;
        private string _imageFilePath;
        /// <summary>
        /// A nonzero handle means the image came from memory rather than a file (see IsFromHdib).
        /// </summary>
        private IntPtr _imageHdib;
        /// <summary>
        /// A single Processor kept for the life of the form and reused by the F11/F12 rotate
        /// shortcuts, which point it at the current image each time.
        /// </summary>
        private Processor _imageProcessor;
        /// <summary>
        /// True from a left-button MouseDown until the following MouseUp, so that MouseMove only
        /// updates the rubber band while a drag is in progress.
        /// </summary>
        private bool _rubberBandActive;
        private RubberBandModes _rubberBandMode;
        /// <summary>
        /// Scroll position recorded just before a manual rubber-band crop, and restored by Undo.
        /// </summary>
        private Point _undoScollPosition;
        private bool _readOnly;
        private bool _deleteFileOnClose;

        /// <summary>
        /// The designer controls must exist before anything else runs, because SetupForm and the
        /// handlers all go through them.
        /// </summary>
        public SecondaryViewer_Form()
        {
            InitializeComponent();

            // Setup the image processor instance used for rotating the image
            _imageProcessor = new Processor();
        }

        /// <summary>
        /// Puts keyboard focus on the viewer so its KeyDown shortcuts work at once, without a click
        /// first.
        /// </summary>
        private void SecondaryViewer_Form_Shown(object sender, EventArgs e)
        {
            Viewer_ImageXView.Focus();
        }

        /// <summary>
        /// Saves the window placement, which ShowSecondaryViewerForm later reads back through
        /// PositionFormFromSettings.
        /// </summary>
        private void SecondaryViewer_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormUtil.SaveFormSettings(this, _context.ConfigFile);
        }

        /// <summary>
        /// Runs after FormClosing, so the temporary file is removed only once the window has really
        /// closed. Deletion is skipped for handle-based images, because SetupForm clears the flag
        /// for them.
        /// </summary>
        private void SecondaryViewer_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Delete the Secondary Viewer temporary image file if specified
            if (_deleteFileOnClose)
            {
                FileUtil.SafeDelete(_imageFilePath);
            }

            MireTo.DebugMessage("Secondary Viewer Form Closed", Models.MessageSeverity.InfoDetail);
        }

        /// <summary>
        /// The viewer and the form both send keys to ProcessKeyboardShortcuts, so the shortcuts
        /// behave the same whichever of them has the key event.
        /// </summary>
        private void Viewer_ImageXView_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessKeyboardShortcuts(e);
        }

        private void SecondaryViewer_Form_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessKeyboardShortcuts(e);
        }

        /// <summary>
        /// ChangePage checks the range, so on the last page this does nothing. The button is also
        /// disabled there.
        /// </summary>
        private void NextPage_Button_Click(object sender, EventArgs e)
        {
            ChangePage(_pageNumber + 1);
        }

        private void PreviousPage_Button_Click(object sender, EventArgs e)
        {
            ChangePage(_pageNumber - 1);
        }

        /// <summary>
        /// Any earlier selection is cleared on every press. Only the left button starts a new
        /// rubber band, so a right-click can open the context menu without starting a drag.
        /// </summary>
        private void Viewer_ImageXView_MouseDown(object sender, MouseEventArgs e)
        {
            Viewer_ImageXView.Rubberband.Clear();

            if (e.Button == MouseButtons.Left)
            {
                switch (_rubberBandMode)
                {
                    case RubberBandModes.Zoom:
                        // Zoom mode switches the view to ZoomToRubberband, so the later
                        // ZoomToRectangle call on release sets the zoom from the dragged area.
                        Viewer_ImageXView.AutoResize = AutoResizeType.ZoomToRubberband;
                        Cursor = Cursors.Cross;
                        break;

                    case RubberBandModes.Crop:
                        // Crop mode shows a cursor built from the Crop bitmap with its hot spot at
                        // (3,3), so the crop corner lines up with the pointer tip.
                        using (var cursorbmp = new Bitmap(Resources.Crop))
                        {
                            Cursor = FormUtil.CreateCursor(cursorbmp, 3, 3);
                        }
                        break;
                }

                

                // The start point is taken in viewer client coordinates from the mouse event.
                // MouseMove then stretches the band from there.
                _rubberBandActive = true;
                Viewer_ImageXView.Rubberband.Enabled = true;
                Viewer_ImageXView.Rubberband.Start(new Point(e.X, e.Y), false);
            }
        }

        /// <summary>
        /// A release that was not paired with a MouseDown rubber band does nothing.
        /// </summary>
        private void Viewer_ImageXView_MouseUp(object sender, MouseEventArgs e)
        {
            if (_rubberBandActive)
            {
                _rubberBandActive = false;

                // Both sides must be positive, so a simple click, which makes a zero-size band,
                // neither crops nor zooms. The band is still cleared and the mode still resets.
                if (Viewer_ImageXView.Rubberband.Dimensions.Height > 0)
                {
                    if (Viewer_ImageXView.Rubberband.Dimensions.Width > 0)
                    {
                        if (_rubberBandMode == RubberBandModes.Crop)
                        {
                            // Undo is enabled and the scroll position saved before CropImage
                            // changes the image, so Undo can bring back both the pixels and the
                            // view.
                            using (var processor = new Processor(ImagXpress_Control, Viewer_ImageXView.Image))
                            {
                                Viewer_ImageXView.Image.UndoEnabled = true;
                                _undoScollPosition = Viewer_ImageXView.ScrollPosition;

                                ImageUtil.CropImage(processor, Viewer_ImageXView.Rubberband.Dimensions);

                                Crop_ToolStripButton.Checked = false;

                                Undo_ToolStripButton.Enabled = true;
                                undoToolStripMenuItem.Enabled = true;
                            }
                        }
                        else
                        {
                            // Any mode other than Crop falls through to a zoom on the selected
                            // rectangle.
                            ImageUtil.ZoomToRectangle(Viewer_ImageXView, Viewer_ImageXView.Rubberband.Dimensions, 0);
                        }
                    }
                }

                // After every completed drag the band is removed and the form goes back to zoom-in
                // mode, so each manual crop has to be started again from the button or menu.
                Viewer_ImageXView.Rubberband.Clear();

                SetEditMode(EditModes.ZoomIn);

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The rubber band is only followed while a left-button drag is active. Plain mouse moves
        /// leave it unchanged.
        /// </summary>
        private void Viewer_ImageXView_MouseMove(object sender, MouseEventArgs e)
        {
            if (_rubberBandActive)
            {
                Viewer_ImageXView.Rubberband.Update(new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// In crop mode the custom crop cursor set by SetCropCursor is kept, so entering and
        /// leaving the viewer only swaps between the cross and the default cursor in zoom mode.
        /// </summary>
        private void Viewer_ImageXView_MouseEnter(object sender, EventArgs e)
        {
            if (_rubberBandMode != RubberBandModes.Crop)
            {
                Cursor = Cursors.Cross;
            }
        }

        private void Viewer_ImageXView_MouseLeave(object sender, EventArgs e)
        {
            if (_rubberBandMode != RubberBandModes.Crop)
            {
                Cursor = Cursors.Default;
            }
        }

        private void SecondaryViewer_Form_Load(object sender, EventArgs e)
        {
            FormUtil.SetupPriraTorForm(this, null);
        }

        /// <summary>
        /// Returns Cancel without saving. Any temporary file is still deleted in FormClosed if
        /// delete-on-close was requested.
        /// </summary>
        private void Close_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Enter or Tab commits the typed page number, and every other key goes through the
        /// digits-only filter. An out-of-range or unparsable value beeps and leaves the page as it
        /// is.
        /// </summary>
        private void PageNumber_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r') || (e.KeyChar == '\t'))
            {
                int pageNumber;

                // The valid range is 1 to PageCount. For example, with a 5-page file "6" and "0"
                // beep, while "3" moves to page 3. Typing the current page number passes this
                // check, but ChangePage then ignores it.
                if ((int.TryParse(PageNumber_TextBox.Text, out pageNumber)) && 
                    ((pageNumber > 0) && (pageNumber <= Viewer_ImageXView.Image.PageCount)))
                {
                    ChangePage(pageNumber);
                }
                else
                {
                    SystemSounds.Beep.Play();
                }
            }
            else
            {
                FormUtil.AllowDigitsOnly(sender, e, true);
            }
        }

        /// <summary>
        /// The brightness handlers check the button through SetEditMode first and then open the
        /// modal brightness editor.
        /// </summary>
        private void Brightness_ToolStripButton_Click(object sender, EventArgs e)
        {
            SetEditMode(EditModes.Brightness);

            AdjustBrightness();
        }

        private void ZoomIn_ToolStripButton_Click(object sender, EventArgs e)
        {
            SetEditMode(EditModes.ZoomIn);

            ZoomIn();
        }

        private void ZoomOut_ToolStripButton_Click(object sender, EventArgs e)
        {
            SetEditMode(EditModes.ZoomOut);

            ZoomOut();
        }

        /// <summary>
        /// Works as a toggle: pressing Crop while already in crop mode goes back to zoom. Otherwise
        /// undo recording is turned on before the crop mode is entered, and the crop itself happens
        /// on the next completed drag.
        /// </summary>
        private void Crop_ToolStripButton_Click(object sender, EventArgs e)
        {
            if (_rubberBandMode == RubberBandModes.Crop)
            {
                SetEditMode(EditModes.ZoomIn);
            }
            else
            {
                Viewer_ImageXView.Image.UndoEnabled = true;
                SetEditMode(EditModes.Crop);
            }
        }

        /// <summary>
        /// The border crop runs at once in CropBorders. The CropBorder button stays checked
        /// afterwards, until another mode is chosen.
        /// </summary>
        private void CropBorder_ToolStripButton_Click(object sender, EventArgs e)
        {
            SetEditMode(EditModes.CropBorder);

            CropBorders();
        }

        private void Undo_ToolStripButton_Click(object sender, EventArgs e)
        {
            Undo();
        }

        /// <summary>
        /// Same toggle as Crop_ToolStripButton_Click, reached from the context menu.
        /// </summary>
        private void manualCropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_rubberBandMode == RubberBandModes.Crop)
            {
                SetEditMode(EditModes.ZoomIn);
            }
            else
            {
                Viewer_ImageXView.Image.UndoEnabled = true;
                SetEditMode(EditModes.Crop);
            }
        }

        private void cropBordersToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SetEditMode(EditModes.CropBorder);

            CropBorders();
        }

        private void zoomInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetEditMode(EditModes.ZoomIn);

            ZoomIn();
        }

        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetEditMode(EditModes.ZoomOut);

            ZoomOut();
        }

        private void brightnessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetEditMode(EditModes.Brightness);

            AdjustBrightness();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        /// <summary>
        /// In read-only mode nothing is written, but the result is still OK. Otherwise the image is
        /// saved over _imageFilePath, the same file it was loaded from.
        /// </summary>
        private void Save_Button_Click(object sender, EventArgs e)
        {
            if (!_readOnly)
            {
                MireTo.DebugMessage($"Saving Secondary Viewer Image to: {_imageFilePath}", Models.MessageSeverity.InfoDetail);

                var save_options = new SaveOptions();
                using (Processor processor = new Processor(ImagXpress_Control))
                {
                    processor.Image = Viewer_ImageXView.Image;
                    // The view's Brightness value is handed to the processor for this image just
                    // before the save, so that adjustment is part of what Save writes to the file.
                    processor.Brightness((short)Viewer_ImageXView.Brightness);

                    Viewer_ImageXView.Image.Save(_imageFilePath, save_options);
                }
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Creates a new form for every call. It returns true only when the form ends with
        /// DialogResult OK, and returns false on any exception, which is logged rather than
        /// rethrown.
        /// </summary>
        internal static bool ShowSecondaryViewer(AppContext context, IWin32Window owner, string image_file_path, int page_number, 
            IntPtr image_hdib, bool read_only, string alternate_title_text, bool show_modeless = true, bool delete_file_on_close = false)
        {
            SecondaryViewer_Form secondaryViewerForm = null;

            try
            {
                // Always use a new instance of this form
                secondaryViewerForm = new SecondaryViewer_Form();

                // For a modeless show this check runs right after Show returns, while DialogResult
                // still holds its default value, so the modeless path returns false here.
                if (secondaryViewerForm.ShowSecondaryViewerForm(context, owner, image_file_path, page_number, image_hdib, read_only, 
                    alternate_title_text, show_modeless, delete_file_on_close) == DialogResult.OK)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // Only dispose of the form if the dialog was ShowDialog'd
                if (show_modeless == false)
                {
                    // A modeless form is still open when this runs, so only the modal form, whose
                    // ShowDialog has returned, is disposed.
                    secondaryViewerForm?.Dispose();
                    secondaryViewerForm = null;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the arguments into fields before SetupForm reads them. If setup fails, the form
        /// is never shown and the default DialogResult is returned.
        /// </summary>
        public DialogResult ShowSecondaryViewerForm(AppContext context, IWin32Window owner, string image_file_path, int page_number, 
            IntPtr image_hdib, bool read_only, string alternate_title_text, bool show_modeless = true, bool delete_file_on_close = false)
        {
            this._context = context;
            _imageFilePath = image_file_path;
            _pageNumber = page_number;
            _imageHdib = image_hdib;
            _readOnly = read_only;
            _deleteFileOnClose = delete_file_on_close;

            MireTo.DebugMessage("Showing Secondary Viewer Form", Models.MessageSeverity.InfoDetail);

            // Placement is restored from the config file only after a successful load, so a failed
            // setup shows nothing.
            if (SetupForm(alternate_title_text))
            {
                FormUtil.PositionFormFromSettings(_context.ConfigFile, this, owner?.Handle ?? IntPtr.Zero);

                if (owner != null)
                {
                    try
                    {
                        // If showing with an owner throws, the same kind of show is tried again
                        // with no owner, so the viewer still opens.
                        if (show_modeless)
                        {
                            Show(owner);
                        }
                        else
                        {
                            ShowDialog(owner);
                        }
                    }
                    catch (Exception ex)
                    {
                        MireTo.DebugError(ex);

                        if (show_modeless)
                        {
                            base.Show();
                        }
                        else
                        {
                            ShowDialog();
                        }
                    }
                }
                else
                {
                    // With no owner there is no fallback, so an exception here reaches
                    // ShowSecondaryViewer's catch.
                    if (show_modeless)
                    {
                        base.Show();
                    }
                    else
                    {
                        ShowDialog();
                    }
                }
            }

            // Holds a useful value only after a modal ShowDialog. It is OK only when
            // Save_Button_Click ran.
            return DialogResult;
        }

        /// <summary>
        /// Sets the title, the view settings and the visible controls, then loads the image. It
        /// returns false, after warning the user, when there is neither a handle nor an existing
        /// file.
        /// </summary>
        private bool SetupForm(string title_text)
        {
            // The ImagXpress control is unlocked before any image is created with it in this
            // method.
            UnlockRuntimes();

            // Setup the title text for use in the title caption bar
            if (string.IsNullOrEmpty(title_text))
            {
                Text = ApplicationInstance.ApplicationName + @" - Secondary Image Viewer";
            }
            else
            {
                Text = title_text;
            }

            // Cancel the rubber band
            _rubberBandActive = false;

            // Associate the ImageXView control with the ImagXpress control
            Viewer_ImageXView.Workspace = ImagXpress_Control;

            // Setup the Scroll-bar increments
            Viewer_ImageXView.HorizontalScroll.LargeChange = 50;
            // Both scroll bars move 50 units for a small step and for a large step alike.
            Viewer_ImageXView.HorizontalScroll.SmallChange = 50;
            Viewer_ImageXView.VerticalScroll.LargeChange = 50;
            Viewer_ImageXView.VerticalScroll.SmallChange = 50;

            // Save the current fit to window state for when the user zooms in or out
            Viewer_ImageXView.Antialias = true;
            // Starts with antialiasing on and fit-always sizing. The 0.2 factor is the base that
            // ZoomIn and ZoomOut multiply once the view leaves fit mode.
            Viewer_ImageXView.ZoomFactor = 0.2;
            Viewer_ImageXView.AutoResize = AutoResizeType.FitAlways;
            Viewer_ImageXView.ScrollBars = ScrollBars.Both;

            // Display the appropriate user options
            if (IsFromHdib)
            {
                // Handle-based images have no file to write back or delete, so they are always
                // read-only and never deleted.
                _readOnly = true;
                _deleteFileOnClose = false;
            }

            // Read-only keeps the toolbar for the zoom buttons but hides every editing button and
            // Save. Close keeps the label "Close".
            if (_readOnly)
            {
                Main_ToolStrip.Visible = true;

                Undo_ToolStripButton.Visible = false;
                Brightness_ToolStripButton.Visible = false;
                Crop_ToolStripButton.Visible = false;
                CropBorder_ToolStripButton.Visible = false;
                Save_Button.Visible = false;

                Close_Button.Text = @"&Close";
            }
            else
            {
                // In editable mode the Close button reads "Cancel", because it closes the form
                // without saving while Save is available.
                Viewer_ImageXView.ContextMenu = null;
                Main_ToolStrip.Visible = true;

                Save_Button.Visible = true;

                Close_Button.Text = @"&Cancel";
            }

            // Display the appropriate image page
            if (IsFromHdib || ((!string.IsNullOrEmpty(_imageFilePath)) && (File.Exists(_imageFilePath))))
            {
                // Load the image from the appropriate source
                if (IsFromHdib)
                {
                    MireTo.DebugMessage("Image from handle", Models.MessageSeverity.InfoDetail);
                    // A handle-based image has no file to reload pages from, so the page
                    // navigation panel is hidden.
                    Viewer_ImageXView.Image = ImageX.FromHdib(ImagXpress_Control, _imageHdib, true);
                    Pages_Panel.Visible = false;
                }
                else
                {
                    MireTo.DebugMessage("Image file path: " + _imageFilePath, Models.MessageSeverity.InfoDetail);
                    Viewer_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, _imageFilePath);
                    // The requested page is selected right after loading the file, before the page
                    // controls are filled in from PageCount below.
                    Viewer_ImageXView.Image.Page = _pageNumber;
                }

                PageNumber_TextBox.Text = _pageNumber.ToString();

                // On a single-page image both page buttons are disabled and the page box is
                // read-only. On page 1 of 3, only Next is enabled.
                PreviousPage_Button.Enabled = (_pageNumber > 1);
                NextPage_Button.Enabled = (_pageNumber < Viewer_ImageXView.Image.PageCount);
                PageNumber_TextBox.ReadOnly = (Viewer_ImageXView.Image.PageCount == 1);

                // Undo starts disabled: nothing has been cropped yet.
                Undo_ToolStripButton.Enabled = false;
                undoToolStripMenuItem.Enabled = false;

                // ZoomIn mode on entry means that a drag zooms unless the user picks Crop.
                SetEditMode(EditModes.ZoomIn);
            }
            else
            {
                // There must be an image file to open
                MireTo.LogWarningAndShowUser("No image file located. Unable to load Secondary Viewer", ApplicationInstance.ApplicationInstanceName);
                // The form stays hidden when this returns false, because ShowSecondaryViewerForm
                // shows it only after a true result.
                return false;
            }

            return true;
        }

        private void UnlockRuntimes()
        {
            LicenseUtil.UnlockImagXpressControl(ImagXpress_Control);
        }

        /// <summary>
        /// Leaves fit mode and multiplies the zoom by 1.25 per call, so 0.2 becomes 0.25 and then
        /// 0.3125.
        /// </summary>
        private void ZoomIn()
        {
            Viewer_ImageXView.AutoResize = AutoResizeType.ZoomToRubberband;
            Viewer_ImageXView.ScrollBars = ScrollBars.Both;

            Viewer_ImageXView.ZoomFactor = Viewer_ImageXView.ZoomFactor * 1.25;
        }

        /// <summary>
        /// Multiplies the zoom by 0.75, which does not reverse a zoom in exactly: 0.25 × 0.75 =
        /// 0.1875, not 0.2.
        /// </summary>
        private void ZoomOut()
        {
            Viewer_ImageXView.AutoResize = AutoResizeType.ZoomToRubberband;
            Viewer_ImageXView.ScrollBars = ScrollBars.Both;

            Viewer_ImageXView.ZoomFactor = Viewer_ImageXView.ZoomFactor * 0.75;
        }

        /// <summary>
        /// Reloads the file from disk at the new page, so any crop, border or rotation change made
        /// to the page on screen is dropped. Requests for the current page or a page outside
        /// 1..PageCount are ignored.
        /// </summary>
        private void ChangePage(int page_number)
        {
            if ((_pageNumber != page_number) &&
                ((page_number > 0) && (page_number <= Viewer_ImageXView.Image.PageCount)))
            {
                // Both buttons are disabled while the file reloads and then set again from the new
                // page number, which stops repeated clicks during the load.
                NextPage_Button.Enabled = false;
                PreviousPage_Button.Enabled = false;

                _pageNumber = page_number;
                PageNumber_TextBox.Text = _pageNumber.ToString();

                // The view is hidden and its updates paused during the swap.
                // ProcessKeyboardShortcuts also does nothing while the view is not visible.
                Viewer_ImageXView.AllowUpdate = false;
                Viewer_ImageXView.Visible = false;
                // The old image is disposed only after the new one has been assigned, so the view
                // never holds a disposed image.
                var previous_image = Viewer_ImageXView.Image;
                Viewer_ImageXView.Image = ImageX.FromFile(ImagXpress_Control, _imageFilePath);
                previous_image?.Dispose();
                Viewer_ImageXView.Image.Page = page_number;
                Viewer_ImageXView.Antialias = true;
                Viewer_ImageXView.AllowUpdate = true;
                Viewer_ImageXView.Visible = true;

                // For example, moving to page 5 of 5 enables Previous and disables Next.
                PreviousPage_Button.Enabled = (_pageNumber > 1);
                NextPage_Button.Enabled = (_pageNumber < Viewer_ImageXView.Image.PageCount);
            }
        }

        /// <summary>
        /// Runs the brightness editor modally. The SecondaryViewer_Editor wraps this form, and both
        /// objects are disposed when the dialog closes.
        /// </summary>
        private void AdjustBrightness()
        {
            using (EditTools_Form editToolsForm = new EditTools_Form())
            {
                using (SecondaryViewer_Editor secondaryViewerEditor = new SecondaryViewer_Editor(this))
                {
                    // The flag passed is true when the image has more than 1 bit per pixel, which
                    // is the same bitonal test used by the auto border crop.
                    editToolsForm.ShowDialog(_context, secondaryViewerEditor,
                        (Viewer_ImageXView.Image.ImageXData.BitsPerPixel > 1), new int[0], 1, this);
                }
            }
        }

        /// <summary>
        /// Handles the keyboard shortcuts, and only while the viewer is visible. Keys that match no
        /// case are ignored.
        /// </summary>
        private void ProcessKeyboardShortcuts(KeyEventArgs e)
        {
            // NumPad 2, 4, 6 and 8 each move the scroll position by one fifth of
            // VerticalScroll.Maximum. With a maximum of 1000, each press moves 200.
            if (Viewer_ImageXView.Visible)
            {
                switch (e.KeyCode)
                {
                    case Keys.Add:
                        ZoomIn();
                        break;

                    case Keys.Subtract:
                        ZoomOut();
                        break;

                    case Keys.NumPad2:
                        Viewer_ImageXView.ScrollPosition = new Point(Viewer_ImageXView.ScrollPosition.X, Viewer_ImageXView.ScrollPosition.Y + (Viewer_ImageXView.VerticalScroll.Maximum / 5));
                        break;

                    case Keys.NumPad4:
                        Viewer_ImageXView.ScrollPosition = new Point(Viewer_ImageXView.ScrollPosition.X - (Viewer_ImageXView.VerticalScroll.Maximum / 5), Viewer_ImageXView.ScrollPosition.Y);
                        break;

                    case Keys.NumPad6:
                        Viewer_ImageXView.ScrollPosition = new Point(Viewer_ImageXView.ScrollPosition.X + (Viewer_ImageXView.VerticalScroll.Maximum / 5), Viewer_ImageXView.ScrollPosition.Y);
                        break;

                    case Keys.NumPad8:
                        Viewer_ImageXView.ScrollPosition = new Point(Viewer_ImageXView.ScrollPosition.X, Viewer_ImageXView.ScrollPosition.Y - (Viewer_ImageXView.VerticalScroll.Maximum / 5));
                        break;

                    case Keys.Left:
                        // Left and Right switch between fit-if-larger sizing and fit-always
                        // sizing. Fit-always also limits the view to a vertical scroll bar only.
                        Viewer_ImageXView.AutoResize = AutoResizeType.FitIfLarger;
                        break;

                    case Keys.Right:
                        Viewer_ImageXView.AutoResize = AutoResizeType.FitAlways;
                        Viewer_ImageXView.ScrollBars = ScrollBars.Vertical;
                        break;

                    case Keys.Z:
                        // Ctrl+Z works only while the Undo button is enabled, so it cannot undo
                        // when there is no recorded crop.
                        if (e.Control && Undo_ToolStripButton.Enabled)
                        {
                            Undo();
                        }

                        break;

                    case Keys.F11:
                        // F11 rotates by 90 and F12 by -90, using the shared processor on whatever
                        // image is current at the time of the key press.
                        _imageProcessor.Image = Viewer_ImageXView.Image;
                        _imageProcessor.Rotate(90);
                        break;

                    case Keys.F12:
                        _imageProcessor.Image = Viewer_ImageXView.Image;
                        _imageProcessor.Rotate(-90);
                        break;
                }
            }
        }

        /// <summary>
        /// Gives the same crop cursor as MouseDown in crop mode. It is shown as soon as Crop mode
        /// is chosen, before any drag.
        /// </summary>
        private void SetCropCursor()
        {
            using (var cursor_bmp = new Bitmap(Resources.Crop))
            {
                Cursor = FormUtil.CreateCursor(cursor_bmp, 3, 3);
            }
        }

        /// <summary>
        /// Asks for a border width until it gets a valid one or the user cancels. A positive width
        /// trims that many pixels from each side, and 0 runs the library's auto border crop.
        /// </summary>
        private void CropBorders()
        {
            bool valid_value = false;
            string crop_value = "0";
            int pixels_to_crop = 0;

            // The prompt reopens after each rejected value, starting again from the last text
            // entered. Cancel leaves the method with the image unchanged.
            while (!valid_value)
            {
                if (InputBox_Dialog.InputBox("How many pixels would you like to crop\n(enter 0 for auto-cropping)?", "Crop Borders", ref crop_value) == DialogResult.OK)
                {
                    if (int.TryParse(crop_value, out pixels_to_crop))
                    {
                        // A width is accepted only if 2 × width is less than both the image width
                        // and the image height. On a 100 × 80 image, 39 is accepted and 40 is
                        // rejected by the height check.
                        if (pixels_to_crop > -1)
                        {
                            if ((pixels_to_crop * 2) >= Viewer_ImageXView.Image.ImageXData.Width)
                            {
                                MireTo.LogWarningAndShowUser("The value entered is greater than the image width allows", "Invalid Crop Value", Models.MessageSeverity.ErrorSevere);
                            }
                            else if ((pixels_to_crop * 2) >= Viewer_ImageXView.Image.ImageXData.Height)
                            {
                                MireTo.LogWarningAndShowUser("The value entered is greater than the image height allows", "Invalid Crop Value", Models.MessageSeverity.ErrorSevere);
                            }
                            else
                            {
                                valid_value = true;
                            }
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser("The value entered must be greater than 0", "Invalid Crop Value", Models.MessageSeverity.ErrorSevere);
                        }
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser("The value entered must be a digit greater than 0", "Invalid Crop Value", Models.MessageSeverity.ErrorSevere);
                    }
                }
                else
                {
                    // User cancelled out of the InputBox
                    return;
                }
            }

            // Undo recording and the undo controls are turned on before the processor changes the
            // image, so Undo reverses this crop.
            using (var processor = new Processor(ImagXpress_Control, Viewer_ImageXView.Image))
            {
                // Save the original image
                Viewer_ImageXView.Image.UndoEnabled = true;
                Undo_ToolStripButton.Enabled = true;
                undoToolStripMenuItem.Enabled = true;

                if (pixels_to_crop > 0)
                {
                    // For a 1000 × 800 image with 10 entered, the rectangle is (10, 10, 979, 779):
                    // the inner area minus one pixel in each dimension.
                    ImageUtil.CropImage(processor, new Rectangle(pixels_to_crop,
                        pixels_to_crop, 
                        Viewer_ImageXView.Image.ImageXData.Width - (pixels_to_crop * 2) - 1,
                        Viewer_ImageXView.Image.ImageXData.Height - (pixels_to_crop * 2) - 1));
                }
                else
                {
                    // Use a different percentage for bitonal images
                    var auto_crop_factor = 
                        Viewer_ImageXView.Image.ImageXData.BitsPerPixel > 1 ? 
                        AutoBorderCropFactorNormal : AutoBorderCropFactorBitonal;
                    // A failed auto crop is only logged, so the user sees no error. Undo stays
                    // enabled even though the image may be unchanged.
                    try
                    {
                        // Attempt to crop the image using the Drarivan Auto crop function
                        processor.CropBorder(auto_crop_factor, CropType.Accu);
                        MireTo.DebugMessage("Auto border crop completed successfully.", Models.MessageSeverity.InfoDetail);
                    }
                    catch(Exception ex)
                    {
                        MireTo.DebugMessage($"Auto border crop failed: {ex.Message}", Models.MessageSeverity.WarnNormal);
                    }
                }
            }
        }

        /// <summary>
        /// Resets to zoom drag mode, unchecks every toolbar button and restores the default cursor.
        /// It then checks the button for the new mode, and only Crop changes the drag mode and
        /// cursor.
        /// </summary>
        private void SetEditMode(EditModes edit_mode)
        {
            _rubberBandMode = RubberBandModes.Zoom;

            // Every item on Main_ToolStrip is cast to ToolStripButton, so this loop depends on the
            // toolbar holding only buttons.
            foreach (ToolStripButton control in Main_ToolStrip.Items)
            {
                control.Checked = false;
            }

            // End any crop or zoom rubber-banding that may be in progress
            Cursor = Cursors.Default;

            switch (edit_mode)
            {
                case EditModes.ZoomIn:
                    ZoomIn_ToolStripButton.Checked = true;
                    break;

                case EditModes.ZoomOut:
                    ZoomOut_ToolStripButton.Checked = true;
                    break;

                case EditModes.Crop:
                    Crop_ToolStripButton.Checked = true;
                    _rubberBandMode = RubberBandModes.Crop;
                    SetCropCursor();
                    break;

                case EditModes.CropBorder:
                    CropBorder_ToolStripButton.Checked = true;
                    break;

                case EditModes.Brightness:
                    Brightness_ToolStripButton.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Gives one level of undo: it restores the image state from before the last recorded edit,
        /// returns the view to the saved scroll position, and turns recording and the undo controls
        /// off until the next crop turns them back on.
        /// </summary>
        private void Undo()
        {
            // Using the Undo mode leaves no toolbar button checked and returns dragging to zoom.
            SetEditMode(EditModes.Undo);

            Viewer_ImageXView.Image.Undo();

            // Recording is turned off right after the undo, so later changes such as rotations are
            // not recorded until a crop turns recording back on.
            Viewer_ImageXView.Image.UndoEnabled = false;
            Viewer_ImageXView.ScrollPosition = _undoScollPosition;

            Undo_ToolStripButton.Enabled = false;
            undoToolStripMenuItem.Enabled = false;
        }
        
        /// <summary>
        /// True when the form was given a nonzero DIB handle. SetupForm and the handlers use it to
        /// tell memory images from file images.
        /// </summary>
        private bool IsFromHdib => (_imageHdib != IntPtr.Zero);
    }
}
