/*
 * Edits a set of print options: the printer, which pages to print, which annotations to include
 * and whether pages print whole or as zoomed. The static ShowDialog copies the caller's options
 * into _options and opens the form with LoadOptions as its loader. LoadOptions fills the controls
 * from _options, clamping the page numbers to the document's page count. OK_Button_Click writes
 * the controls back into _options. The caller's variable is replaced only when the dialog returns
 * OK, so a cancel leaves it as it was.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using GalmeVik.Printing;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Chooses how a document prints: the printer, all pages, the current page or a range, which
    /// annotations are burnt in, and whether pages print whole or as zoomed in the viewer.
    /// </summary>
    internal class Print_Dialog : OIForm
    {
        /// <summary>
        /// The TableLayoutPanel built in the constructor has two columns and fills its cells in the
        /// order controls are added, so each label is followed by its control to form one row.
        /// </summary>
        private readonly ComboBox Printer_Combo = new ComboBox { Name = "Printer_Combo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private readonly RadioButton AllPages_Radio = new RadioButton { Name = "AllPages_Radio", Text = "All pages", AutoSize = true };
        private readonly RadioButton CurrentPage_Radio = new RadioButton { Name = "CurrentPage_Radio", Text = "Current page", AutoSize = true };
        private readonly RadioButton Pages_Radio = new RadioButton { Name = "Pages_Radio", Text = "Pages", AutoSize = true };
        private readonly NumericUpDown FromPage_UpDown = new NumericUpDown { Name = "FromPage_UpDown", Minimum = 1, Width = 60 };
        private readonly NumericUpDown ToPage_UpDown = new NumericUpDown { Name = "ToPage_UpDown", Minimum = 1, Width = 60 };
        private readonly ComboBox Annotations_Combo = new ComboBox { Name = "Annotations_Combo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private readonly RadioButton FullPage_Radio = new RadioButton { Name = "FullPage_Radio", Text = "Full page", AutoSize = true };
        private readonly RadioButton AsZoomed_Radio = new RadioButton { Name = "AsZoomed_Radio", Text = "As zoomed", AutoSize = true };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Holds the options being edited. Only OK_Button_Click changes it, and OK_Button's
        /// DialogResult closes the form right after that handler runs.
        /// </summary>
        private PrintDialogOptions _options;

        private Print_Dialog()
        {
            Name = "Print_Dialog";
            Text = "Print";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // The order of the Add calls below sets the rows: Printer, Page range, Annotations,
            // Print, then the buttons spanning both columns.
            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Top, Padding = new Padding(8) };
            table.Controls.Add(new Label { Text = "Printer", AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(Printer_Combo);

            var range = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
            var pages = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            pages.Controls.Add(Pages_Radio);
            pages.Controls.Add(FromPage_UpDown);
            pages.Controls.Add(new Label { Text = "to", AutoSize = true, Anchor = AnchorStyles.Left });
            pages.Controls.Add(ToPage_UpDown);
            range.Controls.Add(AllPages_Radio);
            range.Controls.Add(CurrentPage_Radio);
            range.Controls.Add(pages);
            table.Controls.Add(new Label { Text = "Page range", AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(range);

            table.Controls.Add(new Label { Text = "Annotations", AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(Annotations_Combo);

            var zoom = new FlowLayoutPanel { AutoSize = true };
            zoom.Controls.Add(FullPage_Radio);
            zoom.Controls.Add(AsZoomed_Radio);
            table.Controls.Add(new Label { Text = "Print", AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(zoom);

            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(Cancel_Button);
            buttons.Controls.Add(OK_Button);
            table.Controls.Add(buttons);
            table.SetColumnSpan(buttons, 2);
            Controls.Add(table);

            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            // The annotation list holds the enum's names in declaration order, so a list position
            // is what gets stored in Annotations.
            Annotations_Combo.Items.AddRange(Enum.GetNames(typeof(AnnotationsToPrint)));
            // The From and To boxes can only be used while the Pages choice is checked.
            Pages_Radio.CheckedChanged += (s, e) => FromPage_UpDown.Enabled = ToPage_UpDown.Enabled = Pages_Radio.Checked;
            OK_Button.Click += OK_Button_Click;
        }

        /// <summary>Shows the options; on OK the choices are written back into print_options.</summary>
        internal static DialogResult ShowDialog(AppContext context, IWin32Window owner, ref PrintDialogOptions print_options)
        {
            using (var dialog = new Print_Dialog())
            {
                dialog._options = print_options;
                // LoadOptions runs as the form's loader and fills the controls before the user
                // sees them.
                var result = dialog.ShowDialog(context, owner, dialog.LoadOptions, null);
                if (result == DialogResult.OK)
                    print_options = dialog._options;
                return result;
            }
        }

        private bool LoadOptions()
        {
            // Lists every installed printer, then selects the saved printer or, when none is
            // saved, the system default from a fresh PrinterSettings.
            foreach (string printer in PrinterSettings.InstalledPrinters)
                Printer_Combo.Items.Add(printer);
            string printer_name = string.IsNullOrEmpty(_options.PrinterName) ? new PrinterSettings().PrinterName : _options.PrinterName;
            // A saved printer that is no longer installed is added to the list so the selection
            // still shows it. With no name at all, nothing is selected.
            if (!string.IsNullOrEmpty(printer_name) && !Printer_Combo.Items.Contains(printer_name))
                Printer_Combo.Items.Add(printer_name);
            Printer_Combo.SelectedItem = printer_name;

            // A page count of 0 or less is treated as 1, so the up-downs always have a valid
            // maximum.
            int page_count = Math.Max(1, _options.PageCount);
            FromPage_UpDown.Maximum = ToPage_UpDown.Maximum = page_count;
            // Clamps both ends into 1..page_count, and an EndPage of 0 means the last page.
            // Example: PageCount 10, StartPage 0, EndPage 15 gives From 1 and To 10.
            FromPage_UpDown.Value = Math.Max(1, Math.Min(page_count, _options.StartPage));
            ToPage_UpDown.Value = Math.Max(1, Math.Min(page_count, _options.EndPage > 0 ? _options.EndPage : page_count));
            // "Current page" can only be chosen when the options name a current page above 0.
            CurrentPage_Radio.Enabled = _options.CurrentPage > 0;
            Pages_Radio.Checked = true;
            AllPages_Radio.Checked = true;

            // An Annotations value that is not a defined enum value falls back to the first entry.
            Annotations_Combo.SelectedIndex = Enum.IsDefined(typeof(AnnotationsToPrint), _options.Annotations) ? _options.Annotations : 0;
            AsZoomed_Radio.Checked = _options.ZoomType == (int)PrintingZoomTypes.AsZoomed;
            FullPage_Radio.Checked = !AsZoomed_Radio.Checked;
            // Returns true in every case.
            return true;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // SelectedItem as string gives null when no printer is selected.
            _options.PrinterName = Printer_Combo.SelectedItem as string;
            // The choices are checked in this order, so All pages wins over Current page, and the
            // From/To range applies only when neither is checked.
            if (AllPages_Radio.Checked)
            {
                _options.StartPage = 1;
                // As in LoadOptions, a page count below 1 is treated as 1.
                _options.EndPage = Math.Max(1, _options.PageCount);
            }
            else if (CurrentPage_Radio.Checked)
            {
                _options.StartPage = _options.EndPage = _options.CurrentPage;
            }
            else
            {
                // A reversed range is put in order. Example: From 7 and To 3 store StartPage 3 and
                // EndPage 7.
                _options.StartPage = (int)Math.Min(FromPage_UpDown.Value, ToPage_UpDown.Value);
                _options.EndPage = (int)Math.Max(FromPage_UpDown.Value, ToPage_UpDown.Value);
            }
            // With no entry selected, SelectedIndex is -1, which is stored as 0.
            _options.Annotations = Math.Max(0, Annotations_Combo.SelectedIndex);
            _options.ZoomType = (int)(AsZoomed_Radio.Checked ? PrintingZoomTypes.AsZoomed : PrintingZoomTypes.FullPage);
        }
    }
}
