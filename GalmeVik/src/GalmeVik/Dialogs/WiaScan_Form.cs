/*
 * Builds a fixed-size dialog for basic WIA scan settings. The constructor creates and lays out
 * every control. Each ShowWiaScanDialog call then fills the paper source list from the scanner's
 * reported capabilities, preselects the incoming settings, shows the dialog modally and copies the
 * choices back only when Scan is pressed. Brightness and contrast are carried as fractions from 0
 * to 1 but shown as slider positions from 0 to 100.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Scanning;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Basic WIA scan settings: paper source (only those the scanner has), colour, resolution,
    /// paper size, brightness and contrast. The settings come back through scan_settings on OK.
    /// </summary>
    public class WiaScan_Form : OIForm
    {
        /// <summary>
        /// Matched case-insensitively against settings.PaperSize; an unknown or null name selects
        /// index 0, "Letter".
        /// </summary>
        private static readonly string[] PaperSizeNames = { "Letter", "Legal", "Ledger", "A3", "A4", "A5" };
        /// <summary>
        /// These values are stored boxed in the combo, and IndexOf compares them by value, so a
        /// saved resolution of 300 finds index 4.
        /// </summary>
        private static readonly int[] Resolutions = { 100, 150, 200, 240, 300, 400, 600 };

        private readonly ComboBox Source_ComboBox;
        private readonly ComboBox Colour_ComboBox;
        private readonly ComboBox Resolution_ComboBox;
        private readonly ComboBox PaperSize_ComboBox;
        private readonly TrackBar Brightness_TrackBar;
        private readonly TrackBar Contrast_TrackBar;
        private readonly Button Scan_Button;
        private readonly Button Cancel_Button;

        public WiaScan_Form()
        {
            Name = "WiaScan_Form";
            Source_ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 12), Size = new Size(200, 21) };
            Colour_ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 40), Size = new Size(200, 21) };
            // The items are enum values rather than strings, which lets the OK path cast
            // SelectedItem straight back to WiaColourType.
            Colour_ComboBox.Items.AddRange(new object[] { WiaColourType.Bitonal, WiaColourType.Grayscale, WiaColourType.Colour });
            Resolution_ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 68), Size = new Size(200, 21) };
            Resolution_ComboBox.Items.AddRange(Resolutions.Cast<object>().ToArray());
            PaperSize_ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 96), Size = new Size(200, 21) };
            PaperSize_ComboBox.Items.AddRange(PaperSizeNames);
            Brightness_TrackBar = new TrackBar { Location = new Point(100, 124), Size = new Size(200, 45), Minimum = 0, Maximum = 100, TickFrequency = 10 };
            Contrast_TrackBar = new TrackBar { Location = new Point(100, 170), Size = new Size(200, 45), Minimum = 0, Maximum = 100, TickFrequency = 10 };
            // Because each button has a DialogResult, a click closes the modal dialog with that
            // result and no click handler is needed.
            Scan_Button = new Button { Text = "Scan", DialogResult = DialogResult.OK, Location = new Point(144, 222), Size = new Size(75, 23) };
            Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(225, 222), Size = new Size(75, 23) };

            ClientSize = new Size(312, 257);
            Controls.AddRange(new Control[] {
                new Label { Text = "Paper source:", AutoSize = true, Location = new Point(12, 15) }, Source_ComboBox,
                new Label { Text = "Colour:", AutoSize = true, Location = new Point(12, 43) }, Colour_ComboBox,
                new Label { Text = "Resolution (dpi):", AutoSize = true, Location = new Point(12, 71) }, Resolution_ComboBox,
                new Label { Text = "Paper size:", AutoSize = true, Location = new Point(12, 99) }, PaperSize_ComboBox,
                new Label { Text = "Brightness:", AutoSize = true, Location = new Point(12, 127) }, Brightness_TrackBar,
                new Label { Text = "Contrast:", AutoSize = true, Location = new Point(12, 173) }, Contrast_TrackBar,
                Scan_Button, Cancel_Button });
            AcceptButton = Scan_Button;
            CancelButton = Cancel_Button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// Selects the item equal to value, or else the first item, so a resolution of 250 selects
        /// 100; on an empty list the selection is cleared with -1.
        /// </summary>
        private static void SelectOrFirst(ComboBox combo, object value)
        {
            var index = combo.Items.IndexOf(value);
            combo.SelectedIndex = index >= 0 ? index : (combo.Items.Count > 0 ? 0 : -1);
        }

        public DialogResult ShowWiaScanDialog(AppContext context, IWin32Window owner, WiaScannerDeviceInfo scanner_info, ref WiaBasicScanSettings scan_settings)
        {
            var settings = scan_settings ?? new WiaBasicScanSettings();
            Text = "Scan - " + (scanner_info?.ScannerName ?? "");

            // Only the paper sources the scanner reports are offered; with none reported the
            // flatbed is assumed.
            if (scanner_info == null || scanner_info.HasFlatbed || !scanner_info.HasAdf)
                Source_ComboBox.Items.Add(WiaScannerSource.Flatbed);
            // A scanner that reports both flatbed and ADF is offered all three sources, and duplex
            // is only offered alongside simplex ADF.
            if (scanner_info != null && scanner_info.HasAdf)
            {
                Source_ComboBox.Items.Add(WiaScannerSource.AdfSimplex);
                if (scanner_info.DuplexSupported)
                    Source_ComboBox.Items.Add(WiaScannerSource.AdfDuplex);
            }
            // This runs after the list is filled, so a saved source the scanner lacks, such as
            // AdfDuplex on a flatbed-only device, falls back to the first entry.
            SelectOrFirst(Source_ComboBox, settings.Source);
            SelectOrFirst(Colour_ComboBox, settings.ColourType);
            SelectOrFirst(Resolution_ComboBox, settings.Resolution);
            // FindIndex returns -1 when no name matches, and Math.Max turns that into the first
            // paper size.
            PaperSize_ComboBox.SelectedIndex = Math.Max(0, Array.FindIndex(PaperSizeNames, n => string.Equals(n, settings.PaperSize, StringComparison.OrdinalIgnoreCase)));
            // The value is clamped before scaling because a TrackBar rejects values outside 0 to
            // 100. For example, 0.456 gives 45.6, which rounds to 46, and 1.7 clamps to 100.
            Brightness_TrackBar.Value = (int) Math.Round(Math.Min(1, Math.Max(0, settings.Brightness)) * 100);
            Contrast_TrackBar.Value = (int) Math.Round(Math.Min(1, Math.Max(0, settings.Contrast)) * 100);

            var result = ShowDialog(context, owner);
            // On Cancel nothing is copied back and the caller's scan_settings is left as it was,
            // even when it was null.
            if (result == DialogResult.OK)
            {
                // These casts rely on each combo having a selection, which the preselection above
                // gives whenever its list has at least one item.
                settings.Source = (WiaScannerSource) Source_ComboBox.SelectedItem;
                settings.ColourType = (WiaColourType) Colour_ComboBox.SelectedItem;
                settings.Resolution = (int) Resolution_ComboBox.SelectedItem;
                settings.PaperSize = (string) PaperSize_ComboBox.SelectedItem;
                // Slider positions go back as fractions, e.g. 46 becomes 0.46, so values
                // round-trip only to two decimal places.
                settings.Brightness = Brightness_TrackBar.Value / 100.0;
                settings.Contrast = Contrast_TrackBar.Value / 100.0;
                // When null was passed in, the caller receives the new object; otherwise the same
                // object was already updated in place.
                scan_settings = settings;
            }
            return result;
        }
    }
}
