/*
 * Adjusts the brightness and the red, green and blue levels of the current page, or of a set of
 * pages, through an IEditTools object. ShowDialog stores the tools and the page set, fills in the
 * page label, enables the controls for colour images only, and shows the form. Apply sends only
 * the slider values that are not zero, and takes an undo snapshot on its first use.
 * _changesApplied links Apply to the close logic: if any change was applied and the dialog ends
 * other than with OK, the original image is reloaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Adjusts the brightness and the red, green and blue levels of the shown page, or of the
    /// pages in page_set when it holds any. Apply changes the image at once; Undo goes back to the
    /// image before the edits, and Cancel does so too before closing.
    /// </summary>
    public class EditTools_Form : OIForm
    {
        /// <summary>
        /// All four sliders range from -100 to 100 and start at 0 (see NewTrackBar).
        /// </summary>
        private readonly TrackBar Brightness_TrackBar;
        private readonly TrackBar Red_TrackBar;
        private readonly TrackBar Green_TrackBar;
        private readonly TrackBar Blue_TrackBar;
        private readonly Label Pages_Label;
        private readonly Button Apply_Button;
        /// <summary>
        /// _editTools is set in ShowDialog; the button handlers use it, so they only work once
        /// ShowDialog has been called.
        /// </summary>
        private IEditTools _editTools;
        /// <summary>
        /// An empty page set means the adjustments go to the current page only.
        /// </summary>
        private int[] _pageSet;
        /// <summary>
        /// Becomes true on the first Apply. It decides whether a snapshot is taken and whether the
        /// image is reloaded when the dialog closes.
        /// </summary>
        private bool _changesApplied;

        public EditTools_Form()
        {
            var table = DialogLayout.Setup(this, "Edit Tools", 380, 330, out _);
            Pages_Label = DialogLayout.AddRow(table, null, new Label { AutoSize = true });
            Brightness_TrackBar = DialogLayout.AddRow(table, "Brightness:", NewTrackBar());
            Red_TrackBar = DialogLayout.AddRow(table, "Red:", NewTrackBar());
            Green_TrackBar = DialogLayout.AddRow(table, "Green:", NewTrackBar());
            Blue_TrackBar = DialogLayout.AddRow(table, "Blue:", NewTrackBar());

            var buttons = DialogLayout.AddRow(table, null, new FlowLayoutPanel { AutoSize = true });
            Apply_Button = new Button { Text = "Apply", AutoSize = true };
            Apply_Button.Click += Apply_Button_Click;
            var undo_button = new Button { Text = "Undo", AutoSize = true };
            undo_button.Click += Undo_Button_Click;
            buttons.Controls.Add(Apply_Button);
            buttons.Controls.Add(undo_button);
        }

        private static TrackBar NewTrackBar()
        {
            // Values are per cent of the full scale, as the image processor takes them.
            return new TrackBar { Minimum = -100, Maximum = 100, TickFrequency = 10, Value = 0 };
        }

        /// <summary>
        /// colour_image is false for a black and white image, which has no levels to adjust.
        /// </summary>
        internal DialogResult ShowDialog(AppContext context, IEditTools edit_tools, bool colour_image, int[] page_set, int current_page, IWin32Window owner)
        {
            _editTools = edit_tools;
            // A null page set is treated as empty, which sends the edits to the current page.
            _pageSet = page_set ?? new int[0];
            // For example, page_set {2, 5} shows "Pages: 2, 5", while an empty set with
            // current_page 3 shows "Page: 3".
            Pages_Label.Text = _pageSet.Any() ? $"Pages: {string.Join(", ", _pageSet)}" : $"Page: {current_page}";
            if (!colour_image)
            {
                Pages_Label.Text += " (black and white images cannot be adjusted)";
            }
            // For a black and white image the sliders and Apply are disabled, but Undo stays
            // enabled.
            foreach (var control in new Control[] { Brightness_TrackBar, Red_TrackBar, Green_TrackBar, Blue_TrackBar, Apply_Button })
            {
                control.Enabled = colour_image;
            }

            DialogResult result = ShowDialog(context, owner);
            // OK keeps the applied changes. Any other close undoes them by reloading the original,
            // but only if Apply ran at least once.
            if (result != DialogResult.OK && _changesApplied)
            {
                _editTools.ReloadOriginalImage();
            }
            return result;
        }

        private void Apply_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // The snapshot is taken only once, before the first adjustment, so later Apply
                // clicks in the same dialog add no further snapshots.
                if (!_changesApplied)
                {
                    _editTools.CreateUndoSnapshot("Edit Tools");
                    _changesApplied = true;
                }

                // The slider range of -100 to 100 fits in a short without loss.
                short brightness = (short)Brightness_TrackBar.Value;
                // A zero brightness skips the call entirely.
                if (brightness != 0)
                {
                    if (_pageSet.Any())
                        _editTools.AdjustBrightnessOfPages(_pageSet, brightness);
                    else
                        _editTools.AdjustBrightnessOfCurrentPage(brightness);
                }

                // The colour call runs when any one channel is not zero, and all three values are
                // passed together, zeros included.
                if (Red_TrackBar.Value != 0 || Green_TrackBar.Value != 0 || Blue_TrackBar.Value != 0)
                {
                    if (_pageSet.Any())
                        _editTools.AdjustColourOfPages(_pageSet, Red_TrackBar.Value, Green_TrackBar.Value, Blue_TrackBar.Value);
                    else
                        _editTools.AdjustColourOfCurrentPage(Red_TrackBar.Value, Green_TrackBar.Value, Blue_TrackBar.Value);
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to MireTo.DebugError and the dialog stays open.
                MireTo.DebugError(ex);
            }
        }

        private void Undo_Button_Click(object sender, EventArgs e)
        {
            try
            {
                _editTools.UndoChanges();
                foreach (var track_bar in new[] { Brightness_TrackBar, Red_TrackBar, Green_TrackBar, Blue_TrackBar })
                {
                    // Sliders go back to 0 after the undo, so the next Apply starts from no
                    // adjustment.
                    track_bar.Value = 0;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
